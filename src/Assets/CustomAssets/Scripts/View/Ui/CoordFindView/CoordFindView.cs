/*
 * A window where the player types tile coordinates to jump the world map there. OnEnable wires the
 * buttons, sets localized texts and prefills the inputs with the current viewport point clamped to
 * the map bounds; OnDisable removes the listeners. GoToCoordPos reads the PosX and PosY Text
 * components, not the InputField values. It parses them into a tile, converts that to a world
 * position, posts WorldMapView.QuickGotoTile and closes the window.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.Model.World;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;

namespace Assets.CustomAssets.Scripts.View.Ui.CoordFindView
{
    /// <summary>
    /// “坐标查找”
    /// </summary>
    public class CoordFindView : Window<CoordFindModelView>
    {
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Button CoordGoBtn;
        [SerializeField] protected Text CoordGoBtnText;
        [SerializeField] protected Button CancelBtn;
        [SerializeField] protected Text CancelBtnText;

        [SerializeField] protected Button BackButton;

        [SerializeField] protected InputField InputX;
        [SerializeField] protected InputField InputY;
        [SerializeField] protected Text PosX;
        [SerializeField] protected Text PosY;
        /// <summary>
        /// Holds the coordinates parsed by the last GoToCoordPos; unparsable text gives 0.
        /// </summary>
        public int x, y;
       
        /// <summary>
        /// Listeners are added on every enable and removed in OnDisable, so reopening does not
        /// stack handlers.
        /// </summary>
        protected void OnEnable()
        {
            //跳转坐标
            CoordGoBtn.onClick.AddListener(GoToCoordPos);
            BackButton.onClick.AddListener(OnBackClick);
            CancelBtn.onClick.AddListener(OnCancelBtnClick);
            BackButton.tag = "BackBtn";
            TitleText.text = LangUtil.GetString("IDS_Name_BoardTitle_SerchMap");
            CoordGoBtnText.text = LangUtil.GetString("IDS_Button_Coordinate");
            CancelBtnText.text = LangUtil.GetString("UI_Button_Cancel");
            InitInputText();
            CommonViewUtil.SetBgColor(BackButton.GetComponent<Image>());
        }

        /// <summary>
        /// Clamps the viewport point into [min, max] on both axes, e.g. X 1500 with max width 1200
        /// shows 1200.
        /// </summary>
        public void InitInputText()
        {
            //获取最大边界
            int maxx = NoObjSingleton<WorldMapData>.Instance.WorldMapMaxWidth;
            int maxy = NoObjSingleton<WorldMapData>.Instance.WorldMapMaxHeight;
            int minx = NoObjSingleton<WorldMapData>.Instance.WorldMapMinX;
            int miny = NoObjSingleton<WorldMapData>.Instance.WorldMapMinY;

            //当前位置信息点
            TileCoordinate point = PlayerData.ViewportPoint;
            // Max is applied before min, so if min exceeded max the min bound would win.
            if (point.X >= maxx)
            {
                point.X = maxx;
            }

            if (point.X <= minx)
            {
                point.X = minx;
            }

            // The tile's Z axis is what the Y input shows.
            if (point.Z >= maxy)
            {
                point.Z = maxy;
            }

            if (point.Z <= miny)
            {
                point.Z = miny;
            }

            InputX.text = point.X.ToString();
            InputY.text = point.Z.ToString();
        }

        protected void OnDisable()
        {
            CoordGoBtn.onClick.RemoveListener(GoToCoordPos);
            BackButton.onClick.RemoveListener(OnBackClick);
            CancelBtn.onClick.RemoveListener(OnCancelBtnClick);
        }

        /// <summary>
        /// Both back and cancel close without an animation.
        /// </summary>
        private void OnBackClick()
        {
            this.Close(WindowAni.CloseAniNone);
        }

        private void OnCancelBtnClick()
        {
            this.Close(WindowAni.CloseAniNone);
        }

        private void GoToCoordPos()
        {
            // If either text is empty the window stays open and nothing is posted.
            if (string.IsNullOrEmpty(PosX.text) || string.IsNullOrEmpty(PosY.text))
            {
                return;
            }

            // TryParse writes 0 on failure, and the result is not clamped to the map bounds here.
            int.TryParse(PosX.text, out x);
            int.TryParse(PosY.text, out y);
            TileCoordinate tilecoordinate = new TileCoordinate(x, y);
            Vector3 worldpos = WorldMapHelper.GetPositionByCoord(tilecoordinate);
            // Listeners receive both the world position and the tile coordinate.
            Utility.SafePostEvent(Assets.CustomAssets.Scripts.View.World.WorldMapView.QuickGotoTile, worldpos, tilecoordinate);
            this.Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Nothing reacts to model-view data changes.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
