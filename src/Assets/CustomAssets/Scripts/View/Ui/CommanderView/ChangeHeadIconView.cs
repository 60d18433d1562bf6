/*
 * Lists head icons grouped by key, where the "unlock" group holds the icons that can be chosen.
 * Each refresh rebuilds one row per group and records every unlocked icon through
 * CommanderManager. If nothing is selected yet, it picks the first unlocked icon and broadcasts
 * that choice on HeadIconSelectAction. This window also listens on that action, updating
 * CurrentSelectIcon and the preview, so rows and default selection share one path. The change
 * button checks the icon's unlock rule, validates and applies a change event locally and sends the
 * request. The window closes when the player icon update event fires.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Commander;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView;
using Com.Albetro.Cod.Protocol;
using static Com.Albetro.Cod.Protocol.CmdWrapper.Types;
using Google.Protobuf.Collections;
using System.Collections.Generic;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CommanderView
{
    public class ChangeHeadIconView : Window<ChangeHeadIconModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Button CancelBtn;
        [SerializeField] protected Button ChangeIconBtn;
        [SerializeField] protected LordHeadContentCell item;
        [SerializeField] protected LordIconUi CurrentSelectIconObj;
        [SerializeField] protected Transform ListContent;
        
        private readonly List<LordHeadContentCell> _list = new List<LordHeadContentCell>();

        private LordIcon CurrentSelectIcon;

        /// <summary>
        /// Maps a group key to its icons. RefreshList replaces it with CommanderManager's data, and
        /// InitCurrentIconSelect reads its "unlock" entry.
        /// </summary>
        private MapField<string, List<LordIcon>> data = new MapField<string, List<LordIcon>>();

        private void Awake()
        {
            CurrentSelectIcon = null;
        }

        private void Start()
        {
            // Button listeners are added once in Start and never removed. The event subscriptions
            // below, by contrast, follow enable and disable.
            BackBtn.onClick.AddListener(OnBackClick);
            CancelBtn.onClick.AddListener(OnBackClick);
            ChangeIconBtn.onClick.AddListener(OnChangeClick);
         }

        private void OnEnable()
        {
            EventHelper.HeadIconSelectAction += HeadSelectChange;
            // This ends the window after a successful change, because ReqChangeHeadIcon itself
            // does not close it.
            EventHelper.OnPLayerIconUpdateAction += OnBackClick;
        }

        private void OnDisable()
        {
            EventHelper.HeadIconSelectAction -= HeadSelectChange;
            EventHelper.OnPLayerIconUpdateAction -= OnBackClick;
            // Posted on every disable, whether or not an icon was changed.
            FunUtil.SafePostEvent(EventHelper.RefreshLordIconRedPoint);
        }

        private void HeadSelectChange(LordIcon data)
        {
            CurrentSelectIcon = data;
            RefreshCurrentSelectUI();

        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshList();
        }

        private void RefreshList()
        {
            // All rows are destroyed and rebuilt from fresh data on each refresh.
            foreach (LordHeadContentCell neighbor in _list)
            {
                Destroy(neighbor.gameObject);
            }
            _list.Clear();
            data = CommanderManager.Instance.GetHeadIconData();
            foreach (var item in data)
            {
                LordHeadContentCell lordHeadContentCell = Utility.AddChildAsLastSibling(this.item, ListContent);
                lordHeadContentCell.SetData(item.Value, item.Key);
                _list.Add(lordHeadContentCell);
                // Every icon in the unlock group is saved with a false flag, and the store is
                // written once after that group.
                if (item.Key == "unlock")
                {
                    foreach (var value in item.Value)
                    {
                        CommanderManager.Instance.SaveLordIcon(value.Id.ToString(), false);
                    }
                    CommanderManager.Instance.SaveToLocalDevice();
                }
            }
            // Runs after data is replaced, so any default pick comes from the fresh unlock group.
            InitCurrentIconSelect();
        }

        private void OnChangeClick()
        {
            ReqChangeHeadIcon();
        }
        private void ReqChangeHeadIcon()
        {
            // Returns silently with no selection. Otherwise unlock type 1 checks a building and 2
            // checks a hero, while other types skip the checks.
            if (CurrentSelectIcon == null)
            {
                return;
            }
            int num = CurrentSelectIcon.UnlockType;
            if (num == 1 && !CheckBuild(CurrentSelectIcon))
            {
                return;
            }
            if (num == 2 && !CheckHero(CurrentSelectIcon))
            {
                return;
            }
            long time = Utility.GetServerTime();
            ChangePlayerIconSyncEventData syncEvent = new ChangePlayerIconSyncEventData
            {
                Req = new ReqChangeGeneralHeadIcon
                {
                    Id = CurrentSelectIcon.Id,
                    Imange = CurrentSelectIcon.Icon
                },
                CurrentIcon = CurrentSelectIcon,
                UpdateTime = time,
            };
            // An event failing validation is dropped with no message beyond any prompt the checks
            // showed.
            if (!syncEvent.IsEventValid(PlayerModel.PlayerData))
            {
                return;
            }

            // Local state changes before the request is sent, so the new icon applies without
            // waiting for a reply.
            PlayerState.UpdateState(PlayerModel.PlayerData, syncEvent, time);
            PomeloClient.Instance.Request(CmdType.ReqChangeGeneralHeadIcon, syncEvent.Req);
        }

        private void RefreshCurrentSelectUI()
        {
            if (CurrentSelectIcon == null)
            {
                return;
            }
            // The preview always uses the "unlock" group key, whichever group the selected icon
            // came from.
            CurrentSelectIconObj.SetData(CurrentSelectIcon, "unlock");
        }

        private void InitCurrentIconSelect()
        {
            // An existing selection survives refreshes and later enables, because nothing resets
            // it after Awake.
            if (CurrentSelectIcon != null)
            {
                return;
            }
            if (data != null && data.ContainsKey("unlock")
                && data["unlock"].Count > 0)
            {
                CurrentSelectIcon = data["unlock"][0];
                // While this window is enabled, its own HeadSelectChange receives the choice and
                // draws the preview.
                FunUtil.SafePostEvent<LordIcon>(EventHelper.HeadIconSelectAction, CurrentSelectIcon);
            }
        }

        private bool CheckBuild(LordIcon a)
        {
            // UnlockValue is [building type id, required level]. A count other than two or a
            // missing config row fails silently, and a lower level fails with a prompt. Example:
            // [t, 3] passes when building t is at level 3 or higher.
            if (a.UnlockValue.Count != 2) return false;

            BuildingInfo info = PlayerModel.PlayerData.GetBuildingInfoByTypeId(a.UnlockValue[0]);
            if (info != null && info.Level >= a.UnlockValue[1])
            {
                return true;
            }
            else
            {
                var build = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(a.UnlockValue[0]);
                if (build == null)
                    return false;

                string contents = LangUtil.GetString("UI_General_Unlock_Desc_Build", LangUtil.GetString(build.Name), a.UnlockValue[1].ToString());

                var info2 = new MessageBoxInfo();
                info2.Contents = contents;
                info2.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                MessageBoxManager.Instance.Show(info2);
                return false;
            }
        }

        private bool CheckHero(LordIcon a)
        {
            // The check passes only when the player owns the hero whose type id is the first
            // UnlockValue entry. A failure prompts only if that hero has a config row.
            if (a.UnlockValue.Count < 1) return false;
            var heroData = PlayerModel.PlayerData.GetHeroDataByTypeId(a.UnlockValue[0]);
            if (heroData == null)
            {
                var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(a.UnlockValue[0]);
                if (hero != null)
                {
                    string contents = LangUtil.GetString("UI_General_Unlock_Desc_Hero", LangUtil.GetString(hero.Name));
                    var info2 = new MessageBoxInfo();
                    info2.Contents = contents;
                    info2.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    MessageBoxManager.Instance.Show(info2);
                }
            }
            return heroData != null;
        }
    }
}
