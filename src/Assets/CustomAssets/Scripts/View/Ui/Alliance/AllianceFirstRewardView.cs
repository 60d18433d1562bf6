/*
 * Shows the prompt for a player with no alliance, with four routes: open the recommended list,
 * open the create form, request auto-join, or close. The title names the first-join reward when
 * the player has not joined an alliance before. The list and create routes open their window
 * before closing this one. Auto-join waits for the server reply, then checks player data to decide
 * between opening the alliance view and just closing.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    using Com.Albetro.Cod.Protocol;
    using Foundation.UI;
    using Foundation.ModelView;
    using ModelView.Ui.Alliance;
    using Model.Gds;
    using Model.ClientSync.Gds;
    using Model.Network.Socket;
    using Model.Player;
    using Model.Tip;
    using UnityEngine.UI;
    using UnityEngine;
    using Foundation.Common;
    using View;
    using View.UiManager;
    using Foundation.Utils;

    public class AllianceFirstRewardView : Window<AllianceFirstRewardModelView>
    {
        [SerializeField]
        protected Button CancelBtn;
        [SerializeField]
        protected Button CloseBtn;
        [SerializeField]
        protected Button CreatBtn;
        [SerializeField]
        protected Button ListBtn;
        [SerializeField]
        protected Button AutoBtn;

        [SerializeField]
        protected Text TitleTxt; 

        private void Start()
        {
            // The settings row with id 1 supplies the first-alliance reward amount shown in the
            // title.
            var setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);

            // FirstJoinAlliance decides between the reward title, filled with the amount, and a
            // generic title with no amount.
            if (PlayerModel.PlayerData.GetPlayerInfo().Data.FirstJoinAlliance)
            {
                TitleTxt.text = LangUtil.GetString("UI_Mail_First_Time_Alliance_Notice_Title",
                    setting.FirstAllianceReward.ToString());
            }
            else
            {
                TitleTxt.text = LangUtil.GetString("IDS_Alliance_Title_Content");
            }
            // Listeners are added once in Start and not removed, so they last as long as this
            // object.
            CancelBtn.onClick.AddListener(CloseThis);
            CloseBtn.onClick.AddListener(CloseThis);
            CreatBtn.onClick.AddListener(CreatThis);
            ListBtn.onClick.AddListener(ListThis);
            AutoBtn.onClick.AddListener(AutoThis);
        }

        void ListThis()
        {
            // The recommended list opens on the Window layer before this prompt closes.
            CODWindowManager.Instance.Open(UiViewEnum.AllianceRecommendList, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
            Close(WindowAni.CloseAniNone);
        }

        void AutoThis()
        {
            ReqAutoJoinAlliance value = new ReqAutoJoinAlliance();
            // Sends an empty auto-join request; AutoBack handles the reply.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqAutoJoinAlliance, value, AutoBack, null, true);
        }

        void AutoBack(byte[] data)
        {
            // The outcome is taken from player data, not from the reply bytes. Whether the player
            // joined or not, this prompt closes.
            if (PlayerModel.PlayerData.IsInAlliance())
            {
                // This prompt and the windows above the home view close before the alliance view
                // opens, so closing it returns to home and not to this prompt.
                Close(WindowAni.CloseAniNone);
                CODWindowManager.Instance.CloseUntil(UiViewEnum.PveHomeNewView);

                CODWindowManager.Instance.Open(UiViewEnum.AllianceView, null, WindowLayer.Window, WindowAni.DefaultOpen,
                    true);

                AllianceInfo allianceInfo = PlayerModel.PlayerData.GetAllianceInfo();
                if (allianceInfo != null)
                {
                    // The joined-alliance tip appears only when alliance info is present, and it
                    // shows the alliance name.
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Join_Name",allianceInfo.Name));
                }

            }
            else
            {
                Close(WindowAni.CloseAniNone);
            }
        }

        void CreatThis()
        {
            // The create form opens as a popup before this prompt closes.
            CODWindowManager.Instance.Open(UiViewEnum.AllianceCreateView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            Close(WindowAni.CloseAniNone);
        }

        void CloseThis()
        {
            Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {

        }
    }
}
