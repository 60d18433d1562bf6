/*
 * Shows the battle result screen for the mail held in WorldMapData.CurrentMailData, and offers
 * replay, exit, report and jump-to-tile actions. Refresh calls ShowResult. ShowResult stores the
 * mail in _mail, clears old reward cells and fills both player panels, the place text and the
 * reward cells. It then sets the animator, the time and the result text, and plays the win or
 * defeat music. Player battles read BattleContent directly, while monster battles parse a
 * MonsterReport from the raw Content. The report and position handlers read _mail, so they do
 * nothing useful until ShowResult has found a mail.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Audio;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.Ui.Mail;
using Assets.CustomAssets.Scripts.View.Ui.PVEHudView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class PvpEndResultView : Window<PvpEndResultModelView>
    {
        [SerializeField] protected Button ReplayBtn;
        [SerializeField] protected Button ExitBtn;
        [SerializeField] protected Button ReportBtn;
        [SerializeField] protected Transform ReportObj;   // 举报按钮
        [SerializeField] protected Text ResultText;  // 战斗结果文本
        
        [SerializeField] protected GameObject RewardContent;  // 奖励内容
        /// <summary>
        /// Template for reward cells; it may sit inside RewardContent itself, which is why
        /// ShowResult skips it when clearing.
        /// </summary>
        [SerializeField] protected GameObject RewardItemPrefab; // 奖励预设的预设
    
        [SerializeField] protected Text PlaceTxt;   // 文本
        [SerializeField] protected Button PlacePosBtn;  // 按钮
        [SerializeField] protected Text TimeTxt;    // 时间
    
        [SerializeField] protected BattleMailPlayer BattleMailPlayer1;  // 我方
        [SerializeField] protected BattleMailPlayer BattleMailPlayer2;  // 敌方

        [SerializeField] protected Animator Anim;

        /// <summary>
        /// Filled by ShowResult and read by the report and position buttons; stays null while there
        /// is no current mail.
        /// </summary>
        private ProtoMailInfo _mail = null;    // 邮件信息
        /// <summary>
        /// True only for the first ShowResult on this instance, so the intro animation plays once
        /// and later refreshes skip it.
        /// </summary>
        private bool _needAni = true;

        protected void Start()
        {
            // 为按钮添加监听者
            ReplayBtn.interactable = !Singleton<ForceGuideManager>.Instance.GetGuiding();
            ReplayBtn.onClick.AddListener(OnReplayClick);
            ExitBtn.onClick.AddListener(OnExitClick);
            ReportBtn.onClick.AddListener(OnReportClick);
            PlacePosBtn.onClick.AddListener(OnClickWarPosButton);
        }
    
        protected override void Refresh(object dataChangedInfos = null)
        {
            ShowResult();
        }

        private void OnReplayClick()  // 重播事件的回调，重新开始战斗
        {
            // This window and the HUD close before the current scene is reloaded by name; the
            // callback hands the loaded scene to the audio manager.
            Close(WindowAni.CloseAniNone);
            Utility.SafePostEvent(PVEHudView.PVEHudView.ClosePVEHudAction);
            CODWindowManager.Instance.CloseWindow(UiViewEnum.PVEHudView);
            Singleton<SceneLoadManager>.Instance.ReLoadScene(Singleton<SceneLoadManager>.Instance.CurrentSceneName, scene =>
            {
                Singleton<SceneAudioManager>.Instance.OnSceneChange(scene);
            });
        }

        private void OnReportClick()  // 举报按钮的回调，打开PvpEndReportView界面
        {
            // Passes _mail as the report window's data, which is null if ShowResult found no mail.
            CODWindowManager.Instance.Open(UiViewEnum.PvpEndReportView, _mail, WindowLayer.Window,
                WindowAni.DefaultOpen, true);
        }

        // 退出按钮的回调，返回PveHomeNewView
        private void OnExitClick()
        {
            // The HUD is closed and the home view opened before the scene load, and this window
            // closes last.
            Utility.SafePostEvent(PVEHudView.PVEHudView.ClosePVEHudAction);
            CODWindowManager.Instance.CloseWindow(UiViewEnum.PVEHudView);
            CODWindowManager.Instance.Open(UiViewEnum.PveHomeNewView, null, WindowLayer.GameGui, WindowAni.DefaultOpen, true);
            // A plain string compare picks where to return: "WorldMapScene" goes back to the world
            // map, and any other last scene goes to the city.
            if (Singleton<SceneLoadManager>.Instance.LastSceneName == "WorldMapScene")
            {
                Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.WorldMapEnter);
            }
            else
            {
                Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.CitySceneEnter);
            }

            // Outside the forced guide, the mail list is reopened on the same current mail data.
            if (!Singleton<ForceGuideManager>.Instance.GetGuiding())
            {
                CODWindowManager.Instance.Open(UiViewEnum.MailListView, NoObjSingleton<WorldMapData>.Instance.CurrentMailData, WindowLayer.Window, WindowAni.DefaultOpen, true);
            }
            Close(WindowAni.CloseAniNone);
        }
        
        private void ShowResult()   // 显示战斗结果，在Refresh函数中触发
        {
            _mail = NoObjSingleton<WorldMapData>.Instance.CurrentMailData;
            if (_mail == null)
            {
                return;
            }
            // Clears the cells from an earlier refresh so rewards are not shown twice; the
            // template child is kept.
            foreach (Transform child in RewardContent.transform)
            {
                if (child.gameObject != RewardItemPrefab)
                {
                    Destroy(child.gameObject);
                }
            }
            // win stays false unless the player's Id matches a Uid in the attackers or defenders;
            // if it matches in both, the defender value is used because that loop runs second.
            bool win = false;
            if (_mail.MailType == MailType.BattlePlayer)
            {
                foreach (var player in _mail.BattleContent.AttPlayer)
                {
                    if (PlayerModel.PlayerData.Id == player.Uid)
                    {
                        win = player.IsWin;
                    }
                    // SetData runs for every attacker, so the panel ends up showing the last entry
                    // in the list; the same holds for defenders below.
                    BattleMailPlayer1.SetData(player);
                }
                foreach (var player in _mail.BattleContent.DefPlayer)
                {
                    if (PlayerModel.PlayerData.Id == player.Uid)
                    {
                        win = player.IsWin;
                    }
                    BattleMailPlayer2.SetData(player);
                }
                // The place text is set only when a coordinate exists; otherwise the text from an
                // earlier refresh stays.
                if (_mail.BattleContent.TileCoordinate!= null)
                {
                    PlaceTxt.text = LangUtil.GetString("UI_Mail_Detail_Position", _mail.BattleContent.TileCoordinate.X.ToString(),
                        _mail.BattleContent.TileCoordinate.Z.ToString());
                }
                                                      
                // Reward cells are appended here after the earlier ones were removed above.
                foreach (var item in _mail.BattleContent.Rewards)    // 显示玩家获得的奖励
                {
                    var tmp = Utility.AddChildGameObjectAsLastSibling(RewardItemPrefab, RewardContent.transform);
                    var data = tmp.GetComponent<RewardItemCell>();
                    if (data != null)
                    {
                        // The reward Id is cast straight to ResourceType to pick the icon.
                        data.SetData(CODUtil.GetResIconByType((ResourceType) item.Id), item.Value);
                    }
                }
                
            }
            else if (_mail.MailType == MailType.BattleMonster)
            {
                // For monster battles everything comes from parsing Content, and BattleResult
                // decides the win flag.
                var data = MonsterReport.Parser.ParseFrom(_mail.Content);
                BattleMailPlayer1.SetMonsterReportData(data);
                BattleMailPlayer2.SetMonsterReportData(data, true);
                win = data.BattleResult;
                if (data.TileCoordinate!= null)
                {
                    PlaceTxt.text = LangUtil.GetString("UI_Mail_Detail_Position", data.TileCoordinate.X.ToString(),
                        data.TileCoordinate.Z.ToString());
                }
                foreach (var item in data.Loot)
                {
                    var tmp = Utility.AddChildGameObjectAsLastSibling(RewardItemPrefab, RewardContent.transform);
                    var reward = tmp.GetComponent<RewardItemCell>();
                    if (reward != null)
                    {
                        // A resource-type icon is the default; the item, weapon and parts branches
                        // replace it with icons from their own tables.
                        var icon = CODUtil.GetResIconByType((ResourceType)item.Id);
                        if(item.RewardType == RewardType.Item)
                        {
                            var gdsItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.Id);
                            icon = gdsItem.Icon;
                            reward.SetData(icon, item.Value);
                        }
                        else if(item.RewardType == RewardType.Weapon)
                        {
                            // Weapon rewards look up the first weapon's config id and always show
                            // a count of 1; if the config is missing, the cell stays without data.
                            var gdsWeapon = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(item.Weapon[0].WeaponConfigId);
                            if(gdsWeapon != null)
                            {
                                bool isBig = false;
                                icon = !isBig ? $"{gdsWeapon.IconName}_b" : $"{gdsWeapon.IconName}_s";
                                reward.SetData(icon, 1);
                            }
                        }                                    
                        else if(item.RewardType == RewardType.Parts)
                        {
                            // If no parts entry is found, the cell is still created but is not
                            // given data.
                            var gdsParts = GdsManager.Instance.GetGds<GdsWeaponParts>().GetItemById(item.Id);
                            if(gdsParts != null)
                            {
                                reward.SetData(gdsParts.IconName, item.Value);
                            }
                        }
                        else
                        {
                            reward.SetData(icon, item.Value);
                        }
                    }
                }
                
            }

            // The animator gets the result trigger plus isWin and needAni, which select the win or
            // defeat clip and whether it animates.
            Anim.SetTrigger("haveResult");      // 战斗结果动画
            Anim.SetBool("isWin", win);

            Anim.SetBool("needAni", _needAni);
            _needAni = false;
    
            // CreateTime is divided by 1000 before formatting, so a value of 90000 reaches the
            // formatter as 90.
            TimeTxt.text = CommonUtils.TimeFormatYYYY_M_D_H_M(_mail.CreateTime / 1000);  // 过滤时间格式

            ResultText.text = LangUtil.GetString(win ? "UI_Mail_Detail_Title_Assault_Win" : "UI_Mail_Detail_Title_Assault_Defeated");
            AudioUtil.PlayNonLoopBGM(win ? AudioNameEnum.PVP_Default_BattleVictory.ToString() : AudioNameEnum.PVP_Default_BattleDefeat.ToString());
        }

        // 不管是玩家邮件信息还是怪物邮件信息，都关闭PVE界面、打开PveHomeNewView，并跳转到战斗发生的地块
        private void OnClickWarPosButton()
        {
            // Needs a mail from ShowResult; unknown mail types, a failed parse or a missing
            // coordinate all return before any window changes.
            if (_mail == null)
            {
                return;
            }
            var _tileCoord = new TileCoordinate();
            if (_mail.MailType == MailType.BattlePlayer)
            {
                _tileCoord = _mail.BattleContent.TileCoordinate;
            }
            else if (_mail.MailType == MailType.BattleMonster)
            {
                var monsterMail = MonsterReport.Parser.ParseFrom(_mail.Content);
                if (monsterMail == null)
                {
                    return;
                }
                _tileCoord = monsterMail.TileCoordinate;
            }
            else
            {
                return;
            }
            if (_tileCoord == null)
            {
                return;
            }
            
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            CODWindowManager.Instance.CloseWindow(UiViewEnum.PVEHudView);
            CODWindowManager.Instance.Open(UiViewEnum.PveHomeNewView, null, WindowLayer.GameGui, WindowAni.DefaultOpen, true);

            // The goto-tile event is wrapped in an action and handed to JumpManager, so when it
            // fires is decided there; it posts a new TileCoordinate built from X and Z.
            Action act = () =>
            {
                TileCoordinate tile = new TileCoordinate(_tileCoord.X, _tileCoord.Z);
                FunUtil.SafePostEvent(WorldMapView.GotoTile, tile);
            };

            JumpManager.PvpEndGotoWorldMapSceneTODO(act);

            Close(WindowAni.CloseAniNone);

        }

        /// <summary>
        /// Sums Dead over all troop reports; returns 0 for a null or empty list.
        /// </summary>
        private int GetKillEmenyNum(RepeatedField<TroopInfoReport> troopInfos)  // 击杀敌方数量多少？
        {
            int count = 0;
            if (troopInfos != null)
            {
                foreach (var item in troopInfos)
                {
                    count += item.Dead;
                }
            }
            return count;
        }
    }
}
