using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class UtilityTests
    {
        /// <summary>
        /// The login response carries the server's clock (ms since 1970); the client keeps it with
        /// Utility.SetSeverTime, as NetHelper does on ResLogin, and every countdown is then the
        /// end time minus GetServerTime, shown with FormatTimeFromSeconds.
        /// </summary>
        [Fact]
        public void ServerTimeFromLoginResponseDrivesCountdownText()
        {
            var serverNow = new DateTimeOffset(2021, 3, 4, 5, 6, 7, TimeSpan.Zero).ToUnixTimeMilliseconds();
            var bytes = new ResLogin { Time = serverNow }.ToByteArray();

            var resLogin = ResLogin.Parser.ParseFrom(bytes);
            Utility.SetSeverTime(resLogin.Time);

            Assert.True(Utility.ServerTimeReady);
            var serverTime = Utility.GetServerTime();
            Assert.InRange(serverTime - serverNow, 0, 400);

            // A queue ending 1 h 1 min 1 s (plus half a second) after the login.
            var endTime = serverNow + 3661500;
            var text = Utility.FormatTimeFromSeconds((endTime - Utility.GetServerTime()) / 1000);

            Assert.Equal("01:01:01", text);
        }

        /// <summary>
        /// A template whose layer has no entry in the layer info list still plays, at the
        /// template's own volume (a layer info of its own is not needed to play).
        /// </summary>
        [Fact]
        public void SoundOfALayerWithoutLayerInfoPlaysAtTheTemplateVolume()
        {
            var manager = new GameObject("AudioManager").AddComponent<AudioManager>();
            manager.AudioLayerInfoList = new List<AudioManager.AudioLayerInfo>();
            var template = new GameObject(AudioTemplateType.Ui.ToString());
            template.AddComponent<AudioSource>().volume = 0.5f;
            manager.AudioTemplateList = new List<Audio> { template.AddComponent<Audio>() };

            Assert.NotEqual(0, manager.PlayAudio2D(AudioTemplateType.Ui, "Ui_Default_NormalSound"));
            Assert.Equal(0.5f, manager.transform.Find("Background").GetChild(0).GetComponent<AudioSource>().volume);
        }

        /// <summary>
        /// A vertical list of 100-point items, three to a row: item 2 ends the first row, item 4
        /// stands in the second row's middle column.
        /// </summary>
        [Fact]
        public void ListWithThreeItemsPerRowPlacesEachInItsRowAndColumn()
        {
            var list = new GameObject("List").AddComponent<GridList>();
            var range = list.Lay();
            list.TotalNumber = 6;
            list.ItemNumberPerRowOrColumn = 3;
            list.Run();

            Assert.Equal(new Vector2(200, 0), range.GetChild(2).GetComponent<RectTransform>().anchoredPosition);
            Assert.Equal(new Vector2(100, 100), range.GetChild(4).GetComponent<RectTransform>().anchoredPosition);
        }

        private class GridList : OptimizedList
        {
            public RectTransform Lay()
            {
                RangeRectTransform = new GameObject("Range").AddComponent<RectTransform>();
                VisibleRectTransform = new GameObject("Visible").AddComponent<RectTransform>();
                VisibleRectTransform.sizeDelta = new Vector2(300, 300);
                ItemSize = 100;
                ItemPrefab = new GameObject("Item", typeof(RectTransform), typeof(Cell));
                UpdateMessage = "SetIndex";
                SpawnMethod = t => Instantiate(t);
                return RangeRectTransform;
            }

            public void Run() => LateUpdate();
        }

        private class Cell : MonoBehaviour
        {
            private void SetIndex(int index) { }
        }
    }
}
