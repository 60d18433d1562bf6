/*
 * Shows the scout details for the world point held by the model view. It lists the coordinates as
 * a clickable link, the scout cost from setting row 1, the travel time from the player's own
 * coordinates, and an icon and name for a player or alliance building. Refresh rebuilds every text
 * through InitUI. OnEnable and OnDisable add and remove the same four listeners, so showing the
 * window again does not stack handlers. DetectGo compares the player's Can resource with the cost.
 * If there is too little, it opens the buy window and waits on a static success event before
 * sending the scout march. Otherwise it sends the march at once and closes the window.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.World;
using Assets.CustomAssets.Scripts.View.Ui.MessageBox;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using AllianceBuilding = UFramework.AllianceBuilding;
using Assets.CustomAssets.Scripts.Model;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    public class DetectView : Window<DetectModelView>
    {
        [SerializeField] protected Text Title;

        [SerializeField] protected Text UserName;

        [SerializeField] protected Text CoordNum;

        [SerializeField] protected Text ResText;

        [SerializeField] protected Text ResNum;

        [SerializeField] protected Text TimeText;

        [SerializeField] protected Text TimeNum;

        [SerializeField] protected Button MaskBackBtn;

        [SerializeField] protected Button BackBtn;

        [SerializeField] protected Button DetectBtn;

        [SerializeField] protected Image Icon;
        [SerializeField] protected Button AddFavorite;

        public DetectView()
        {

        }

        /// <summary>
        /// Called with any change info, but the whole UI is rebuilt regardless.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            InitUI();
        }


        void OnEnable()
        {
            MaskBackBtn.tag = "BackBtn";
            BackBtn.tag = "BackBtn";


            EDebug.Log(PlayerModel.PlayerData.Icon);
            MaskBackBtn.onClick.AddListener(CloseWindow);
            BackBtn.onClick.AddListener(CloseWindow);
            DetectBtn.onClick.AddListener(DetectGo);
            AddFavorite.onClick.AddListener(AddFavoriteClick);
            CommonViewUtil.SetBgColor(MaskBackBtn.GetComponent<Image>());

        }

        void OnDisable()
        {
            MaskBackBtn.onClick.RemoveListener(CloseWindow);
            BackBtn.onClick.RemoveListener(CloseWindow);
            DetectBtn.onClick.RemoveListener(DetectGo);
            AddFavorite.onClick.RemoveListener(AddFavoriteClick);

        }

        private void InitUI()
        {
            Title.text = LangUtil.GetString("UI_World_Button_Scout");
            DetectBtn.GetComponentInChildren<Text>().text = LangUtil.GetString("UI_World_Button_Scout");
            BackBtn.GetComponentInChildren<Text>().text = LangUtil.GetString("UI_Common_Cancel");
            // For example, a point at X=12, Z=34 shows "(12,34)".
            CoordNum.text = string.Format("({0},{1})", ModelView.CurrentPointData.Coord.X, ModelView.CurrentPointData.Coord.Z);
            CODUtil.CreateLink(CoordNum, OnCoordinateClick, false);
            ResText.text = LangUtil.GetString("IDS_Name_Scout_Cost");
            ResNum.text = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).ScoutCost.ToString();
            TimeText.text = LangUtil.GetString("IDS_Name_Scout_Duration");
            // The march time is divided by 1000 before formatting, so a returned 90000 is passed
            // on as 90.
            TimeNum.text = CommonUtils.SecondToString(CODUtil.GetScoutMarchTimeByPoint(ModelView.CurrentPointData.Coord, PlayerModel.PlayerData.Coord) / 1000);

            // A player on the point takes precedence over an alliance building. If no sprite is
            // found, the icon keeps whatever sprite it already had.
            if (ModelView.CurrentPointData.PlayerMsg != null)
            {
                //玩家
                Sprite sprite = CODUtil.GetSpriteByName(ModelView.CurrentPointData.PlayerMsg.Icon);
                if (sprite != null)
                {
                    Icon.sprite = sprite;
                }
                UserName.text = ModelView.CurrentPointData.PlayerMsg.NickName;
            }
            else if (ModelView.CurrentPointData.AllianceBuilding != null)
            {
                // The building's display data comes from the alliance building table, looked up by
                // the point's ConfigId.
                AllianceBuilding building =
                    GdsManager.Instance.GetGds<GdsAllianceBuilding>()
                        .GetItemById(ModelView.CurrentPointData.AllianceBuilding.ConfigId);
                Sprite sprite = CODUtil.GetSpriteByName(building.Icon);
                if (sprite != null)
                {
                    Icon.sprite = sprite;
                }
                UserName.text = LangUtil.GetString(building.Name);
            }
            else 
            {
                // With neither a player nor a building, the name is cleared but the icon is left
                // unchanged.
                UserName.text = string.Empty;
            }
        }

        private void OnCoordinateClick()
        {
            // Closes every window and popup, this one included, before moving to the point.
            CODWindowManager.Instance.CloseAllWindowAndPopup();
            CommonViewUtil.GotoWorldPoint(ModelView.CurrentPointData.Coord);

        }

        private void CloseWindow()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void DetectGo()
        {
            // The cost is read again at click time rather than taken from the label shown in
            // InitUI.
            long num = PlayerModel.PlayerData.GetAllResourceByResourceType(ResourceType.Can);
            int cost = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).ScoutCost;
            if (num < cost)
            {
                // Removing before adding keeps exactly one subscription on this static event, even
                // after repeated clicks.
                BuyResourceBoxView.BuyResouceSuccessAction -= OnBuyResourceSuccess;
                BuyResourceBoxView.BuyResouceSuccessAction += OnBuyResourceSuccess;
                // Asks for the full scout cost in Can, not just the shortfall.
                CODWindowManager.Instance.Open(UiViewEnum.BuyResourcesView,
                        new System.Collections.Generic.Dictionary<ResourceType, long>()
                    {
                        {ResourceType.Can, cost}
                    }, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            }
            else
            {
                var marchAction = MarchAction.Scout;
                var weakguideArmyId = new System.Collections.Generic.List<long>();

                // Sends a Scout march to the point with an empty army list and an empty
                // dictionary.
                RequestNetManager.StartMarch(ModelView.CurrentPointData.Coord,
                marchAction,
                weakguideArmyId,
                new System.Collections.Generic.Dictionary<int, int>(),
                0,
                0,
                null,
                null,
                1,
                null);
                // Closes right after sending the request, without waiting for any reply.
                Close(WindowAni.CloseAniNone);
            }

        }

        /// <summary>
        /// Unsubscribes first, so a later purchase does not start a second scout. It then sends the
        /// same march request as DetectGo.
        /// </summary>
        private void OnBuyResourceSuccess()
        {
            BuyResourceBoxView.BuyResouceSuccessAction -= OnBuyResourceSuccess;

            var marchAction = MarchAction.Scout;
            var weakguideArmyId = new System.Collections.Generic.List<long>();

            RequestNetManager.StartMarch(ModelView.CurrentPointData.Coord,
            marchAction,
            weakguideArmyId,
            new System.Collections.Generic.Dictionary<int, int>(),
            0,
            0,
            null,
            null,
            1,
            null);
            Close(WindowAni.CloseAniNone);
        }

        private void AddFavoriteClick()
        {
            CODWindowManager.Instance.CloseAllWindowAndPopup();
            WorldPoint point = ModelView.CurrentPointData;
            CollectionMarkInfo vo = new CollectionMarkInfo();
            // A new coordinate is built and X and Z are copied into it, so the mark does not share
            // point.Coord.
            vo.Coord = new TileCoordinate();
            vo.Coord.X = point.Coord.X;
            vo.Coord.Z = point.Coord.Z;
            vo.Tiletype = (int) point.Type;
            vo.Name = "Blank";
            if (point.ResourceField!=null)
            {
                // Only resource fields supply a level, taken from their CfgId. For other points
                // Level keeps its default.
                vo.Level = point.ResourceField.CfgId;
            }
            CODWindowManager.Instance.Open(UiViewEnum.CollectionMarkView, vo, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }
    }
}
