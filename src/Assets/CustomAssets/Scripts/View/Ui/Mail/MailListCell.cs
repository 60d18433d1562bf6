/*
 * Renders one row of the mail list and reacts to taps on it. SetData stores the mail, parses its
 * content, and fills the time, unread tag, mark toggle and gift icon. It then branches on MailType
 * into helpers that write the title and summary from the parsed scout, battle, monster or
 * world-boss data. While enabled, the cell listens to list-wide edit events from MailListView and
 * to MailManager.OnMailChanged. In edit mode a tap toggles selection; otherwise it opens the
 * report window for the mail type and, on the first open, marks the mail read locally and notifies
 * the server.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    public class MailListCell :  TableViewItem
    {
        [SerializeField] protected Image IconType;

        [SerializeField] protected Text NameText;

        [SerializeField] protected Text InfoText;

        [SerializeField] protected Button TouchButton;

        [SerializeField] protected Text TimeText;

        [SerializeField] protected GameObject NewTag;

        [SerializeField] protected Toggle SelectTog;
        [SerializeField] protected Toggle MarkTog;
        [SerializeField] protected GameObject Gift;
        /// <summary>
        /// The mail this row shows, assigned only by SetData. Most handlers dereference it without
        /// a null check, so they depend on SetData having run first.
        /// </summary>
        private ProtoMailInfo _mailInfo;
        /// <summary>
        /// Edit mode as last announced by MailListView.OnEditMail. It is kept apart from the
        /// toggle's visibility so that SetData can reapply it on rebind and OnTouchClick can switch
        /// from opening mail to selecting it.
        /// </summary>
        private bool _onEditMailFlag;
        /// <summary>
        /// Static, so one delegate is shared by every cell; each post carries the mail Id and the
        /// new selected state.
        /// </summary>
        public static Action<long, bool> OnEditMailCell;

        /// <summary>
        /// Each subscription here has a matching removal in OnDisable, so a disabled row stops
        /// receiving the static list and manager events.
        /// </summary>
        protected void OnEnable()
        {
            TouchButton.onClick.AddListener(OnTouchClick);
            SelectTog.onValueChanged.AddListener(OnTogChange);
            MailListView.OnEditMailList += OnEditCell;
            MailListView.OnEditMail += OnEditMail;
            MarkTog.onValueChanged.AddListener(OnToggleChange);
            MailManager.OnMailChanged += OnMailChange;
        }

        protected void OnDisable()
        {
            TouchButton.onClick.RemoveListener(OnTouchClick);
            SelectTog.onValueChanged.RemoveListener(OnTogChange);
            MailListView.OnEditMailList -= OnEditCell;
            MailListView.OnEditMail -= OnEditMail;
            MarkTog.onValueChanged.RemoveListener(OnToggleChange);
            MailManager.OnMailChanged -= OnMailChange;
        }

        /// <summary>
        /// Matches by Id rather than by reference, since the event may carry a different object for
        /// the same mail. A full SetData follows, which also resets the selection toggle to off.
        /// </summary>
        private void OnMailChange(ProtoMailInfo mail)
        {
            if (mail.Id == _mailInfo.Id)
            {
                SetData(mail);
            }
        }

        /// <summary>
        /// The inequality guard matters because SetData assigns MarkTog.isOn from IsMark, which
        /// fires this handler. With equal values, a rebind makes no MarkMail call and shows no tip;
        /// only a real user change does both.
        /// </summary>
        private void OnToggleChange(bool arg0)
        {
            EDebug.Log("arg0="+arg0);
            if (_mailInfo.IsMark != arg0)
            {
                _mailInfo.IsMark = arg0;
                NoObjSingleton<MailManager>.Instance.MarkMail(_mailInfo);
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString(_mailInfo.IsMark?"IDS_Name_Collect_Success":"IDS_Name_Collect_Cancel_Success"));
            }
        }

        /// <summary>
        /// The flag is stored before the null check, so later SetData calls still apply the current
        /// mode even if the toggle was missing here.
        /// </summary>
        private void OnEditMail(bool obj)
        {
            _onEditMailFlag = obj;
            if (SelectTog == null)
            {
                return;
            }
            SelectTog.gameObject.SetActive(_onEditMailFlag);
        }

        /// <summary>
        /// Setting isOn raises onValueChanged only when the value actually changes. Cells whose
        /// state changes therefore report through OnTogChange; cells already in the requested state
        /// stay silent.
        /// </summary>
        private void OnEditCell(bool obj)
        {
            SelectTog.isOn = obj;
        }

        /// <summary>
        /// This also fires when SetData resets a selected toggle to off, so a rebound row reports
        /// itself as deselected.
        /// </summary>
        private void OnTogChange(bool arg0)
        {
            Utility.SafePostEvent(OnEditMailCell, _mailInfo.Id,arg0);
        }

        private void OnTouchClick()
        {
            EDebug.Log("OnTouchClick");
            // In edit mode a tap only flips the selection; no window opens and the read state is
            // left as it is.
            if (_onEditMailFlag)
            {
                SelectTog.isOn = !SelectTog.isOn;
                Utility.SafePostEvent(OnEditMailCell, _mailInfo.Id,SelectTog.isOn);
                return;
            }
            // CollectResource and BattleMonster open their views with null data. Types not listed
            // here open nothing, but they still go through the read marking below.
            switch (_mailInfo.MailType)
            {
                case MailType.AllianceInvite:
                    CODWindowManager.Instance.Open(UiViewEnum.MailAllianceInviteView,
                        _mailInfo,WindowLayer.Popup,WindowAni.DefaultOpen,true);
                    break;
                case MailType.Scout:
                    _mailInfo.ParseContent();
                    CODWindowManager.Instance.Open(UiViewEnum.ScoutReportView,
                        _mailInfo, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    break;
                case MailType.BattlePlayer:
                    CODWindowManager.Instance.Open(UiViewEnum.BattleReportView,
                        _mailInfo, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    break;
                case MailType.CollectResource:
                    CODWindowManager.Instance.Open(UiViewEnum.CollectionReportView,
                        null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    break;
                case MailType.BattleMonster:
                    CODWindowManager.Instance.Open(UiViewEnum.MonsterReportView,
                        null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    break;
                case MailType.Common:
                    CODWindowManager.Instance.Open(UiViewEnum.MailRewardView, _mailInfo,WindowLayer.Popup,WindowAni.DefaultOpen,true);
                    break;
                case MailType.BattleWorldBoss:
                    // Unlike the other report types, the world-boss report opens on
                    // WindowLayer.Window rather than Popup.
                    CODWindowManager.Instance.Open(UiViewEnum.BattleWorldBossReportView, _mailInfo,WindowLayer.Window,WindowAni.DefaultOpen,true);
                    break;
            }

            // Runs only on the first open of an unread mail. The local copy is updated and saved
            // first, then the server is notified with a request that carries this single Id in its
            // MailIds list.
            if (!_mailInfo.IsRead)
            {
                _mailInfo.IsRead = true;
                NewTag.gameObject.SetActive(!_mailInfo.IsRead);
                MailManager.SaveMail(_mailInfo);
                var req = new NotifyReadMail();
                req.MailIds.Add(_mailInfo.Id);
                NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyReadMail, req);
            }
        }
        /// <summary>
        /// Fills the row from ScoutContent and returns without changes when the mail or its scout
        /// content is null. The icon comes from PlayerIcon, falling back to the default player
        /// icon. Scouted selects the be-scouted texts. Otherwise FailType Default selects the
        /// success texts, and any other FailType selects the failure texts, which take no player
        /// name. IsResourceField switches the summary to its resource variant in both the
        /// be-scouted and success cases.
        /// </summary>
        void ScoutHandle()
        {
            if (_mailInfo==null||_mailInfo.ScoutContent==null)
            {
                return;
            }
            if (_mailInfo.ScoutContent!=null)
            {
                IconType.sprite = CODUtil.GetSpriteByName(_mailInfo.ScoutContent.PlayerIcon,CODUtil.DefaultPlayerIcon);
            }
            if(_mailInfo.ScoutContent.Scouted)
            {
                NameText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Be_Scouted");
                if (_mailInfo.IsResourceField())
                {
                    InfoText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Be_Scouted_Resource_Des",_mailInfo.ScoutContent.PlayerName);
                }
                else
                {
                    
                    InfoText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Be_Scouted_Des",_mailInfo.ScoutContent.PlayerName);
                }
            }
            else
            {
                var titleString = string.Empty;
                var contentString = string.Empty;
                if (_mailInfo.ScoutContent.FailType == ScoutReport.Types.ScoutFailType.Default)
                {
                    titleString = "IDS_Name_Mail_Combat_Scout_Success";
                    if (_mailInfo.IsResourceField())
                    {
                        contentString = "IDS_Name_Mail_Combat_Scout_Resource_Des";
                    }
                    else
                    {
                        contentString = "IDS_Name_Mail_Combat_Scout_Des";
                    }
                    InfoText.text = LangUtil.GetString(contentString,_mailInfo.ScoutContent.PlayerName);
                }
                else
                {
                    titleString = "IDS_Name_Mail_Combat_Scout_Fail";
                    contentString = "IDS_Name_Mail_Scout_Invalid_Des";
                    InfoText.text = LangUtil.GetString(contentString);
                }
                NameText.text = LangUtil.GetString(titleString);
            }
        }
        /// <summary>
        /// Returns early when the battle content or either player list is null. The icon is taken
        /// from the first attacker only; if AttPlayer is empty, the icon keeps its previous sprite.
        /// </summary>
        void PlayerBattleHandle()
        {
            if (_mailInfo==null||_mailInfo.BattleContent==null||_mailInfo.BattleContent.AttPlayer==null||_mailInfo.BattleContent.DefPlayer==null)
            {
                return;
            }
            var nameString = string.Empty;
            var titleString = string.Empty;
            var contentString = string.Empty;
            if(_mailInfo.BattleContent!=null)
            {
                
                if(_mailInfo.BattleContent.AttPlayer!=null&&_mailInfo.BattleContent.AttPlayer.Count>0)
                {
                    var attPlayer = _mailInfo.BattleContent.AttPlayer[0];
                    IconType.sprite = CODUtil.GetSpriteByName(attPlayer.Pic,CODUtil.DefaultPlayerIcon);
                }
            }
            // Any FightState other than FighingPlayer shows the invalid-attack texts with no name.
            if(_mailInfo.BattleContent.FightState == (int)FightReport.Types.FightPlayerState.FighingPlayer)
            {
                if (_mailInfo.SelfAttackSide())
                {
                    // Each loop overwrites the result, so only the last entry counts. For example,
                    // with two attackers where the first won and the second lost, the row shows
                    // the defeated texts. The name is likewise taken from the last player on the
                    // opposing side.
                    foreach (var att in _mailInfo.BattleContent.AttPlayer)
                    {
                        if (att.IsWin)
                        {
                            titleString = "UI_Mail_List_Title_Assault_Win";
                            contentString = "UI_Mail_List_Desc_Assault_Win";
                        }
                        else
                        {
                            titleString = "UI_Mail_List_Title_Assault_Defeated";
                            contentString = "UI_Mail_List_Desc_Assault_Defeated";
                        }
                    }
                    foreach (var def in _mailInfo.BattleContent.DefPlayer)
                    {
                        nameString = def.Name;
                    }
                }
                else
                {
                    foreach (var def in _mailInfo.BattleContent.DefPlayer)
                    {
                        if (def.IsWin)
                        {
                            titleString = "UI_Mail_List_Title_Defense_Win";
                            contentString = "UI_Mail_List_Desc_Defense_Win";
                        }
                        else
                        {
                            titleString = "UI_Mail_List_Title_Defense_Defeated";
                            contentString = "UI_Mail_List_Desc_Defense_Defeated";
                        }
                    }
                    foreach (var att in _mailInfo.BattleContent.AttPlayer)
                    {
                        nameString = att.Name;
                    }
                }
                // The opponent's name is itself passed through LangUtil.GetString before it fills
                // the summary's placeholder.
                InfoText.text = LangUtil.GetString(contentString, LangUtil.GetString(nameString));
            }
            else
            {
                titleString = "IDS_Mail_Notice_Title_Attack_Invalid";
                contentString = "IDS_Name_Mail_Combat_Invalid_Des";
                InfoText.text = LangUtil.GetString(contentString);
            }
            NameText.text = LangUtil.GetString(titleString);
        }
        /// <summary>
        /// This fills the row for a battle against a monster: won or lost, and the monster's name
        /// from its config item. When no config item matches ConfigId, the row's text is left
        /// unchanged.
        /// </summary>
        void MonsterBattleHandle()
        {
            // The report is parsed straight from Content here rather than read from ParseContent's
            // result. This method never sets the icon, so the row keeps its current sprite.
            var report = MonsterReport.Parser.ParseFrom(_mailInfo.Content);
            UFramework.EnemyField gds = GdsManager.Instance.GetGds<GdsEnemyField>().GetItemById(report.ConfigId);
            if (gds != null)
            {
                NameText.text = LangUtil.GetString(report.BattleResult ? "UI_Mail_List_Title_Assault_Win" : "UI_Mail_List_Title_Assault_Defeated");
                InfoText.text = LangUtil.GetString(report.BattleResult ? "UI_Mail_List_Desc_Assault_Win" : "UI_Mail_List_Desc_Assault_Defeated", LangUtil.GetString(gds.Name));
            }
        }
        /// <summary>
        /// When no world-boss config item matches ConfigId, the title, summary and icon are all
        /// left unchanged.
        /// </summary>
        void WorldBossBattle()
        {
            UFramework.WorldBoss gds = GdsManager.Instance.GetGds<GdsWorldBoss>().GetItemById(_mailInfo.WorldBoss.ConfigId);
            if (gds != null)
            {
                // A RemainHP of zero or below selects the beat texts, and any positive value
                // selects the attack texts. For example, 0 gives beat and 500 gives attack.
                var contentString = _mailInfo.WorldBoss.RemainHP <= 0 ? "IDS_Battle_Beat_Mail_Detail" : "IDS_Battle_Attack_Mail_Detail";
                var nameString = LangUtil.GetString(gds.Name);
                // The title is the formatted tile coordinate, a space, and the localized beat or
                // attack heading.
                var titleString = CODUtil.CoordinateFormat(_mailInfo.WorldBoss.TileCoordinate) + " " +LangUtil.GetString(_mailInfo.WorldBoss.RemainHP <= 0 ? "IDS_Battle_Beat_Mail" : "IDS_Battle_Attack_Mail");
                NameText.text = titleString;
                InfoText.text = LangUtil.GetString(contentString, gds.Level.ToString(), nameString);
                // Unlike the player icons, no default sprite is passed here.
                IconType.sprite = CODUtil.GetSpriteByName(gds.Icon);
            }
        }
        public void SetData(ProtoMailInfo mailInfo)
        {
            // ParseContent must run before the switch below, because the helpers read
            // ScoutContent, BattleContent, CommonContent and WorldBoss from the parsed mail.
            _mailInfo = mailInfo;
            _mailInfo.ParseContent();
            this.SelectTog.gameObject.SetActive(_onEditMailFlag);
            // Each bind starts unselected, whatever this row held before.
            SelectTog.isOn = false;
            NewTag.gameObject.SetActive(!mailInfo.IsRead);
            MarkTog.isOn = mailInfo.IsMark;
            // CreateTime is divided by 1000 before formatting; for example, 120000 becomes 120.
            TimeText.text = CommonUtils.TimeFormatYYYY_M_D_H_M(_mailInfo.CreateTime / 1000);
            // Gift may be unassigned on some row prefabs, hence the check.
            if (Gift!=null)
            {
                Gift.SetActive(_mailInfo.HaveReward());
            }
            // Unlisted mail types leave the title and summary texts unchanged from the row's
            // previous use.
            switch (mailInfo.MailType)
            {
                case MailType.Scout:
                    ScoutHandle();
                    break;
                case MailType.BattleMonster:
                    MonsterBattleHandle();
                    break;
                case MailType.CollectResource:
                    // The collect report is also parsed directly from Content. Its summary shows
                    // the tile's X and Z coordinates.
                    var collect = CollectReport.Parser.ParseFrom(_mailInfo.Content);
                    NameText.text = LangUtil.GetString("UI_Mail_List_Title_Gather_Win");
                    InfoText.text = LangUtil.GetString("UI_Mail_Detail_Position", collect.TileCoordinate.X.ToString(), collect.TileCoordinate.Z.ToString());
                    break;
                case MailType.BattlePlayer:
                    PlayerBattleHandle();
                    break;
                case MailType.BattleWorldBoss:
                    WorldBossBattle();
                    break;
                case MailType.AllianceInvite:
                    NameText.text = LangUtil.GetString("UI_Alliance_Invite_Mail_Title");
                    InfoText.text = LangUtil.GetString("UI_Alliance_Invite_Mail_Sub_Title", mailInfo.SenderName);
                    break;
                case MailType.Common:
                    // Both texts are cleared first, so a Common mail with null CommonContent shows
                    // a blank title and summary.
                    InfoText.text = string.Empty;
                    NameText.text = string.Empty;
                    if (_mailInfo.CommonContent != null)
                    {
                        var content = _mailInfo.CommonContent;
                        // Between one and four title parameters are passed as separate arguments.
                        // Any other count, including zero or more than four, goes to the default
                        // case, which formats without parameters. When ContentIsLanguageCode is
                        // false, the raw Title is shown and the parameters are ignored.
                        switch (_mailInfo.CommonContent.TitleParams.Count)
                        {
                            case 1:
                                NameText.text = content.ContentIsLanguageCode ? LangUtil.GetString(content.Title, content.TitleParams[0]) : content.Title;
                                break;
                            case 2:
                                NameText.text = content.ContentIsLanguageCode ? LangUtil.GetString(content.Title, content.TitleParams[0], content.TitleParams[1]) : content.Title;
                                break;
                            case 3:
                                NameText.text = content.ContentIsLanguageCode ? LangUtil.GetString(content.Title, content.TitleParams[0], content.TitleParams[1], content.TitleParams[2]) : content.Title;
                                break;
                            case 4:
                                NameText.text = content.ContentIsLanguageCode ? LangUtil.GetString(content.Title, content.TitleParams[0], content.TitleParams[1], content.TitleParams[2], content.TitleParams[3]) : content.Title;
                                break;
                            default:
                                NameText.text = content.ContentIsLanguageCode ? LangUtil.GetString(content.Title) : content.Title;
                                break;
                        }

                        // The summary follows the same rule with ContentParams, and it uses the
                        // same ContentIsLanguageCode flag as the title.
                        switch (content.ContentParams.Count)
                        {
                            case 1:
                                InfoText.text = content.ContentIsLanguageCode ? LangUtil.GetString(content.Content, content.ContentParams[0]) : content.Content;
                                break;
                            case 2:
                                InfoText.text = content.ContentIsLanguageCode ? LangUtil.GetString(content.Content, content.ContentParams[0], content.ContentParams[1]) : content.Content;
                                break;
                            case 3:
                                InfoText.text = content.ContentIsLanguageCode ? LangUtil.GetString(content.Content, content.ContentParams[0], content.ContentParams[1], content.ContentParams[2]) : content.Content;
                                break;
                            case 4:
                                InfoText.text = content.ContentIsLanguageCode ? LangUtil.GetString(content.Content, content.ContentParams[0], content.ContentParams[1], content.ContentParams[2], content.ContentParams[3]) : content.Content;
                                break;
                            default:
                                InfoText.text = content.ContentIsLanguageCode ? LangUtil.GetString(content.Content) : content.Content;
                                break;
                        }
                    }
                    break;
            }
        }
    }
}
