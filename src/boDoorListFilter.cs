/*
 * Carries door filter criteria: a text value and an on/off flag for each of group, building, floor
 * and door, plus a programmed status and a programmed time that have no flag of their own.
 */
using System;

namespace TorveLia
{
    /// <summary>
    /// No constructor is declared, so the strings start null, every Use flag false, Programmed 0
    /// and ProgrammedOn DateTime.MinValue.
    /// </summary>
    public class boDoorListFilter
    {
        private string _group;
        public string Group
        {
            get { return _group; }
            set { _group = value; }
        }

        /// <summary>
        /// Pairs with Group; the Group value and this flag are set independently, so a value may be
        /// present while its flag is false.
        /// </summary>
        private bool _useGroupFilter;
        public bool UseGroupFilter
        {
            get { return _useGroupFilter; }
            set { _useGroupFilter = value; }
        }

        private string _building;
        public string Building
        {
            get { return _building; }
            set { _building = value; }
        }

        private bool _useBuildingFilter;
        public bool UseBuildingFilter
        {
            get { return _useBuildingFilter; }
            set { _useBuildingFilter = value; }
        }

        private string _floorCode;
        public string Floor
        {
            get { return _floorCode; }
            set { _floorCode = value; }
        }

        private bool _useFloorFilter;
        public bool UseFloorFilter
        {
            get { return _useFloorFilter; }
            set { _useFloorFilter = value; }
        }

        private string _door;
        public string Door
        {
            get { return _door; }
            set { _door = value; }
        }

        private bool _useDoorFilter;
        public bool UseDoorFilter
        {
            get { return _useDoorFilter; }
            set { _useDoorFilter = value; }
        }

        private int _programmed;
        public int Programmed
        {
            get { return _programmed; }
            set { _programmed = value; }
        }

        private DateTime _programmedOn;
        public DateTime ProgrammedOn
        {
            get { return _programmedOn; }
            set { _programmedOn = value; }
        }

    }
}
