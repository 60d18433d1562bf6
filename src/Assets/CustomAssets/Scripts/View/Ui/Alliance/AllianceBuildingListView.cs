/*
 * Lists alliance buildings from the GDS table, one tab at a time, and starts placing one on the
 * world map. The four toggles set `_currentType` to 1–4, and `FillRect` rebuilds the rows whose
 * `Tab` matches. A row's build click arrives through the static
 * `AllianceBuildingRect.OnBuildEvent`. It fills a `MoveCityParam` with a preview model, sets the
 * move-city state on `WorldMapData`, opens `MoveCityView`, centres the world camera and closes
 * this window. Every subscription made in `OnEnable` is removed in `OnDisable`.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.ModelView.Ui.MoveCityModelView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceBuildingListView : Window<AllianceBuildingListModelView>
    {
        [SerializeField]
        protected CodOriginalButton BackBtn;

        [SerializeField]
        protected ScrollRect Scroll;

        [SerializeField]
        protected AllianceBuildingRect Rect;

        [SerializeField]
        protected CodToggle Tog1;

        [SerializeField]
        protected CodToggle Tog2;

        [SerializeField]
        protected CodToggle Tog3;

        [SerializeField]
        protected CodToggle Tog4;

        /// <summary>
        /// Rows currently shown under `Scroll.content`. `FillRect` destroys and clears them before
        /// each rebuild, and `OnTog2Select` reads them afterwards.
        /// </summary>
        private readonly List<AllianceBuildingRect> _list = new List<AllianceBuildingRect>();

        /// <summary>
        /// Tab number compared with each GDS item's `Tab`. It starts at 1, so `Start` shows tab 1
        /// first.
        /// </summary>
        private int _currentType = 1;

        /// <summary>
        /// `OnBuildEvent` is static and shared by every row, so only windows that are enabled, and
        /// therefore subscribed, react to a click.
        /// </summary>
        private void OnEnable()
        {
            BackBtn.onValueChanged += OnBackClick;

            Tog1.onValueChanged += OnTog1Select;
            Tog2.onValueChanged += OnTog2Select;
            Tog3.onValueChanged += OnTog3Select;
            Tog4.onValueChanged += OnTog4Select;

            AllianceBuildingRect.OnBuildEvent += OnBuildEvent;
            EventHelper.AllianceAllianceBuildingUpdate += AllianceAllianceBuildingUpdate;
        }


        private void OnDisable()
        {
            BackBtn.onValueChanged -= OnBackClick;


            Tog1.onValueChanged -= OnTog1Select;
            Tog2.onValueChanged -= OnTog2Select;
            Tog3.onValueChanged -= OnTog3Select;
            Tog4.onValueChanged -= OnTog4Select;

            AllianceBuildingRect.OnBuildEvent -= OnBuildEvent;
            EventHelper.AllianceAllianceBuildingUpdate -= AllianceAllianceBuildingUpdate;
        }

        /// <summary>
        /// On an alliance building update, tab 2 goes back through `OnTog2Select` so its extra
        /// disabling pass runs again after the rebuild; the other tabs only rebuild.
        /// </summary>
        private void AllianceAllianceBuildingUpdate()
        {
            if (_currentType == 2)
            {
                OnTog2Select(true);
            }
            else
            {
                FillRect();

            }

        }

        /// <summary>
        /// `obj` is the GDS id of the alliance building whose row was clicked.
        /// </summary>
        private void OnBuildEvent(int obj)
        {
            MoveCityParam mcp = new MoveCityParam();
            mcp.AllianceBuildingId = obj;
            var cityMap = new Dictionary<int, GameObject>();
            var ab = GdsManager.Instance.GetGds<GdsAllianceBuilding>().GetItemById(obj);

            string modelName = ab.Model;
            GameObject cityRender;
            // With an empty model name, a primitive cube stands in as the preview object.
            if (modelName == string.Empty)
            {
                cityRender = GameObject.CreatePrimitive(PrimitiveType.Cube);
            }
            else
            {
                cityRender = CODAssetManager.Load<GameObject>(modelName);
            }
            // The instantiated copy becomes the only entry, under key 0, of the param's city map.
            var city = GameObject.Instantiate(cityRender);
            cityMap[0] = city;
            mcp.UserCityList = cityMap;

            // The world map state is set to building mode for this building id before
            // `MoveCityView` opens.
            NoObjSingleton<WorldMapData>.Instance.MoveCityState = MoveCityType.BuildingAllianceBuilding;
            NoObjSingleton<WorldMapData>.Instance.MoveCityAllianceId = obj;
            CODWindowManager.Instance.Open(UiViewEnum.MoveCityView, mcp);
            // The model view's `Point` becomes the selected coordinate. The `WorldMapView` on the
            // camera's parent scrolls there, and this step is skipped when no world camera exists.
            NoObjSingleton<WorldMapData>.Instance.SelectedCoord = this.ModelView.Point;
            if (WorldMapView.WorldCamera != null)
            {
                var camera = WorldMapView.WorldCamera;
                var scrollView = camera.transform.parent;
                var world = scrollView.GetComponent<WorldMapView>();
                world.OnMoveViewport(NoObjSingleton<WorldMapData>.Instance.SelectedCoord);
            }
            Close();
        }

        private void OnBackClick()
        {
            Close();
        }

        /// <summary>
        /// The toggle handlers ignore the bool argument and rebuild on every call.
        /// </summary>
        private void OnTog1Select(bool obj)
        {
            _currentType = 1;
            FillRect();
        }

        private void OnTog2Select(bool obj)
        {
            _currentType = 2;
            FillRect();

            // `GetAble` is false for rows that were already built and for locked rows, because
            // `SetAble` never ran on them.
            var ok = false;
            //有已经建造了建筑
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i].GetAble() == false)
                {
                    ok = true;
                    break;
                }

            }

            // If any such row exists, every unlocked row is disabled as well. For example, with
            // one built row and two free ones, all three end up non-interactable.
            if (ok)
            {
                for (int i = 0; i < _list.Count; i++)
                {
                    // Locked rows are skipped; `SetGdsData` already turned their button off.
                    if (_list[i].GetLock() == false)
                    {

                        _list[i].SetAble(false);
                    }
                }
            }

        }

        private void OnTog3Select(bool obj)
        {
            _currentType = 3;
            FillRect();
        }

        private void OnTog4Select(bool obj)
        {
            _currentType = 4;
            FillRect();
        }

        private void Start()
        {
            FillRect();
        }

        /// <summary>
        /// Old rows are destroyed first so switching tabs does not stack rows. The list is cleared
        /// at once, even though Unity's `Destroy` takes effect at the end of the frame.
        /// </summary>
        private void FillRect()
        {
            //通过一个类型，获取要填充的列表

            for (int i = 0; i < _list.Count; i++)
            {
                Destroy(_list[i].gameObject);
            }
            _list.Clear();

            var map = GdsManager.Instance.GetGds<GdsAllianceBuilding>().GetAllItem();
            foreach (var item in map)
            {
                if (item.Value.Tab != _currentType)
                {
                    continue;
                }

                // Clones the `Rect` template as the last child of the scroll content, so rows
                // appear in `GetAllItem` enumeration order.
                var action = Utility.AddChildAsLastSibling(Rect, Scroll.content);
                action.SetGdsData(item.Value);
                _list.Add(action);
            }
        }

        /// <summary>
        /// Left empty: the list is built from GDS and player data, not from model view changes.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {

        }
    }
}
