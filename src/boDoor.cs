/*
 * Holds one door's descriptive fields, an integer index, a programmed status and an image, as a
 * plain data object with no behaviour beyond its two constructors.
 */
using System.Drawing;

namespace TorveLia
{
    public class boDoor
    {
        private int _doorIdx;
        public int DoorIdx
        {
            get { return _doorIdx; }
            set { _doorIdx = value; }
        }
        private string _group;
        public string Group
        {
            get { return _group; }
            set { _group = value; }
        }
        private string _building;
        public string Building
        {
            get { return _building; }
            set { _building = value; }
        }
        private string _floorCode;
        public string Floor
        {
            get { return _floorCode; }
            set { _floorCode = value; }
        }
        private string _door;
        public string Door
        {
            get { return _door; }
            set { _door = value; }
        }
        private int _programmed;
        public int Programmed
        {
            get { return _programmed; }
            set { _programmed = value; }
        }

        private Image _programmedImage;
        public Image ProgrammedImg
        {
            get { return _programmedImage; }
            set { _programmedImage = value; }
        }
        /// <summary>
        /// Starts a door with DoorIdx -1, empty strings and Programmed 0; ProgrammedImg is left
        /// null.
        /// </summary>
        public boDoor()
        {
            DoorIdx = -1;
            Group = string.Empty;
            Building = string.Empty;
            Floor = string.Empty;
            Door = string.Empty;
            Programmed = 0;
        }
        /// <summary>
        /// Copies every field of d except ProgrammedImg, which stays null in the new door; a null d
        /// throws NullReferenceException on the first read.
        /// </summary>
        public boDoor(boDoor d)
        {
            DoorIdx = d.DoorIdx;
            Group = d.Group;
            Building = d.Building;
            Floor = d.Floor;
            Door = d.Door;
            Programmed = d.Programmed;
        }
    }
}
