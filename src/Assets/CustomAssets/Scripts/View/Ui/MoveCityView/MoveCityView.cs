/*
 * Runs the screen for choosing where to move the player's city, or where to place an alliance
 * building, on the world map. While it is enabled it sets WorldMapData.IsMoveCity and listens to
 * SelectedTileFxModel, so tile selection can switch the confirm buttons on and off. Start wires up
 * the buttons and shows the city models through a camera that renders into a RawImage. Each
 * Refresh picks one of three confirm buttons. The item and gold buttons ask for confirmation and
 * then send ReqMoveCity for the map centre tile; any server reply closes the window. OnDisable
 * undoes the flag, the texture and the models.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Ui.MoveCityModelView;
using Assets.CustomAssets.Scripts.ModelView.World;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.MoveCityView
{
    public class MoveCityView : Window<MoveCityModelView>
    {
        [SerializeField]
        protected Button CancelBtn;

        [SerializeField]
        protected Text CancelBtnText;


        [SerializeField]
        protected Button ConfirmBtnItem;

        [SerializeField]
        protected Text ConfirmBtnItemText;
        [SerializeField]
        protected GameObject ConfirmBtnItemObj;
        [SerializeField]
        protected Button ConfirmBtnRes;
        [SerializeField]
        protected GameObject ConfirmBtnResObj;
        [SerializeField]
        protected CodOriginalButton ConfirmBtn;
        [SerializeField]
        protected GameObject ConfirmBtnObj;

        [SerializeField]
        protected Text ValueText;
        [SerializeField]
        protected Text ResBtnText;

        [SerializeField]
        protected Image ItemImage;

        [SerializeField]
        protected Image ResmImage;

        /// <summary>
        /// The Inspector value is overwritten in Awake, so the gold price always comes from the
        /// settings row. UpdateView shows this price, and OnBtnResCall checks it and sends it.
        /// </summary>
        [SerializeField]
        protected int CostGoldVlaue;

        [SerializeField]
        protected Text TitleText;

        [SerializeField]
        protected RawImage CityRawImage;
        
        [SerializeField]
        protected Camera CityCamera;

        [SerializeField]
        protected GameObject UserCity;
        
        /// <summary>
        /// Created once by InitCityDisplayCamera and shared by CityCamera and CityRawImage.
        /// OnDisable releases it and sets it back to null.
        /// </summary>
        private RenderTexture _cityRenderTexture;
        
        /// <summary>
        /// Holds the move-city item found by the last UpdateView. It is null when the gold button
        /// is showing, and OnBtnItemCall then sends nothing.
        /// </summary>
        private ProtoItem _item;
        
        private void Awake()
        {
            CostGoldVlaue = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).MoveCityCost;
        }

        protected void OnEnable()
        {
            // Lets the tile selection outside this window turn the confirm buttons on or off. It
            // is removed in OnDisable so a closed window receives no calls.
            SelectedTileFxModel.MoveButtonIsEnableAction += SetMoveButtonEnable;
            // The flag stays true only while this window is enabled. The event is posted right
            // after the flag changes so that listeners read the new value.
            NoObjSingleton<WorldMapData>.Instance.IsMoveCity = true;
            FunUtil.SafePostEvent(EventHelper.OnMoveCityState);
        }

        protected void OnDisable()
        {
            SelectedTileFxModel.MoveButtonIsEnableAction -= SetMoveButtonEnable;
            NoObjSingleton<WorldMapData>.Instance.IsMoveCity = false;
            FunUtil.SafePostEvent(EventHelper.OnMoveCityState);
            // The texture is freed before the models are destroyed. Start is the only caller of
            // InitCityDisplayCamera, so nothing in this class creates the texture again.
            ReleaseCityRenderTexture();
            UserCity.SetActive(false);
            // Destroys the city models that Start moved under UserCity. The null check covers a
            // window that was opened without city data.
            if (ModelView.CityParam != null)
            {
                foreach (var kv in ModelView.CityParam.UserCityList)
                {
                    Destroy(kv.Value);
                }
            }
            // Pairs with the post in Start, so the alliance-move state is switched off whenever
            // the window goes away.
            Utility.SafePostEvent(SelectedTileFxModel.MoveAllianceAction, false);
        }
        
        protected void Start()
        {
            // Posts true only when the window is placing an alliance building, and false for every
            // other move type.
            Utility.SafePostEvent(SelectedTileFxModel.MoveAllianceAction, NoObjSingleton<WorldMapData>.Instance.MoveCityState == MoveCityType.BuildingAllianceBuilding);
            CancelBtn.onClick.AddListener(OnBackClick);
            CancelBtn.tag = "BackBtn";

            ConfirmBtnItem.onClick.AddListener(OnBtnItemClick);
            ConfirmBtnRes.onClick.AddListener(OnBtnResClick);
            ConfirmBtn.onValueChanged += OnConfirmClick;
            TitleText.text = LangUtil.GetString("UI_World_Button_Transport_City");
            CancelBtnText.text = LangUtil.GetString("UI_Button_Cancel");
            ConfirmBtnItemText.text = LangUtil.GetString("UI_Button_Sure");
            ResBtnText.text = LangUtil.GetString("UI_Button_Sure");
            ResmImage.sprite = CODUtil.GetResIconSpriteSmallByType(ResourceType.Gold);
            InitCityDisplayCamera();
            // Places each city model from CityParam under UserCity so that CityCamera can render
            // it. Entries whose model has already been destroyed fail the Unity truth test and are
            // skipped.
            if (ModelView.CityParam != null)
            {
                CODUtil.ClearAllChild(UserCity);
                var userCityList = ModelView.CityParam.UserCityList;
                foreach (var kv in userCityList)
                {
                    if (kv.Value)
                    {
                        kv.Value.transform.parent = UserCity.transform;
                        CODUtil.SetObjLayer(UserCity, "UI3DModel");
                        // Every model first gets this position, scale and rotation. The switch
                        // below then replaces only the position for keys 1 to 6; key 0 and any
                        // other key keep this position.
                        kv.Value.transform.localPosition = new Vector3(72f, -49f, 24f);
                        kv.Value.transform.localScale = new Vector3(100f, 100f, 100f);
                        kv.Value.transform.localRotation = Quaternion.Euler(new Vector3(1.237f, -46f, 2f));
                        kv.Value.gameObject.SetActive(true);
                        // For example, key 3 ends at (-70, 0, 0) and key 6 at (70, 0, 0), while
                        // keys 1, 2, 4 and 5 sit at ±36 on x and ±60 on z.
                        switch (kv.Key)
                        {
                            case 0:
                                break;
                            case 1:
                                kv.Value.transform.localPosition = new Vector3(36f, 0f, 60f);
                                break;
                            case 2:
                                kv.Value.transform.localPosition = new Vector3(-36f, 0f, -60f);
                                break;
                            case 3:
                                kv.Value.transform.localPosition = new Vector3(-70f, 0f, 0f);
                                break;
                            case 4:
                                kv.Value.transform.localPosition = new Vector3(-36f, 0f, 60f);
                                break;
                            case 5:
                                kv.Value.transform.localPosition = new Vector3(36f, 0f, -60f);
                                break;
                            case 6:
                                kv.Value.transform.localPosition = new Vector3(70f, 0f, 0f);
                                break;
                        }
                    }
                }
            }
        }
        private void InitCityDisplayCamera()
        {
            // The null check means repeated calls reuse the existing 600×600 texture with its
            // 24-bit depth buffer. SetNativeSize then sizes the RawImage to 600×600.
            if (_cityRenderTexture == null)
            {
                _cityRenderTexture = new RenderTexture(600, 600, 24);
                CityCamera.targetTexture = _cityRenderTexture;
                CityRawImage.texture = _cityRenderTexture;
                CityRawImage.SetNativeSize();
                CityCamera.enabled = true;
            }
        }

        private void ReleaseCityRenderTexture()
        {
            if (_cityRenderTexture != null)
            {
                _cityRenderTexture.Release();
                _cityRenderTexture = null;
            }
        }

        private void UpdateView()
        {
            // In alliance-building mode only the plain confirm button is shown, and its enable
            // state is left to SelectedTileFxModel.
            if (NoObjSingleton<WorldMapData>.Instance.MoveCityState == MoveCityType.BuildingAllianceBuilding)
            {
                ConfirmBtnItemObj.SetActive(false);
                ConfirmBtnObj.SetActive(true);
                ConfirmBtnResObj.SetActive(false);
            }
            else
            {
                // The item path takes priority: gold is offered only when the player has no
                // move-city item.
                _item = PlayerModel.PlayerData.GetMoveCityProtoItem();
                if (_item == null)
                {
                    ConfirmBtnItemObj.SetActive(false);
                    ConfirmBtnObj.SetActive(false);
                    ConfirmBtnResObj.SetActive(true);
                    ValueText.text = CostGoldVlaue.ToString();
                    var goldNumber = PlayerModel.PlayerData.GetAllResourceByResourceType(ResourceType.Gold);
                    // For example, with a cost of 500 and 400 gold, the gold button shows "500"
                    // but is disabled and greyed.
                    SetMoveButtonEnable(CostGoldVlaue <= goldNumber);
                }
                else
                {
                    // The icon is looked up by the item's config ItemId, while OnBtnItemCall sends
                    // the item's own Id.
                    Item itemdata = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_item.ItemId);
                    ItemImage.sprite = CODUtil.GetSpriteByName(itemdata.Icon, CODUtil.DefaultItemIcon);
                    ConfirmBtnItemObj.SetActive(true);
                    ConfirmBtnResObj.SetActive(false);
                    ConfirmBtnObj.SetActive(false);
                    SetMoveButtonEnable(_item.Count > 0);
                }
            }
        }

        /// <summary>
        /// Called by UpdateView and by SelectedTileFxModel. Greying is applied only to buttons that
        /// are active at that moment, so a hidden button keeps whatever grey state it had before.
        /// </summary>
        private void SetMoveButtonEnable(bool isEnable)
        {
            ConfirmBtn.interactable = isEnable;
            ConfirmBtnRes.enabled = isEnable;
            ConfirmBtnItem.enabled = isEnable;
            if (ConfirmBtnItem.gameObject.activeSelf)
            {
                UiEffectTool.SetImageGray(ConfirmBtnItem.GetComponent<Image>(), !isEnable);
            }
            if (ConfirmBtnRes.gameObject.activeSelf)
            {
                UiEffectTool.SetImageGray(ConfirmBtnRes.GetComponent<Image>(), !isEnable);
            }
            if (ConfirmBtn.gameObject.activeSelf)
            {
                UiEffectTool.SetImageGray(ConfirmBtn.GetComponent<Image>(), !isEnable);
            }
        }

        private void OnConfirmClick()
        {
            AllianceBuilding allianceBuilding =
                GdsManager.Instance.GetGds<GdsAllianceBuilding>().GetItemById(ModelView.CityParam.AllianceBuildingId);
            // A building with Tab 1 is rejected only when the check returns 2. Every other
            // building needs the check to return exactly 1. Both checks use the current map centre
            // tile.
            if (allianceBuilding.Tab == 1)
            {
                if (PlayerModel.PlayerData.CheckBuildAllianceBuildingAble(
                    NoObjSingleton<WorldMapData>.Instance.MapCenterPoint.X,
                    NoObjSingleton<WorldMapData>.Instance.MapCenterPoint.Z) == 2)
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Building_Unplacable"));
                    return;
                }
            }
            else if(PlayerModel.PlayerData.CheckBuildAllianceBuildingAble(
                NoObjSingleton<WorldMapData>.Instance.MapCenterPoint.X,
                NoObjSingleton<WorldMapData>.Instance.MapCenterPoint.Z) != 1)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Building_Error_In_Territory"));
                return;
            }
            // The build request is sent and the window closes straight away; no success or error
            // callback is passed here.
            PlayerNetManager.BuildAllianceBuildingInWorld(ModelView.CityParam.AllianceBuildingId,NoObjSingleton<WorldMapData>.Instance.MapCenterPoint);
            OnBackClick();
        }

        private void OnBtnResClick()
        {
            // Only opens a confirmation box; the request is sent from OnBtnResCall when the player
            // confirms.
            var msgbox = new MessageBoxInfo();
            msgbox.Contents = LangUtil.GetString("IDS_Error_Transport_Confirm");
            msgbox.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            msgbox.ConfirnAction = OnBtnResCall;
            msgbox.CancelText = LangUtil.GetString("UI_Button_Cancel");
            msgbox.CancelAction = CancelFun;
            Singleton<MessageBoxManager>.Instance.Show(msgbox);
        }
        private void OnBtnItemClick()
        {
            var msgbox = new MessageBoxInfo();
            msgbox.Contents = LangUtil.GetString("IDS_Error_Transport_Confirm");
            msgbox.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            msgbox.ConfirnAction = OnBtnItemCall;
            msgbox.CancelText = LangUtil.GetString("UI_Button_Cancel");
            msgbox.CancelAction = CancelFun;
            Singleton<MessageBoxManager>.Instance.Show(msgbox);
        }

        private void CancelFun()
        {
            
        }
        
        private void OnBtnResCall()
        {
            // Gold is checked again at confirm time because it may have changed since UpdateView
            // enabled the button.
            var goldNumber = PlayerModel.PlayerData.GetAllResourceByResourceType(ResourceType.Gold);
            if (CostGoldVlaue <= goldNumber)
           {
               var reqMoveCity = new ReqMoveCity();
               // The gold path sends cost type 2 with the gold amount as its value, and the
               // position is the current map centre tile.
               reqMoveCity.CostType = 2;
               reqMoveCity.CostValue = CostGoldVlaue;
               reqMoveCity.Position = new TileCoordinate();
               reqMoveCity.Position.X = NoObjSingleton<WorldMapData>.Instance.MapCenterPoint.X;
               reqMoveCity.Position.Z = NoObjSingleton<WorldMapData>.Instance.MapCenterPoint.Z;
               NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqMoveCity, reqMoveCity,
                   OnCallSuccess2, OnCallError);
           } 
            else
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("NetMsgErrorCode_12"));
            }
        }

        private void OnBtnItemCall()
        {
            if (_item != null)
            {
                var reqMoveCity = new ReqMoveCity();
                // The item path sends cost type 1 with the item's Id as its value.
                reqMoveCity.CostType = 1;
                reqMoveCity.CostValue = _item.Id;
                reqMoveCity.Position = new TileCoordinate();
                reqMoveCity.Position.X = NoObjSingleton<WorldMapData>.Instance.MapCenterPoint.X;
                reqMoveCity.Position.Z = NoObjSingleton<WorldMapData>.Instance.MapCenterPoint.Z;
                NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqMoveCity, reqMoveCity, OnCallSuccess1,
                    OnCallError);
            }
        }

        /// <summary>
        /// Both success handlers close the window and then post the map centre point. The reply
        /// bytes are not read.
        /// </summary>
        private void OnCallSuccess1(byte[] data)
        {
            OnBackClick();
            MoveCity();
        }
        private void OnCallSuccess2(byte[] data)
        {
            OnBackClick();
            MoveCity();
        }
        private void OnCallError(int errorCode)
        {
            // The window closes on every error. Only the three result codes below show a tip; any
            // other code closes it silently.
            OnBackClick();
            var code = (CmdWrapper.Types.ResultCode) errorCode;
            switch (code)
            {
                case CmdWrapper.Types.ResultCode.ErrCitiesCannotBePlacedHere:
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Error_Transport_No_Place"));
                    break;
                case CmdWrapper.Types.ResultCode.ResourceNotEnough:
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("NetMsgErrorCode_12"));
                    break;
                case CmdWrapper.Types.ResultCode.ItemNotEnough:
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("NetMsgErrorCode_16"));
                    break;
            }
        }

        private void MoveCity()
        {
            // Posts the map centre tile that the request used to the
            // WorldMapModelView.OnMoveCityPoint listeners.
            Utility.SafePostEvent(WorldMapModelView.OnMoveCityPoint,NoObjSingleton<WorldMapData>.Instance.MapCenterPoint);  
        }

        private void OnBackClick()
        {
            // Closes with no animation and no callback.
            Close(WindowAni.CloseAniNone, null);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Every refresh recomputes which confirm button is visible and whether it is enabled,
            // using current player data.
            UpdateView();
        }
    }
}
