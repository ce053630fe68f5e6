/*
 * Keeps all doors in a dictionary keyed by integer and builds filtered copies of it, one field at
 * a time. Each public filter passes its text and a field selector to FilterBy. FilterBy scans the
 * full DoorList and stores the matches in FilteredDoorList, replacing the previous result, so one
 * filter does not narrow another.
 */
using System;
using System.Collections.Generic;

namespace TorveLia
{
    public class boDoorList
    {
        private Dictionary<int, boDoor> _doorList;
        private Dictionary<int, boDoor> _filteredDoorList;

        public boDoorList()
        {
            _doorList = new Dictionary<int,boDoor>();
            // FilteredDoorList stays null until a filter is called with non-blank text.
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
        /// A blank or whitespace sgroup returns the full list. Any other value sets
        /// FilteredDoorList to the doors whose Group equals sgroup, under their DoorList keys, and
        /// returns it. sgroup must not be null.
        /// </summary>
        public Dictionary<int, boDoor> FilterByGroup(String sgroup)
        {
            return FilterBy(sgroup, delegate(boDoor d) { return d.Group; });
        }

        public Dictionary<int, boDoor> FilterByDoor(String door)
        {
            return FilterBy(door, delegate(boDoor d) { return d.Door; });
        }

        public Dictionary<int, boDoor> FilterByBuilding(String building)
        {
            return FilterBy(building, delegate(boDoor d) { return d.Building; });
        }

        public Dictionary<int, boDoor> FilterByFloor(String floor)
        {
            return FilterBy(floor, delegate(boDoor d) { return d.Floor; });
        }

        /// <summary>
        /// A blank value returns DoorList itself, not a copy, and leaves FilteredDoorList as it
        /// was, so a previous filter result is still readable from FilteredDoorList.
        /// </summary>
        private Dictionary<int, boDoor> FilterBy(String value, Converter<boDoor, string> field)
        {
            if (string.IsNullOrEmpty(value.Trim()))
                return this.DoorList;

            this._filteredDoorList = new Dictionary<int, boDoor>();
            foreach (KeyValuePair<int, boDoor> entry in this.DoorList)
            {
                // The match is exact and case-sensitive, and value is not trimmed here:
                // FilterByFloor(" 2") matches only a Floor of " 2", not one of "2".
                if (field(entry.Value) == value)
                    this._filteredDoorList.Add(entry.Key, entry.Value);
            }
            return this._filteredDoorList;
        }
    }
}
