/*
 * Gathers the choices for one programming run: a list of door ids, a selected security key number
 * and a flag about the current guest.
 */
namespace TorveLia
{
    public class boProgramData
    {
        private int[] _programmDoorIdList;
        private int _selectedSecurityKey;
        private bool _inhibitCurrentGuest;

        public int[] ProgrammDoorIdList
        {
            get { return _programmDoorIdList; }
            set { _programmDoorIdList = value; }
        }

        public int SelectedSecurityKey
        {
            get { return _selectedSecurityKey; }
            set { _selectedSecurityKey = value; }
        }

        public bool InhibitCurrentGuest
        {
            get { return _inhibitCurrentGuest; }
            set { _inhibitCurrentGuest = value; }
        }

        public boProgramData()
        {
            // ProgrammDoorIdList starts null, not empty, so readers must check for null before
            // iterating.
            ProgrammDoorIdList = null;
            SelectedSecurityKey = 0;
            InhibitCurrentGuest = false;
        }


    }
}
