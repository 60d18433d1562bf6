/*
 * Shows the login notice window in one of two modes, chosen by the model view's server state. In
 * the normal state each Refresh shows the first queued announcement and removes it from
 * PlayerData. There the confirm button reopens the window while announcements remain, then posts
 * NextLoginedOpenUI. In other states the window shows a server-state message; in maintenance the
 * confirm button opens customer support and closing quits the application. Destroying the window
 * asks PushPopupManager to show its cached popups.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model._3rd;
using Assets.CustomAssets.Scripts.Model.Account;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.PushPopup;
using Assets.CustomAssets.Scripts.ModelView.ServerNotice;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;

namespace Assets.CustomAssets.Scripts.View.Ui.ServerNoticeView
{
    public class ServerNoticeView : Window<ServerNoticeModelView>
    {
        [SerializeField]                  protected Button BtnBack;
        [SerializeField]                  protected Text   TxtTittle;
        [SerializeField]                  protected Text   DynamicTittle;
        [SerializeField]                  protected Text   SureButtonText;
        [SerializeField]                  protected Text   TxtContent;
        [SerializeField]                  protected Button BtnClose;
        [SerializeField]                  protected Button BtnSure;
        [SerializeField]                  protected Text   TimeTxt;

        protected override void Refresh(object dataChangedInfos = null)
        {
            if (ModelView.ServerState == ResGetLoginServerInfo.Types.ServerState.Normal)
            {
                if (PlayerData.AnnouncementsProtobuf != null && PlayerData.AnnouncementsProtobuf.Count > 0)
                {
                    // Only the first entry is shown; a null first entry stays in the list and the
                    // texts are left unchanged.
                    var announcement = PlayerData.AnnouncementsProtobuf[0];
                    if (announcement != null)
                    {
                        DynamicTittle.text = announcement.Title;
                        TxtContent.text = announcement.Content;
                        // Removing the shown announcement lets the next window, opened from the
                        // confirm button, show the following one.
                        PlayerData.AnnouncementsProtobuf.Remove(announcement);
                    }
                }
            }
            else
            {
                if (TxtContent != null)
                {
                    var content = string.Empty;
                    if (ModelView.ServerState == ResGetLoginServerInfo.Types.ServerState.ServerMaintenance)
                    {
                        // Maintenance text falls back in order: the login response's description,
                        // then TicketServerLogin's, then the localized default.
                        if (ModelView.ResLoginInfo != null && !string.IsNullOrEmpty(ModelView.ResLoginInfo.ServerStateDescription))
                        {
                            content = ModelView.ResLoginInfo.ServerStateDescription;
                        }
                        else if (!string.IsNullOrEmpty(TicketServerLogin.ServerStateDescription))
                        {
                            content = TicketServerLogin.ServerStateDescription;
                        }
                        else
                        {
                            content = LangUtil.GetString("UI_Server_State_Maintained_Content");
                        }

                        if (TimeTxt != null)
                        {
                            // Current UTC time in RFC 1123 form, the "r" format.
                            TimeTxt.text = DateTime.Now.ToUniversalTime().ToString("r");
                        }
                    }
                    else
                    {
                        // For a state that is neither normal nor maintenance, content and title
                        // both use the UI_Server_State_Normal string.
                        content = LangUtil.GetString("UI_Server_State_Normal");
                    }

                    TxtContent.text = content;
                }

                if (DynamicTittle != null)
                {
                    var title = string.Empty;
                    if (ModelView.ServerState == ResGetLoginServerInfo.Types.ServerState.ServerMaintenance)
                    {
                        title = LangUtil.GetString("UI_Server_State_Maintained_Title");
                    }
                    else
                    {
                        title = LangUtil.GetString("UI_Server_State_Normal");
                    }

                    DynamicTittle.text = title;
                }

                if (SureButtonText != null)
                {
                    // Set only outside the normal state, labelling the confirm button with the
                    // contact-service string.
                    SureButtonText.text = LangUtil.GetString("UI_Contact_Service");
                }
            }
        }

        private void Start()
        {
            if (TxtTittle != null)
            {
                TxtTittle.text = LangUtil.GetString("UI_Text_Title_Notice");
            }

            if (BtnSure != null)
            {
                BtnSure.onClick.AddListener(() =>
                {
                    // In maintenance, the button opens support with the login player's id and name
                    // and the last game server id. Without ResLoginInfo, the id and name are empty.
                    if (ModelView.ServerState == ResGetLoginServerInfo.Types.ServerState.ServerMaintenance)
                    {
                        var userId = ModelView.ResLoginInfo != null ? ModelView.ResLoginInfo.PlayerId.ToString() : string.Empty;
                        var userName = ModelView.ResLoginInfo != null ? ModelView.ResLoginInfo.PlayerName : string.Empty;
                        // Reads the key that ServerSelectView resets to 0 on confirm; if no value
                        // was ever saved, GetInt returns 0.
                        var regionId = PlayerPrefs.GetInt("LastGameServerId");

                        Singleton<ElvaUtil>.Instance.ShowElva(userName, userId, regionId.ToString(), "1");
                    }
                    else
                    {
                        Close(WindowAni.CloseAniNone, null);

                        // Chains one window per remaining announcement, each opened in the Normal
                        // state; after the last one the login flow continues through the event.
                        if (PlayerData.AnnouncementsProtobuf != null && PlayerData.AnnouncementsProtobuf.Count > 0)
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.ServerNoticeView, ResGetLoginServerInfo.Types.ServerState.Normal, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                        }
                        else
                        {
                            Utility.SafePostEvent(EventHelper.NextLoginedOpenUI);
                        }
                    }
                });
            }

            if (BtnClose != null)
            {
                BtnClose.onClick.AddListener(OnBtnClose);
            }

            if (BtnBack != null)
            {
                BtnBack.onClick.AddListener(OnBtnClose);
            }
            // In maintenance the window moves up to its great-grandparent. layer is that
            // ancestor's last index before the move, so the window lands just before what was its
            // last child. If any of the three parents is missing, the access throws, the error is
            // logged, and the window only moves to the end of its current parent.
            if (ModelView.ServerState == ResGetLoginServerInfo.Types.ServerState.ServerMaintenance)
            {
                try
                {
                    int layer = transform.parent.parent.parent.childCount - 1;
                    transform.SetParent(transform.parent.parent.parent);
                    transform.SetSiblingIndex(layer);
                }
                catch (Exception exception)
                {
                    EDebug.Log(exception.ToString(), false);
                    transform.SetAsLastSibling();
                }
            }
        }

        private void OnBtnClose()
        {
            // During maintenance both close buttons quit the application after closing; otherwise
            // they continue the login flow, as the confirm button does after the last
            // announcement.
            if (ModelView.ServerState == ResGetLoginServerInfo.Types.ServerState.ServerMaintenance)
            {
                Close(WindowAni.CloseAniNone, null);
                Utility.ApplicationQuit();
            }
            else
            {
                Close(WindowAni.CloseAniNone, null);
                Utility.SafePostEvent(EventHelper.NextLoginedOpenUI);
            }
        }

        private void OnDestroy()
        {
            // Runs whenever the window is destroyed, in either state.
            NoObjSingleton<PushPopupManager>.Instance.ShowCachePopupView();
        }
    }
}
