/*
 * Shows the detail window for an alliance building at a world point. The window has a title, a
 * left panel, a right panel and a 3D model that a dedicated camera draws into a RenderTexture
 * shown on a RawImage. Refresh picks the left panel from the building config's Tab and completion
 * state. It picks the right panel from build progress and the point type. Child rects ask for
 * closing or teardown through the static CloseAct and TearSureAct actions, which this window
 * subscribes to while enabled. A building update event reloads the building record and refreshes
 * the panels.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.ModelView.World;
using Assets.CustomAssets.Scripts.View.Ui.Alliance.building;
using Com.Albetro.Cod.Protocol;
using System;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.Components;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceBuildingDetailView : Window<AllianceBuildingDetailModelView>
    {
        /// <summary>
        /// Static, so any child rect can post it without a reference to the window. OnEnable adds
        /// OnBackClick to it and OnDisable removes it.
        /// </summary>
        public static Action CloseAct;
        /// <summary>
        /// Posted by the tear-down buttons of the depot and tower rects; TearDownSure handles it
        /// while this window is enabled.
        /// </summary>
        public static Action TearSureAct;

        [SerializeField]
        protected CodOriginalButton BackBtn;

        [SerializeField]
        protected Text TitleTxt;

        [SerializeField, Header("3D模型相关")]
        protected RawImage Rawimage;
        [SerializeField]
        protected Camera Rawcamera;
        [SerializeField]
        protected Transform ModelRoot;

        [SerializeField]
        protected AllianceBuildInfoRect Buildinfo;

        [SerializeField]
        protected AllianceResourceRect Resourceinfo;

        [SerializeField]
        protected AllianceWareHouseRect WareHouseinfo;

        [SerializeField, Header("建筑内的士兵详情")]
        protected AllianceBuildingDetailBuildRect BuildObj;

        [SerializeField, Header("仓库的控制")]
        protected AllianceBuildingDetailDepotRect DepotObj;

        [SerializeField, Header("箭塔的杀敌")]
        protected AllianceBuildingDetailTowerRect TowerObj;

        /// <summary>
        /// Render target created in InitHeroDisplayCamera on each enable and released in OnDisable.
        /// </summary>
        private RenderTexture _heroDisplayRenderTexture;
        /// <summary>
        /// Camera local position captured on the first enable; Vector3.zero means it has not been
        /// captured yet.
        /// </summary>
        private Vector3 _cameraInitPosition;

        /// <summary>
        /// Instance of the building model under ModelRoot.
        /// </summary>
        private Transform _model;

        #region Unity

        /// <summary>
        /// The render texture is rebuilt here, so its size follows the RawImage rect at each
        /// enable.
        /// </summary>
        private void OnEnable()
        {
            BackBtn.onValueChanged += OnBackClick;
            CloseAct += OnBackClick;
            TearSureAct += TearDownSure;

            EventHelper.AllianceAllianceBuildingUpdate += AllianceAllianceBuildingUpdate;

            InitHeroDisplayCamera();
        }

        private void OnDisable()
        {
            BackBtn.onValueChanged -= OnBackClick;
            CloseAct -= OnBackClick;
            TearSureAct -= TearDownSure;

            EventHelper.AllianceAllianceBuildingUpdate -= AllianceAllianceBuildingUpdate;

            ReleaseHeroDisplayRenderTexture();
        }


        /// <summary>
        /// Runs once, after the first OnEnable, so the camera's initial position is already
        /// captured when the model is placed.
        /// </summary>
        private void Start()
        {
            CreatModel();
        }

        #endregion

        /// <summary>
        /// Loads the model named in the building config and parents it under ModelRoot. It hides
        /// the model's L, R and Fire children when they exist, centres it and puts its whole
        /// hierarchy on the UI3DModel layer. With size and len both 0, the camera is placed back at
        /// its captured initial position.
        /// </summary>
        private void CreatModel()
        {
            if (_model != null)
            {
                GameObject.Destroy(_model);
            }

            AllianceBuilding gdsitem = GdsManager.Instance.GetGds<GdsAllianceBuilding>().GetItemById(ModelView.Data.Point.AllianceBuilding.ConfigId);

            float size = 0;
            float len = 0;
            Rawcamera.transform.localPosition = new Vector3(_cameraInitPosition.x, _cameraInitPosition.y + size, _cameraInitPosition.z - 1.4f * len);

            Transform model = CODAssetManager.Load<Transform>(gdsitem.Model);
            _model = Utility.AddChildAsLastSibling(model, ModelRoot);

            Transform tran = _model.Find("L");
            if (tran != null)
            {
                tran.gameObject.SetActive(false);
            }
            tran = _model.Find("R");
            if (tran != null)
            {
                tran.gameObject.SetActive(false);
            }
            tran = _model.Find("Fire");
            if (tran != null)
            {
                tran.gameObject.SetActive(false);
            }

            _model.localPosition = Vector3.zero;


            _model.ChangeLayersRecursively("UI3DModel");
        }


        /// <summary>
        /// Replaces the point's building with the latest record for the same Id before redrawing,
        /// so the panels read current progress and stock.
        /// </summary>
        private void AllianceAllianceBuildingUpdate()
        {
            ModelView.Data.Point.AllianceBuilding = PlayerModel.PlayerData.GetAllianceBuildingInfoById(ModelView.Data.Point.AllianceBuilding.Id);
            Refresh();
        }

        #region on Click

        // click close
        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Requires the building permission; without it, shows a tip and stops. With the permission
        /// it asks for confirmation, naming the building, and TearSure runs only on confirm.
        /// </summary>
        private void TearDownSure()
        {
            if (!PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeBuilding))
            {
                MessageBoxManager.Instance.ShowFloatTip("no permission!");
                return;
            }

            AllianceBuilding gdsitem = GdsManager.Instance.GetGds<GdsAllianceBuilding>().GetItemById(ModelView.Data.Point.AllianceBuilding.ConfigId);
            MessageBoxInfo info = new MessageBoxInfo();
            info.Title = LangUtil.GetString("IDS_Alliance_Building_Remove");
            info.Contents = LangUtil.GetString("IDS_Alliance_Building_Remove_Confirm", LangUtil.GetString(gdsitem.Name));
            info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            info.CancelText = LangUtil.GetString("UI_Common_Cancel");
            info.ConfirnAction = TearSure;
            MessageBoxManager.Instance.Show(info);
        }

        /// <summary>
        /// Coordinate and type are copied into locals before the window closes, and the response
        /// callback reads only these copies. The callback's second argument is true for every point
        /// type except the tower.
        /// </summary>
        private void TearSure()
        {
            TileCoordinate tp = ModelView.Data.Point.Coord;
            WorldPointType wpt = ModelView.Data.Point.Type;
            PlayerNetManager.TearDownAllianceBuilding(ModelView.Data.Point.AllianceBuilding.Id, (byte[] data) => { Utility.SafePostEvent(WorldMapModelView.OnAllianceBuildingRemove, tp, wpt != WorldPointType.PointtypeAlliancebuildingTower); });
            OnBackClick();
        }

        #endregion

        /// <summary>
        /// dataChangedInfos is not used; every call redraws the title and both panels from
        /// ModelView.Data.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            AllianceBuilding gdsitem = GdsManager.Instance.GetGds<GdsAllianceBuilding>().GetItemById(ModelView.Data.Point.AllianceBuilding.ConfigId);
            TitleTxt.text = LangUtil.GetString(gdsitem.Name);

            FillBuildingData();
            FreshRight();
        }

        /// <summary>
        /// Unfinished buildings and Tab 1 show the build info panel. For finished buildings, Tab 2
        /// shows resource info, Tab 3 hides all three panels and Tab 4 shows the warehouse. Any
        /// other Tab leaves the panels as they were.
        /// </summary>
        private void FillBuildingData()
        {
            AllianceBuilding build = GdsManager.Instance.GetGds<GdsAllianceBuilding>().GetItemById(ModelView.Data.Point.AllianceBuilding.ConfigId);

            // 是否显示build构建的样子
            if (!ModelView.Data.Point.AllianceBuilding.Complete || build.Tab == 1)
            {
                Buildinfo.gameObject.SetActive(true);
                Resourceinfo.gameObject.SetActive(false);
                WareHouseinfo.gameObject.SetActive(false);

                Buildinfo.SetData(ModelView.Data.Point.AllianceBuilding);
                return;
            }

            switch (build.Tab)
            {
                case 2:
                    Buildinfo.gameObject.SetActive(false);
                    Resourceinfo.gameObject.SetActive(true);
                    WareHouseinfo.gameObject.SetActive(false);

                    Resourceinfo.SetData(ModelView.Data.Point);
                    break;
                case 3:
                    Buildinfo.gameObject.SetActive(false);
                    Resourceinfo.gameObject.SetActive(false);
                    WareHouseinfo.gameObject.SetActive(false);
                    break;
                case 4:
                    Buildinfo.gameObject.SetActive(false);
                    Resourceinfo.gameObject.SetActive(false);
                    WareHouseinfo.gameObject.SetActive(true);

                    WareHouseinfo.SetData();
                    break;
            }
        }

        /// <summary>
        /// While BuildValue is below TotalBuildValue, the build rect is shown whatever the point
        /// type. It gets the assist marches only when BuildSpeed is not negative. Finished
        /// buildings pick their rect by point type, and unlisted types fall back to the same build
        /// rect setup.
        /// </summary>
        private void FreshRight()
        {
            // 没有建造完成的时候都是build
            if (ModelView.Data.Point.AllianceBuilding.BuildValue < ModelView.Data.Point.AllianceBuilding.TotalBuildValue)
            {
                BuildObj.gameObject.SetActive(true);
                BuildObj.SetPoint(ModelView.Data.Point);
                if (ModelView.Data.Point.AllianceBuilding.BuildSpeed >= 0)
                {
                    BuildObj.SetData(ModelView.Data.Point.AllianceBuilding.AssistMarchs);
                }


                BuildObj.SetAllianceBuildingId(ModelView.Data.Point.AllianceBuilding.Id);
                DepotObj.gameObject.SetActive(false);
                TowerObj.gameObject.SetActive(false);
                return;
            }

            switch (ModelView.Data.Point.Type)
            {
                case WorldPointType.PointtypeAlliancebuildingDepot:
                    BuildObj.gameObject.SetActive(false);
                    TowerObj.gameObject.SetActive(false);

                    DepotObj.gameObject.SetActive(true);
                    // Capacity is WarehouseCapacity plus command centre level times
                    // WarehouseCapacityBoost, or 0 when setting 1 is missing. For example, 100000
                    // + 5 × 20000 = 200000.
                    int sum = 0;
                    UFramework.Setting gobal = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
                    if (gobal != null)
                    {
                        sum = gobal.WarehouseCapacity + PlayerModel.PlayerData.GetBuildingLevelByTypeId((int)BuildingType.CommandCenter) * gobal.WarehouseCapacityBoost;
                    }
                    // SetTotal runs before SetAddOrMinue, so the allowance that the put-in clamp
                    // reads is already set when the mode is applied. Put-in mode is chosen when
                    // the window data type is WareHousePutIn.
                    DepotObj.SetTotal(sum);
                    DepotObj.SetTarget(ModelView.Data.Point.Coord);
                    DepotObj.SetAddOrMinue(ModelView.Data.Type == AllianceBuildingDetailEnum.WareHousePutIn);
                    break;
                case WorldPointType.PointtypeAlliancebuildingResource:
                    // The building's function bytes are parsed as resource info to get the
                    // MarchSimpleInfo handed to the build rect.
                    AllianceBuildingFunctionResourceInfo resourceInfo = AllianceBuildingFunctionResourceInfo.Parser.ParseFrom(ModelView.Data.Point.AllianceBuilding.AllianceBuildingFunction);
                    BuildObj.gameObject.SetActive(true);
                    BuildObj.SetPoint(ModelView.Data.Point);
                    BuildObj.SetMarchInfo(resourceInfo.MarchSimpleInfo);

                    BuildObj.SetAllianceBuildingId(ModelView.Data.Point.AllianceBuilding.Id);
                    DepotObj.gameObject.SetActive(false);
                    TowerObj.gameObject.SetActive(false);
                    break;
                case WorldPointType.PointtypeAlliancebuildingTower:
                    BuildObj.gameObject.SetActive(false);
                    DepotObj.gameObject.SetActive(false);

                    TowerObj.gameObject.SetActive(true);
                    // The tower rect requests its log from the server using this building Id.
                    TowerObj.SetTowerId(ModelView.Data.Point.AllianceBuilding.Id);
                    break;
                default:
                    BuildObj.gameObject.SetActive(true);
                    BuildObj.SetPoint(ModelView.Data.Point);
                    if (ModelView.Data.Point.AllianceBuilding.BuildSpeed >= 0)
                    {
                        BuildObj.SetData(ModelView.Data.Point.AllianceBuilding.AssistMarchs);
                    }
                    
                    BuildObj.SetAllianceBuildingId(ModelView.Data.Point.AllianceBuilding.Id);
                    DepotObj.gameObject.SetActive(false);
                    TowerObj.gameObject.SetActive(false);
                    break;
            }
        }

        /// <summary>
        /// Releases any earlier texture first. It then creates one that matches the RawImage rect
        /// in pixels, with a 24-bit depth buffer, and points both the camera and the image at it.
        /// </summary>
        private void InitHeroDisplayCamera()
        {
            ReleaseHeroDisplayRenderTexture();
            _heroDisplayRenderTexture = new RenderTexture((int)Rawimage.rectTransform.rect.width, (int)Rawimage.rectTransform.rect.height, 24);
            Rawcamera.targetTexture = _heroDisplayRenderTexture;
            Rawimage.texture = _heroDisplayRenderTexture;
            Rawcamera.enabled = true;

            // Captured only once, because CreatModel positions the camera relative to this value.
            if (_cameraInitPosition == Vector3.zero)
            {
                _cameraInitPosition = Rawcamera.transform.localPosition;
            }
        }

        /// <summary>
        /// Release frees the texture's GPU memory; the field is then set to null, so a second call
        /// does nothing.
        /// </summary>
        private void ReleaseHeroDisplayRenderTexture()
        {
            if (_heroDisplayRenderTexture != null)
            {
                _heroDisplayRenderTexture.Release();
                _heroDisplayRenderTexture = null;
            }
        }
    }
}
