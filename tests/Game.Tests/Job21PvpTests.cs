using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using PVP;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class Job21PvpTests
    {
        /// <summary>
        /// Job 21: a march of 60 soldiers on the monster next to the city is fought by the server
        /// and reported by mail; the report's battle is asked for again (ReqPvpReplay), comes back
        /// as the battle that was fought, and the PVP scene's view plays it turn by turn with the
        /// PVP battle logic down to the monster's side at 0 power, and the end of the battle leaves
        /// the PVP scene.
        /// </summary>
        [Fact]
        public void AWorldBattleIsReplayedInThePvpSceneToItsEnd()
        {
            using var game = StartedGame.Start();
            var player = PlayerModel.PlayerData;
            var mails = NoObjSingleton<MailManager>.Instance;
            var home = new TileCoordinate(player.Coord);
            var monster = new TileCoordinate(home.X + 4, home.Z);
            Singleton<WorldManager>.Instance.NotifyViewPort(home);
            Assert.True(StartedGame.RunUntil(() => NoObjSingleton<ViewportData>.Instance.GetPoint(monster) != null));
            var before = mails.GetMailList().Count(m => m.MailType == MailType.BattleMonster);
            RequestNetManager.StartMarch(monster, MarchAction.Monster, new List<long>(), new Dictionary<int, int> { { 1, 60 } });
            Assert.True(StartedGame.RunUntil(() => mails.GetMailList().Count(m => m.MailType == MailType.BattleMonster) > before, 15000));
            var report = MonsterReport.Parser.ParseFrom(mails.GetMailList().Where(m => m.MailType == MailType.BattleMonster).OrderBy(m => m.Id).Last().Content);

            NoObjSingleton<WorldMapData>.Instance.CurrentPvpData = null;
            CommonViewUtil.ReplayBattlePVP(report.BattleId);
            Assert.True(StartedGame.RunUntil(() => NoObjSingleton<WorldMapData>.Instance.CurrentPvpData?.BattleId == report.BattleId));
            Assert.Equal(60, NoObjSingleton<WorldMapData>.Instance.CurrentPvpData.AtkTroopInfo.PvpArmy[1]);

            // The scene that the replay loads: its root objects as the host builds them.
            Assert.True(StartedGame.RunUntil(() => Singleton<SceneLoadManager>.Instance.CurrentSceneName == "PvpScene"));
            var ui = Job24SettingsTests.UiRoot();
            // The city window that the battle's end goes back to: the buttons that it shows and
            // hides by their group each stand in a group, as its prefab holds them.
            var homeWindow = COD.AssetBundles.CODAssetManager.Load<GameObject>("PveHomeNewView");
            foreach (var name in new[] { "AllianceBtn", "AllianceBtn2", "BuildListBtn", "BuildListBtn2", "CompensationBtn", "DownLoadBtn", "Mapbtn", "NoticeBindAccountBtn", "PveButton", "QueueBtn", "RadarInfoBtn", "SearchBtn" })
            {
                var button = homeWindow.transform.Find(name);
                if (button != null)
                {
                    var group = new GameObject(name + "Group");
                    group.transform.SetParent(homeWindow.transform, false);
                    button.SetParent(group.transform, false);
                }
            }
            var scene = new GameObject("PvpScene");
            var view = scene.AddComponent<PVPViewMain>();
            view.unitRoot = new GameObject("Units").transform;
            int? defenders = null;
            System.Action<int, int, float, float> onHp = (a, d, ap, dp) => defenders = d;
            PvpEvent.OnPvpHpRefresh += onHp;
            try
            {
                Assert.True(StartedGame.RunUntil(() => defenders == 0, 20000));
                Assert.True(StartedGame.RunUntil(() => Singleton<SceneLoadManager>.Instance.CurrentSceneName != "PvpScene", 10000));
            }
            finally
            {
                PvpEvent.OnPvpHpRefresh -= onHp;
                Object.Destroy(scene);
                Object.Destroy(ui);
            }
        }
    }
}
