/*
 * Tests the field filters of boDoorList against three doors keyed 10 to 12. A blank or whitespace
 * value must hand back the unfiltered DoorList itself. A real value must return the
 * FilteredDoorList object holding only the exact matches, in key order, as the very same door
 * objects.
 */
using System.Collections.Generic;
using Xunit;

namespace TorveLia.Tests
{
    public class DoorListTests
    {
        /// <summary>
        /// Keys are offset from DoorIdx (0 to 2) so the assertions can tell the two apart.
        /// </summary>
        private static boDoorList TwoGroups()
        {
            boDoorList list = new boDoorList();
            string[][] rows = new string[][] {
                new string[] { "Staff", "North", "1", "101" },
                new string[] { "Guest", "North", "2", "201" },
                new string[] { "Guest", "South", "1", "101" } };
            for (int i = 0; i < rows.Length; i++)
            {
                boDoor door = new boDoor();
                door.DoorIdx = i;
                door.Group = rows[i][0];
                door.Building = rows[i][1];
                door.Floor = rows[i][2];
                door.Door = rows[i][3];
                list.DoorList.Add(10 + i, door);
            }
            return list;
        }

        private static void AssertKeys(Dictionary<int, boDoor> result, boDoorList list, params int[] keys)
        {
            Assert.Same(list.FilteredDoorList, result);
            // The array comparison checks the order of the keys as well as which keys are there.
            Assert.Equal(keys, new List<int>(result.Keys).ToArray());
            foreach (int key in keys)
                Assert.Same(list.DoorList[key], result[key]);
        }

        [Fact]
        public void BlankValueGivesWholeList()
        {
            boDoorList list = TwoGroups();
            Assert.Same(list.DoorList, list.FilterByGroup(""));
            Assert.Same(list.DoorList, list.FilterByDoor("  "));
            Assert.Same(list.DoorList, list.FilterByBuilding("\t"));
            Assert.Same(list.DoorList, list.FilterByFloor(" "));
        }

        [Fact]
        public void EachFilterGivesJustTheMatchingDoors()
        {
            boDoorList list = TwoGroups();
            AssertKeys(list.FilterByGroup("Guest"), list, 11, 12);
            AssertKeys(list.FilterByBuilding("North"), list, 10, 11);
            // Only key 11 is on floor 2, while door 101 appears under both groups, so the door
            // filter returns 10 and 12.
            AssertKeys(list.FilterByFloor("2"), list, 11);
            AssertKeys(list.FilterByDoor("101"), list, 10, 12);
            // A value that matches nothing yields an empty result, which must still be the
            // FilteredDoorList object.
            AssertKeys(list.FilterByGroup("Nobody"), list);
        }
    }
}
