/*
 * Wraps a dictionary of security keys by integer id; it starts empty, and its setter can replace
 * it with another dictionary or null.
 */
using System.Collections.Generic;

namespace TorveLia
{
    public class boSecurityKeyList
    {
        private Dictionary<int, boSecurityKey> _secKeyList;

        public boSecurityKeyList()
        {
            _secKeyList = new Dictionary<int, boSecurityKey>();
        }

        public Dictionary<int, boSecurityKey> SecurityKeyList
        {
            get { return _secKeyList; }
            set { _secKeyList = value; }
        }
    }
}
