using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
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
    }
}
