/*
 * A window that lists recommended alliances and lets the player filter, search by name, create an
 * alliance or go back. Each enable registers the UI handlers and an alliance-update handler, then
 * asks the server for a list with both filters off. The toggles resend the request with their
 * current states. Search sends the typed name with both filters off. Each reply is handed to the
 * model view, and Refresh rebuilds one AllianceRecommendCell per alliance from the list it holds.
 * When an alliance update shows the player is now in an alliance, the window closes and opens the
 * alliance view.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.Network.Socket;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceRecommendList : Window<AllianceRecommendListModelView>
    {
        [SerializeField]
        protected Button BackButton;
        [SerializeField]
        protected Button SearchButton;
        [SerializeField]
        protected InputField SearchAllianceText;
        [SerializeField]
        protected Toggle NeedLimitToggle;
        [SerializeField]
        protected Toggle NotNeedLimitToggle;
        [SerializeField]
        protected Button CreateAllianceButton;
        [SerializeField]
        protected Transform ScrollTran;
        [SerializeField]
        protected AllianceRecommendCell RecommendCell;

        protected override void Refresh(object dataChangedInfos = null)
        {
            // When the list is null, the old rows are left untouched.
            if (ModelView.RecommendAllianceList != null)
            {
                // Unity's Destroy takes effect at the end of the frame, so childCount stays stable
                // during this loop and indexing by i reaches every old row.
                for (int i = 0; i < ScrollTran.childCount; i++)
                {
                    Destroy(ScrollTran.GetChild(i).gameObject);
                }
                for (int i = 0; i < ModelView.RecommendAllianceList.Count; i++)
                {
                    // Clones the RecommendCell template under ScrollTran as the last child, so the
                    // rows keep the list order.
                    AllianceRecommendCell cell = RecommendCell.AddChildAsLastSibling<AllianceRecommendCell>(ScrollTran);
                    cell.SetData(ModelView.RecommendAllianceList[i]);
                    // Passes the row index, for example 0, 1, 2, so the row can choose its
                    // alternating look.
                    cell.SetSingleOrDouble(i);
                }
            }
        }

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackButtonClick);
            SearchButton.onClick.AddListener(OnSearchButtonClick);
            NeedLimitToggle.onValueChanged.AddListener(OnNeedToggleClick);
            NotNeedLimitToggle.onValueChanged.AddListener(OnNotNeedToggleClick);
            CreateAllianceButton.onClick.AddListener(OnCreateAllianceButtonClick);
            // Paired with the removal in OnDisable, so the window reacts to alliance updates only
            // while enabled.
            EventHelper.AllianceUpdate += OnJoinAllianceSuccess;
            // Every enable starts from an unfiltered request, whatever the toggles currently show.
            ReqCommendAllianceData(false, false);
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            SearchButton.onClick.RemoveListener(OnSearchButtonClick);
            NeedLimitToggle.onValueChanged.RemoveListener(OnNeedToggleClick);
            NotNeedLimitToggle.onValueChanged.RemoveListener(OnNotNeedToggleClick);
            CreateAllianceButton.onClick.RemoveListener(OnCreateAllianceButtonClick);
            EventHelper.AllianceUpdate -= OnJoinAllianceSuccess;
        }

        private void OnJoinAllianceSuccess()
        {
            // Ignores alliance updates that leave the player outside an alliance, such as a
            // pending application.
            if (PlayerModel.PlayerData.IsInAlliance())
            {
                Close();
                CODWindowManager.Instance.Open(UiViewEnum.AllianceView);
            }
        }

        /// <summary>
        /// The toggles call this without a name, so they always send an empty name and a search
        /// term is dropped.
        /// </summary>
        private void ReqCommendAllianceData(bool needCondition, bool noApply, string allianceName = "")
        {
            EDebug.Log(string.Format("send ReqCommendAllianceData needCondition={0} noApply={1} allianceName={2}",needCondition,noApply,allianceName));
            ReqRecommendAlliance req = new ReqRecommendAlliance();
            req.IsOnlyCondition = needCondition;
            req.IsOnlyNoApply = noApply;
            req.Name = allianceName;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqRecommendAlliance, req, ResCommendAllianceData);
        }

        private void ResCommendAllianceData(byte[] data)
        {
            ResRecommendAlliance msg = ResRecommendAlliance.Parser.ParseFrom(data);
            // A null parse result leaves the model view and the rows unchanged.
            if (msg != null)
            {
                EDebug.Log("ResCommendAllianceData success");
                this.ModelView.SetAllianceList(msg.Alliance);
            }
        }

        private void OnNotNeedToggleClick(bool arg0)
        {
            EDebug.Log("OnNotNeedToggleClick");
            // The toggle's own value is ignored. Both toggle states are read again, so with only
            // the limit toggle on the request is (true, false).
            ReqCommendAllianceData(NeedLimitToggle.isOn, NotNeedLimitToggle.isOn);
        }

        private void OnNeedToggleClick(bool arg0)
        {
            EDebug.Log("OnNeedToggleClick");
            // Same request as the other toggle, so either change sends the combined state of both.
            ReqCommendAllianceData(NeedLimitToggle.isOn, NotNeedLimitToggle.isOn);
        }

        private void OnBackButtonClick()
        {
            Close();
        }

        private void OnSearchButtonClick()
        {
            // A search ignores the toggles and always sends both filters as false.
            ReqCommendAllianceData(false, false, SearchAllianceText.text);
        }

        private void OnCreateAllianceButtonClick()
        {
            // Opens the create view on the popup layer, over this window, with no data.
            CODWindowManager.Instance.Open(UiViewEnum.AllianceCreateView, null, WindowLayer.Popup);
        }
    }
}
