/*
 * Runs the road-editing window, whose toggles switch the road model view between paving roads,
 * removing roads, electric preview and moving buildings. Each Refresh redraws the mode image, the
 * status text and the title from static flags on RoadRootModelView. Toggle and button handlers are
 * attached in OnEnable and detached in OnDisable, so a disabled window reacts to none of them. The
 * window closes through the close button or OnRoadEditDone. OnDestroy undoes the editing session:
 * it resets the road edit model, posts the electric-preview and UI-enable events, and clears any
 * building left in move mode.
 */
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui.RoadBuild;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.ModelView.Road;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace Assets.CustomAssets.Scripts.View.Ui.RoadBuild
{
    /// <summary>
    /// Window&lt;RoadBuildModelView&gt; supplies ModelView, Refresh and Close. Most of what is
    /// displayed comes from static RoadRootModelView flags rather than from ModelView itself.
    /// </summary>
    public class RoadBuildView : Window<RoadBuildModelView>
    {
        [SerializeField]
        protected Text TitleTxt;

        [SerializeField]
        protected Button CloseButton;

        /// <summary>
        /// 铺路状态下的图片
        /// </summary>
        [SerializeField]
        protected GameObject BuildRoadImage;

        /// <summary>
        /// 拆路状态下的图片
        /// </summary>
        [SerializeField]
        protected GameObject DesRoadImage;

        /// <summary>
        /// 状态文本
        /// </summary>
        [SerializeField]
        protected Text StateText;

        /// <summary>
        /// 电用toogle组件
        /// </summary>
        [SerializeField]
        protected CodToggle ElectToggle;

        /// <summary>
        /// 铺路的toogle组件
        /// </summary>
        [SerializeField]
        protected CodToggle BuildRoadToggle;

        /// <summary>
        /// 拆路的toogle组件
        /// </summary>
        [SerializeField]
        protected CodToggle DestroyRoadToggle;

        /// <summary>
        /// Toggle for building-move mode. Its value goes to ModelView.SetMovingBuildingState, and
        /// the title text switches while RoadRootModelView.IsMovingBuilding is set.
        /// </summary>
        [SerializeField]
        protected CodToggle MoveBuildingToggle;
        

        /// <summary>
        /// Ignores dataChangedInfos and rebuilds the mode image and texts from the current flags on
        /// every call.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshState();
            RefreshRoadInfoText();
        }

        #region 事件监听
        protected void OnEnable()
        {
            CloseButton.onClick.AddListener(OnCloseButton);
            ElectToggle.onValueChanged += OnElectToggleChanged;
            BuildRoadToggle.onValueChanged += OnBuildRoadToggleChanged;
            DestroyRoadToggle.onValueChanged += OnDestroyRoadToggleChanged;
            MoveBuildingToggle.onValueChanged += OnMoveBuildingToggleChanged;
        }

        protected void OnDisable()
        {
            CloseButton.onClick.RemoveListener(OnCloseButton);
            ElectToggle.onValueChanged -= OnElectToggleChanged;
            BuildRoadToggle.onValueChanged -= OnBuildRoadToggleChanged;
            DestroyRoadToggle.onValueChanged -= OnDestroyRoadToggleChanged;
            MoveBuildingToggle.onValueChanged -= OnMoveBuildingToggleChanged;
        }

        /// <summary>
        /// Public entry for finishing an edit; it closes the window exactly as the close button
        /// does.
        /// </summary>
        public void OnRoadEditDone()
        {
            OnCloseButton();
        }

        #endregion

        /// <summary>
        /// Runs when the window object is destroyed, not merely hidden. Road edit data is reset
        /// first, then OnPreviewElectric is posted so listeners redraw the preview, and
        /// EnableUIAction re-enables other UI. Any moving building is taken out of move mode before
        /// the static reference is dropped, so the next session starts with no building moving.
        /// </summary>
        private void OnDestroy()
        {
            ModelView.RoadRootModelView.ResetRoadInEditorModel();
            Utility.SafePostEvent(EventHelper.OnPreviewElectric);
            Utility.SafePostEvent(EventHelper.EnableUIAction);
            if (BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                BuildingBaseModelView.MovingBuildingBaseModelView.IsInMoveMode = false;
                BuildingBaseModelView.MovingBuildingBaseModelView = null;
            }
            RoadRootModelView.IsMovingBuilding = false;
        }

        #region 关闭按钮点击事件
        
        private void OnCloseButton()
        {
            // Closes with no close animation and a null callback.
            Close(WindowAni.CloseAniNone, null);
        }
        #endregion

        #region 电的toogle回调

        private void OnElectToggleChanged(bool isOn)
        {
            // The preview flag is stored before the event is posted, so listeners that read the
            // model view see the new value.
            ModelView.SetElectricPreview(isOn);
            Utility.SafePostEvent(EventHelper.OnPreviewElectric);
        }
        #endregion

        #region 铺路toogle回调

        private void OnBuildRoadToggleChanged(bool isOn)
        {
            ModelView.SetBuildRoadState(isOn);
        }
        #endregion

        #region 拆路toogle回调
        /// <summary>
        /// Removing is treated as the inverse of paving: switching this toggle on sets the build
        /// state to false. The selection is cleared first, so tiles picked for paving are not
        /// carried into removal.
        /// </summary>
        private void OnDestroyRoadToggleChanged(bool isOn)
        {
            ModelView.RoadRootModelView.ClearAllSelectData();
            ModelView.SetBuildRoadState(!isOn);
        }
        #endregion

        #region 移动建筑
        private void OnMoveBuildingToggleChanged(bool isOn)
        {
            ModelView.SetMovingBuildingState(isOn);
        }
        #endregion

        #region 刷新状态
        /// <summary>
        /// When neither flag is set, both images keep their current state. If both are set, the
        /// remove check runs last, so the remove image wins.
        /// </summary>
        private void RefreshState()
        {
            if(RoadRootModelView.IsEditorBuildRoad)
            {
                BuildRoadImage.SetActive(true);
                DesRoadImage.SetActive(false);
            }

            if(RoadRootModelView.IsEditorDestroyRoad)
            {
                BuildRoadImage.SetActive(false);
                DesRoadImage.SetActive(true);
            }
        }

        #region 铺路状态下的文本信息
        /// <summary>
        /// Texts are chosen in a fixed order (paving, then removing, then moving), so a later
        /// matching branch overwrites StateText. Each road mode has two strings chosen by whether
        /// any road is selected. For example, paving with nothing selected shows
        /// UI_Road_Text_Info_Pave, and after a tile is picked it shows UI_Road_Text_Info_Pave2. The
        /// title is set on every call.
        /// </summary>
        private void RefreshRoadInfoText()
        {
            if (RoadRootModelView.IsEditorBuildRoad)
            {
                if (RoadRootModelView.HasSomeRoadSelected)
                {
                    StateText.text = LangUtil.GetString("UI_Road_Text_Info_Pave2");
                }
                else
                {
                    StateText.text = LangUtil.GetString("UI_Road_Text_Info_Pave");
                }

            }

            if (RoadRootModelView.IsEditorDestroyRoad)
            {
                if (RoadRootModelView.HasSomeRoadSelected)
                {
                    StateText.text = LangUtil.GetString("UI_Road_Text_Info_Remove2");
                }
                else
                {
                    StateText.text = LangUtil.GetString("UI_Road_Text_Info_Remove");
                }
            }

            if(RoadRootModelView.IsMovingBuilding)
            {
                StateText.text = LangUtil.GetString("IDS_LandEdit_Details_Move");
                TitleTxt.text = LangUtil.GetString("IDS_LandEdit_Title_Move");
            }
            else
            {
                TitleTxt.text = LangUtil.GetString("UI_Road_Title_Road");
            }

        }
        #endregion
        #endregion
    }
}
