/*
 * Shows the three star-threshold rewards for a campaign chapter and difficulty, lets the player
 * claim each one, and mirrors the claim state in the window. Refresh gives each tier a status: 0
 * when it is not reached, 1 when it is reached and claimable, and 2 when it has been received.
 * From that status it rebuilds the reward cells and sets the buttons, labels, flags and selection
 * marker. A tier's click handler stores its threshold in _curStar, sends a receive request and
 * opens the rewards popup. The response callback records _curStar in player data, then reruns
 * Refresh and posts a success event.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.ModelView.Ui.Campaign;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
    /// <summary>
    /// ModelView.Reward supplies the three thresholds and drop ids; ModelView.CpParam supplies the
    /// chapter id and difficulty used for star totals and requests.
    /// </summary>
    public class CampaignCheckBoxView : Window<CampaignCheckBoxModelView>
    {
        [SerializeField]
        protected Button BackButton;
        [SerializeField]
        protected Button OkButton;
        [SerializeField]
        protected Button CancelButton;
        [SerializeField]
        protected Text StarText1;
        [SerializeField]
        protected Text StarText2;
        [SerializeField]
        protected Text StarText3;
        /// <summary>
        /// Template cloned for every reward entry; ShowList skips it when clearing, so it can sit
        /// under a reward parent without being destroyed.
        /// </summary>
        [SerializeField]
        protected ItemRect RewardCell;
        [SerializeField]
        protected Transform RewardTran1;
        [SerializeField]
        protected Transform RewardTran2;
        [SerializeField]
        protected Transform RewardTran3;
        /// <summary>
        /// Marker placed beside the first tier not yet received; hidden once three receipts exist.
        /// </summary>
        [SerializeField]
        protected GameObject SelectFlag;
        /// <summary>
        /// RewardButton, RewardButtonLabel and CompeleteFlag are indexed by tier 0..2 and need at
        /// least three elements each.
        /// </summary>
        [SerializeField]
        protected Button[] RewardButton;
        [SerializeField]
        protected Text[] RewardButtonLabel;
        [SerializeField]
        protected GameObject[] CompeleteFlag;
        /// <summary>
        /// Threshold of the tier being claimed, shared by the click handler, the request and the
        /// response callback; a second click before a response arrives overwrites it.
        /// </summary>
        private int _curStar;
        /// <summary>
        /// Design position of SelectFlag, captured in Awake; SetSelectPos offsets from it.
        /// </summary>
        private Vector2 _startPos;
        protected override void Refresh(object dataChangedInfos = null)
        {
            StarText1.text = ModelView.Reward.Star1.ToString();
            StarText2.text = ModelView.Reward.Star2.ToString();
            StarText3.text = ModelView.Reward.Star3.ToString();
            // Receipt data is looked up by Reward.Chapter and Reward.Difficulty, while the star
            // total uses CpParam.
            CampaignRecProto curRectData = PlayerModel.PlayerData.GetCampaignRectByIdAndDifficulty(ModelView.Reward.Chapter, ModelView.Reward.Difficulty);
            int totalStar = PlayerModel.PlayerData.GetStarTotalByIdAndChapter(ModelView.CpParam.ChapterId, ModelView.CpParam.Difficulty);
            int level = 0;
            int i = 0;

            if (ModelView.Reward != null)
            {
                // Highest threshold met wins; with thresholds 5/10/15 and totalStar 12, level is
                // 2, so tiers 0 and 1 count as reached.
                if (totalStar >= ModelView.Reward.Star3)
                {
                    level = 3;
                }
                else if (totalStar >= ModelView.Reward.Star2)
                {
                    level = 2;
                }
                else if (totalStar >= ModelView.Reward.Star1)
                {
                    level = 1;
                }
            }

            int completeCount = 0;
            if (curRectData != null)
            {
                completeCount = curRectData.Receives.Count;
            }
            // Per-tier status: 0 not reached, 1 reached but not received, 2 received.
            Dictionary<int, int> levelStatus = new Dictionary<int, int>() ;
            for(i = 0; i < 3; i++)
            {
                if(level > i)
                {
                    levelStatus[i] = 1;

                }
                else
                {
                    levelStatus[i] = 0;
                }
            }

            // Receives lists thresholds already claimed, and a match upgrades that tier to 2; with
            // Receives {5} and thresholds 5/10/15, tier 0 becomes 2 whatever its star status.
            for (i = 0; i < completeCount; i++)
            {
                if(curRectData.Receives[i] == ModelView.Reward.Star1)
                {
                    levelStatus[0] = 2;
                }
                if (curRectData.Receives[i] == ModelView.Reward.Star2)
                {
                    levelStatus[1] = 2;
                }
                if (curRectData.Receives[i] == ModelView.Reward.Star3)
                {
                    levelStatus[2] = 2;
                }
            }

            DropShow dropShow1 = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(ModelView.Reward.Reward1);
            // gray is true for status 0 and 2, so only a claimable tier shows its item cells in
            // colour; the fixed currency cells are never grayed.
            ShowList(dropShow1, levelStatus[0] != 1, RewardTran1);
            DropShow dropShow2 = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(ModelView.Reward.Reward2);
            ShowList(dropShow2, levelStatus[1] != 1, RewardTran2);
            DropShow dropShow3 = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(ModelView.Reward.Reward3);
            ShowList(dropShow3, levelStatus[2] != 1, RewardTran3);
            // Index of the first tier with status 0 or 1; stays -1 when every tier is received.
            int minLevelUncompeleted = -1;
            for (i = 0; i < 3; i++)
            {
                int value1 = levelStatus[i];
                CompeleteFlag[i].SetActive(value1 == 2);
                // A received tier swaps its button for the completion flag; the button is
                // clickable only for status 1.
                RewardButton[i].gameObject.SetActive(!(value1 == 2));
                RewardButton[i].interactable = (value1 == 1);

                switch (value1)
                {
                    case 0:
                        RewardButtonLabel[i].text = LangUtil.GetString("UI_Achievement_Button_Uncompleted");
                        if(minLevelUncompeleted == -1)
                        {
                            minLevelUncompeleted = i;
                        }
                        break;
                    case 1:
                        RewardButtonLabel[i].text = LangUtil.GetString("UI_Button_Mission_Receive");
                        if (minLevelUncompeleted == -1)
                        {
                            minLevelUncompeleted = i;
                        }
                        break;
                    case 2:
                        RewardButtonLabel[i].text = LangUtil.GetString("UI_Button_Mission_Received");
                        break;
                    default:
                        break;
                }
            }
            if(completeCount == 3)
            {
                minLevelUncompeleted = 2;
            }
            SetSelectPos(minLevelUncompeleted);
            SelectFlag.SetActive(completeCount < 3);
        }

        /// <summary>
        /// Clears the previous cells under par, then adds one cell per non-zero amount and one per
        /// item entry. Because AddItem inserts each cell as first sibling, the final order is
        /// reversed: the last ItemId entry comes first and the PlayerExp cell comes last.
        /// </summary>
        private void ShowList(DropShow s, bool gray,  Transform par)
        {
            // Destroy takes effect at the end of the frame, so the removed cells remain children
            // until then.
            foreach (Transform child in par)
            {
                if (child != RewardCell.transform && child.GetComponent<ItemRect>() != null)
                {
                    Destroy(child.gameObject);
                }
            }
            // Each non-zero amount gets a cell with a fixed item id; its value is shown through
            // SetCountForExp rather than SetNum.
            if (s.PlayerExp > 0)
            {
                var itemRect = AddItem(1001, 1, par);
                itemRect.SetCountForExp(s.PlayerExp);
            }
            if (s.Gold > 0)
            {
                var itemRect = AddItem(18, 1, par);
                itemRect.SetCountForExp(s.Gold);
            }
            if (s.Can > 0)
            {
                var itemRect = AddItem(1, 1, par);
                itemRect.SetCountForExp(s.Can);
            }
            if (s.Steel > 0)
            {
                var itemRect = AddItem(2, 1, par);
                itemRect.SetCountForExp(s.Steel);
            }
            if (s.Oil > 0)
            {
                var itemRect = AddItem(3, 1, par);
                itemRect.SetCountForExp(s.Oil);
            }
            if (s.Powder > 0)
            {
                var itemRect = AddItem(4, 1, par);
                itemRect.SetCountForExp(s.Powder);
            }
            // ItemId and Count are parallel lists; Count needs at least as many entries as ItemId.
            for (int i = 0; i < s.ItemId.Count; i++)
            {
                var itemRect = AddItem(s.ItemId[i], s.Count[i], par);
                if (gray)
                {
                    itemRect.SetGray();
                }
            }
        }
        private ItemRect AddItem(int id,int num, Transform par)
        {
            // The clone becomes par's first child, ahead of cells added earlier.
            ItemRect ri = Utility.AddChildAsFirstSibling(RewardCell, par);
            // Reward cells are shown at 90% of the template's size.
            ri.gameObject.transform.localScale = new Vector3(0.9f, 0.9f, 1.0f);
            ri.SetItemId(id);
            ri.SetNum(num);
            ri.SetNew(false);
            return ri;

        }
        /// <summary>
        /// Must run before any SetSelectPos call, or the offsets are taken from a zero base.
        /// </summary>
        protected void Awake()
        {
            _startPos = SelectFlag.GetComponent<RectTransform>().anchoredPosition;
        }
        /// <summary>
        /// Star buttons are wired once for the object's lifetime, unlike the close buttons, which
        /// are bound per enable.
        /// </summary>
        protected void Start()
        {
            RewardButton[0].onClick.AddListener(OnClickStar1);
            RewardButton[1].onClick.AddListener(OnClickStar2);
            RewardButton[2].onClick.AddListener(OnClickStar3);
    }
        private void OnClickStar1()
        {
            // Disabled at once to block repeat clicks until Refresh resets interactability from
            // the updated data.
            RewardButton[0].interactable = false;
            StarReward reward = ModelView.Reward;
            // The threshold, not the tier index, identifies the reward to the server and to
            // UpdateCampaignRect.
            _curStar = reward.Star1;
            SendRewardToServer();

            GetRewardParam param = new GetRewardParam();
            param.DropId = reward.Reward1;
            // The popup opens right away for Reward1's drop, without waiting for the server
            // response.
            CODWindowManager.Instance.Open(
                           UiViewEnum.GetRewardsView,
                           param,
                           layer: WindowLayer.Popup,
                           openAni: WindowAni.DefaultOpen);
        }
        private void OnClickStar2()
        {
            RewardButton[1].interactable = false;
            StarReward reward = ModelView.Reward;
            _curStar = reward.Star2;
            SendRewardToServer();

            GetRewardParam param = new GetRewardParam();
            param.DropId = reward.Reward2;
            CODWindowManager.Instance.Open(
                           UiViewEnum.GetRewardsView,
                           param,
                           layer: WindowLayer.Popup,
                           openAni: WindowAni.DefaultOpen);
        }
        private void OnClickStar3()
        {
            RewardButton[2].interactable = false;
            StarReward reward = ModelView.Reward;
            _curStar = reward.Star3;
            SendRewardToServer();

            GetRewardParam param = new GetRewardParam();
            param.DropId = reward.Reward3;
            CODWindowManager.Instance.Open(
                           UiViewEnum.GetRewardsView,
                           param,
                           layer: WindowLayer.Popup,
                           openAni: WindowAni.DefaultOpen);
        }
        /// <summary>
        /// Paired with OnDisable so repeated enable cycles do not stack duplicate listeners.
        /// </summary>
        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackClick);
            OkButton.onClick.AddListener(OnClickOk);
            CancelButton.onClick.AddListener(OnBackClick);
        }
        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackClick);
            OkButton.onClick.RemoveListener(OnClickOk);
            CancelButton.onClick.RemoveListener(OnBackClick);
        }
        private void OnClickOk()
        {
            Close();
        }
        private void OnBackClick()
        {
            Close();
        }
        /// <summary>
        /// Uses CpParam for chapter and difficulty and the threshold saved in _curStar;
        /// GetRewardsData handles the reply.
        /// </summary>
        private void SendRewardToServer()
        {
            EDebug.Log("SendRewardToServer = ");
            ReqCampaignReceive req = new ReqCampaignReceive()
            {
                ChapterId = ModelView.CpParam.ChapterId,
                Star = _curStar,
                Difficulty = ModelView.CpParam.Difficulty,
            };

            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqCampaignReceive, req, GetRewardsData,null);
        }
        /// <summary>
        /// Parses the ResCampaignReceive reply and records the receipt locally.
        /// </summary>
        private void GetRewardsData(byte[] data)
        {
            ResCampaignReceive result = ResCampaignReceive.Parser.ParseFrom(data);
            if (result != null)
            {
                // Adds _curStar to the chapter's Receives so the next Refresh marks that tier as
                // received.
                PlayerModel.PlayerData.UpdateCampaignRect(ModelView.CpParam.ChapterId, ModelView.CpParam.Difficulty, _curStar);
            }
            EDebug.Log("ReqCampaignReceive success res reward Count=" + result.RewardInfos.Count);

            // Refresh runs again on the same view, replacing the reward cells under each
            // RewardTran.
            Refresh();
            // Lets other views react to the claimed reward.
            Utility.SafePostEvent(EventHelper.OnCampaginRewardSuccessEvent);

        }
        /// <summary>
        /// Maps a tier index to the marker offset: -1 and 0 keep the start position, 1 moves it 220
        /// units down, and 2 or any other value moves it 420 units down.
        /// </summary>
        private void SetSelectPos(int star)
        {
            switch (star)
            {
                case -1:
                case 0:
                    SelectFlag.GetComponent<RectTransform>().anchoredPosition = _startPos;
                    break;
                case 1:
                    SelectFlag.GetComponent<RectTransform>().anchoredPosition = new Vector2(_startPos.x, _startPos.y - 220);
                    break;
                case 2:
                    SelectFlag.GetComponent<RectTransform>().anchoredPosition = new Vector2(_startPos.x, _startPos.y - 420);
                    break;
                default:
                    SelectFlag.GetComponent<RectTransform>().anchoredPosition = new Vector2(_startPos.x, _startPos.y - 420);
                    break;
            }
        }
    }
}
