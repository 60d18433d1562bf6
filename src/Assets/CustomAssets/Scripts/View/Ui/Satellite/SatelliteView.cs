/*
 * Runs the satellite window. It starts in Preview, where only the selector shows. A selection
 * event stores the chosen config row and shows either the simple info panel (unlocked) or the
 * unlock panel (any other state), then swaps the satellite picture. The simple panel's train
 * callback moves the view to Train, which shows only the detail panel filled from the stored row.
 * The back button and Escape step back from Train to Preview, or close the window from Preview.
 * Handlers are attached on enable and detached on disable. On destroy, the server is told which
 * satellite the detail panel last held.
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
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.SatelliteModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Satellite
{
	public class SatelliteView : Window<SatelliteModelView>
	{
		#region 事件监听

        /// <summary>
        /// Panels assigned in the Inspector. Each use of the four rects is guarded by a null check,
        /// so a missing one is just skipped. BackButton is used without a check.
        /// </summary>
        [SerializeField] protected Button BackButton;
        [SerializeField] protected SatelliteSelectRect RectSelectSatellite;
        [SerializeField] protected SatelliteDetailRect RectDetailTrain;
        [SerializeField] protected SatelliteSimpleRect RectSimpleInfo;
        [SerializeField] protected SatelliteUnlockRect RectUnlockInfo;

        /// <summary>
        /// Config row from the latest selection event. Train state and the back action both reuse
        /// it, and it stays null until a selection arrives.
        /// </summary>
        private SatelliteList _currentSeleSatelliteList;
        #endregion

        #region 界面刷新

        [SerializeField] protected Image ImgSatellite;
        [SerializeField] protected RawImage RawImgSatellite;

        /// <summary>
        /// Decides what back does: in Preview it closes the window, in Train it returns to Preview.
        /// </summary>
        private SatelliteViewState _viewState;

		#endregion

        #region Unity回调

        protected override void Awake()
        {
            base.Awake();
            // Starting in Preview hides every panel except the selector until a satellite is
            // picked.
            UpdateViewState(SatelliteViewState.Preview);
        }

        /// <summary>
        /// The train callback is assigned with '=' rather than added, so enabling the view again
        /// replaces it instead of stacking a second copy.
        /// </summary>
        protected void OnEnable()
	    {      
            BackButton.onClick.AddListener(OnBackButtonClick);
	        EventHelper.SatelliteActivateSuccess += this.OnActiveSatellite;
            EventHelper.SatelliteSelectChange += this.OnSelectSatellite;
            if (RectSimpleInfo != null)
            {
                RectSimpleInfo.OnHandleTrain = () =>
                {
                    this.UpdateViewState(SatelliteViewState.Train);
                };
            }
	    }

	    protected void OnDisable()
	    {    
            BackButton.onClick.RemoveListener(OnBackButtonClick);
	        EventHelper.SatelliteActivateSuccess -= this.OnActiveSatellite;
            EventHelper.SatelliteActivateSuccess -= this.OnActiveSatellite;
            EventHelper.SatelliteSelectChange -= this.OnSelectSatellite;
        }

        /// <summary>
        /// Before teardown, asks the server to show the satellite the detail panel last displayed,
        /// if it has one.
        /// </summary>
        protected override void OnDestroy()
        {        
            if (this.RectDetailTrain != null)
            {
                var currSatelliteInfo = this.RectDetailTrain.GetCurrSatelliteInfo();
                if (currSatelliteInfo != null)
                {
                    PlayerNetManager.ReqSatelliteShow(currSatelliteInfo.Id);
                }
            }
            base.OnDestroy();
        }

        /// <summary>
        /// The raw int from the event is cast to SatelliteUnlockState. The row is stored even when
        /// the lookup returns null, in which case the panels are left unchanged.
        /// </summary>
        private void OnSelectSatellite(int state, int configId)
        {
            var unlockState = (SatelliteUnlockState) state;
            var dataSatelliteList = GdsManager.Instance.GetGds<GdsSatelliteList>().GetItemById(configId);
            this._currentSeleSatelliteList = dataSatelliteList;
            OnChangeSelectSatellute(unlockState, dataSatelliteList);
        }

        /// <summary>
        /// Unlocked rows get the simple info panel and every other state gets the unlock panel,
        /// with the other one hidden. A null row returns before anything changes.
        /// </summary>
        private void OnChangeSelectSatellute(SatelliteUnlockState state, SatelliteList dataSatelliteList)
	    {
            if (dataSatelliteList == null)
            {
                return;
            }
            if (state == SatelliteUnlockState.Unlock)
            {
                if (this.RectUnlockInfo != null)
                {
                    this.RectUnlockInfo.gameObject.SetActive(false);
                }
                if (RectSimpleInfo != null)
                {
                    this.RectSimpleInfo.SetData(dataSatelliteList);
                    this.RectSimpleInfo.gameObject.SetActive(true);
                }
            }
            else
            {
                if (this.RectUnlockInfo != null)
                {
                    this.RectUnlockInfo.SetData(dataSatelliteList);
                    this.RectUnlockInfo.gameObject.SetActive(true);
                }
                if (RectSimpleInfo != null)
                {
                    this.RectSimpleInfo.gameObject.SetActive(false);
                }
            }
            OnChangeSatelliteModel(dataSatelliteList.Id);
        }

        /// <summary>
        /// Looks the row up again by id. SetNativeSize then resizes the image to the new sprite's
        /// own dimensions.
        /// </summary>
        private void OnChangeSatelliteModel(int configId)
        {          
            var dataSatelliteList = GdsManager.Instance.GetGds<GdsSatelliteList>().GetItemById(configId);
            if (ImgSatellite != null && dataSatelliteList != null)
            {
                ImgSatellite.sprite = CODUtil.GetSpriteByName(dataSatelliteList.ModelName);
                ImgSatellite.SetNativeSize();
            }
        }

        /// <summary>
        /// Preview shows only the selector and Train shows only the detail panel. Train passes the
        /// stored selection to the detail panel, so it relies on an earlier selection event.
        /// </summary>
        private void UpdateViewState(SatelliteViewState state)
        {
            _viewState = state;
            if (state == SatelliteViewState.Preview)
	        {
	            if (this.RectSelectSatellite != null)
	            {
	                this.RectSelectSatellite.gameObject.SetActive(true);
	            }
                if (this.RectUnlockInfo != null)
	            {
	                this.RectUnlockInfo.gameObject.SetActive(false);
	            }
                if (this.RectSimpleInfo != null)
	            {
	                this.RectSimpleInfo.gameObject.SetActive(false);
	            }
                if (this.RectDetailTrain != null)
	            {
	                this.RectDetailTrain.gameObject.SetActive(false);
	            }
	        }
	        else if (state == SatelliteViewState.Train)
	        {
	            if (this.RectSelectSatellite != null)
	            {
	                this.RectSelectSatellite.gameObject.SetActive(false);
	            }
	            if (this.RectUnlockInfo != null)
	            {
	                this.RectUnlockInfo.gameObject.SetActive(false);
	            }
	            if (this.RectSimpleInfo != null)
	            {
	                this.RectSimpleInfo.gameObject.SetActive(false);
	            }
	            if (this.RectDetailTrain != null)
	            {
	                this.RectDetailTrain.gameObject.SetActive(true);
	                this.RectDetailTrain.SetData(this._currentSeleSatelliteList);
	            }
	        }
	    }

	    /// <summary>
	    /// After a successful activation, the selector buttons are rebuilt and the activated
	    /// satellite is shown through the unlocked branch. A popup with the unlock text then opens
	    /// on the Popup layer.
	    /// </summary>
	    private void OnActiveSatellite(int configId)
        {
            if (RectSelectSatellite != null)
            {
                RectSelectSatellite.InitBtns(false);
            }
		    
			var dataSatelliteList = GdsManager.Instance.GetGds<GdsSatelliteList>().GetItemById(configId);
            if (dataSatelliteList != null)
            {
                OnChangeSelectSatellute(SatelliteUnlockState.Unlock, dataSatelliteList);
            }

            var levelUpTextParam = new NormalLevelUpTextParam
            {
                AnimationType = NormalLevelUpAnimationEnum.CritLevelUpTextAnim,
                TipsStr = LangUtil.GetString("UI_Satellite_SatelliteUnlockText")
            };

            CODWindowManager.Instance.Open(UiViewEnum.NormalLevelUpTextView, levelUpTextParam, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }
        #endregion

        #region 事件响应

        /// <summary>
        /// Shared by the back button and Escape. In Train it returns to Preview and re-shows the
        /// stored selection as unlocked, reopening the simple panel that Preview hid. That panel's
        /// callback is the only shown path into Train.
        /// </summary>
        private void OnBackButtonClick()
        {
            if (this._viewState == SatelliteViewState.Preview)
            {
                this.Close(WindowAni.CloseAniNone);
            }
            else
            {
                this.UpdateViewState(SatelliteViewState.Preview);
                this.OnChangeSelectSatellute(SatelliteUnlockState.Unlock, this._currentSeleSatelliteList);
            }
            
        }

		#endregion

        #region 生命周期

	    /// <summary>
	    /// Polls Escape every frame so the device back key acts like the back button.
	    /// </summary>
	    private void Update()
	    {
	        if (Input.GetKeyDown(KeyCode.Escape))
	        {
                this.OnBackButtonClick();
	        }
	    }

        #endregion

        #region 界面刷新

	    protected override void Refresh(object dataChangedInfos = null)
        {
           
        }

        #endregion
    }
}
