using System;
using System.Collections.Generic;

namespace TorveLia
{
    /// <summary>
    /// All doors keyed by int, plus a filtered subset that stays null until it is assigned.
    /// </summary>
    public class boDoorList
    {
        private Dictionary<int, boDoor> _doorList;
        private Dictionary<int, boDoor> _filteredDoorList;

        public boDoorList()
        {
            _doorList = new Dictionary<int,boDoor>();
            _filteredDoorList = null;
        }

        public Dictionary<int, boDoor> DoorList
        {
            get { return _doorList; }
            set { _doorList = value; }
        }

        public Dictionary<int, boDoor> FilteredDoorList
        {
            get { return _filteredDoorList; }
            set { _filteredDoorList = value; }
        }

        /// <summary>
        /// Only a blank or whitespace sgroup returns the full list. Any other value returns
        /// FilteredDoorList as last assigned, possibly null, without reading sgroup. sgroup must
        /// not be null.
        /// </summary>
        public Dictionary<int, boDoor> FilterByGroup(String sgroup)
        {
            if (string.IsNullOrEmpty(sgroup.Trim()))
                return this.DoorList;
            else
                return this._filteredDoorList;
        }

        public Dictionary<int, boDoor> FilterByDoor(String door)
        {
            return null;
        }

        public Dictionary<int, boDoor> FilterByBuilding(String building)
        {
            return null;
        }

        public Dictionary<int, boDoor> FilterByFloor(String floor)
        {
            return null;
        }
    }
}
