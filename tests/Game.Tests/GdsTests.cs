/*
 * Serializes a two-row Story_ARRAY to protobuf bytes, hands them to the shared GdsManager
 * singleton through its file-reading callback, then checks after InitGds that the GdsStory table
 * gives back both rows by id and by group.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;
using Xunit;

namespace Game.Tests
{
    public class GdsTests
    {
        /// <summary>
        /// GdsManager reads each table's bytes through ReadFileDataFunc under the table's file name
        /// ("story" for GdsStory); the rows that Story_ARRAY wrote come back from GetGds.
        /// </summary>
        [Fact]
        public void InitGdsLoadsTableBytesAndGetGdsReturnsTheRows()
        {
            var table = new Story_ARRAY();
            table.Items.Add(new Story { Id = 1, GroupId = 7, RoleName = "captain" });
            table.Items.Add(new Story { Id = 2, GroupId = 7, RoleName = "pilot" });
            var bytes = table.ToByteArray();

            var asked = new List<string>();
            var manager = GdsManager.Instance;
            manager.ReadFileDataFunc = name =>
            {
                asked.Add(name);
                // Every other table name gets empty bytes, and the list records each name asked
                // for.
                return name == "story" ? bytes : new byte[0];
            };
            manager.InitGds();

            Assert.Contains("story", asked);
            var stories = manager.GetGds<GdsStory>();
            Assert.Equal(2, stories.GetAllItem().Count);
            Assert.Equal("pilot", stories.GetItemById(2).RoleName);
            // Both stories share group 7, so the group lookup yields ids 1 and 2, in that order,
            // since ConvertAll keeps list order.
            Assert.Equal(new[] { 1, 2 }, stories.GetStoryGroupByGroupId(7).ConvertAll(s => s.Id));
        }
    }
}
