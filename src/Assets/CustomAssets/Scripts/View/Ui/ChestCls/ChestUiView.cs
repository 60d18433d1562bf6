/*
 * Shows one chest from the player's chest list in a modal window with a 3D preview, worker
 * requirement, timer and action button. OnEnable prepares a render texture that Rawcamera draws
 * into and Rawimage displays, then wires the buttons and the chest-deleted event. Refresh looks
 * the chest up by ModelView.Id, fills the labels and spawns the preview model. While the chest's
 * status is 1, Update ticks the timer and progress bar each frame and closes the window once the
 * remaining time goes negative. Open, speed-up and delete each send a request and close the window
 * from its callback.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Chest;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Ui.ChestCls
{
    public class ChestUiView : Window<ChestUiModelView>
    {
        [SerializeField]
        protected Text ChestName;
        [SerializeField]
        protected Button DelBtn;
        [SerializeField]
        protected Button CancelBtn;
        [SerializeField]
        protected Button OkBtn;
        [SerializeField]
        protected Button BackgroundBtn;
        [SerializeField]
        protected Text Cost;
        [SerializeField]
        protected Slider Progress;
        [SerializeField]
        protected Text Timer;
        [SerializeField]
        protected Text TotalTime;
        [SerializeField]
        protected Text TotalCost;
        [SerializeField]
        protected Text WorkerNum;
        [SerializeField]
        protected Text WorkerNumRed;
        [SerializeField]
        protected GameObject ProgressObj;
        [SerializeField]
        protected GameObject TipsObj;
        [SerializeField]
        protected GameObject CostObj;
        [SerializeField]
        protected GameObject TotalTimeObj;
        [SerializeField]
        protected Camera Rawcamera;
        [SerializeField]
        protected Transform ModelRoot;
        [SerializeField]
        protected RawImage Rawimage;
        [SerializeField]
        protected Text BtnText;

        private Chest _chestGds;
        private PlayerChestInfo _chest;

        private GameObject _model;

        private RenderTexture _chestRenderTexture;
        private Vector3 _cameraInitPosition = Vector3.zero;

        protected void OnEnable()
        {
            InitChestModelCamera();

            DelBtn.onClick.AddListener(OnDelBtnClick);
            CancelBtn.onClick.AddListener(OnCancelBtnClick);
            OkBtn.onClick.AddListener(OnOkBtnClick);
            BackgroundBtn.onClick.AddListener(OnBackgroundBtnClick);

            EventHelper.OnDelPlayerChestInfo += OnDelPlayerChestInfo;

            Progress.maxValue = 1;

            DelBtn.gameObject.SetActive(false);
        }

        /// <summary>
        /// Unsubscribing the static event here keeps a hidden window from reacting to chest
        /// deletions; the buttons are wired again on the next OnEnable.
        /// </summary>
        protected void OnDisable()
        {
            DelBtn.onClick.RemoveAllListeners();
            CancelBtn.onClick.RemoveAllListeners();
            OkBtn.onClick.RemoveAllListeners();
            BackgroundBtn.onClick.RemoveAllListeners();
            EventHelper.OnDelPlayerChestInfo -= OnDelPlayerChestInfo;
        }

        private void OnBackgroundBtnClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnDelPlayerChestInfo(long dataId, bool rewardId)
        {
            // _chest is null until Refresh finds the entry, so a null chest is skipped here.
            if (_chest != null && dataId == _chest.Id)
            {
                Close(WindowAni.CloseAniNone);
            }
        }

        /// <summary>
        /// Status 0 starts opening the chest; any other status takes the gold path with 0 as the
        /// second argument. Both close the window only when the request's callback runs, so it
        /// stays open until then.
        /// </summary>
        private void OnOkBtnClick()
        {
            if (_chest.ChestStatus == 0)
            {
                RequestNetManager.StartOpenChest(_chest.Id, (info) =>
                {
                    Close(WindowAni.CloseAniNone);
                });
            }
            else
            {
                RequestNetManager.OpenChestByGold(_chest.Id, 0, (dataId) =>
                {
                    Close(WindowAni.CloseAniNone);
                });
            }
        }

        private void OnCancelBtnClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnDelBtnClick()
        {
            RequestNetManager.DelChest(_chest.Id, (Id) =>
            {
                Close(WindowAni.CloseAniNone);
            });
        }

        /// <summary>
        /// If the chest id is no longer in ChestInfos, nothing is updated and earlier text stays in
        /// place.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            PlayerModel.PlayerData.ChestInfos.TryGetValue(ModelView.Id, out _chest);
            if (_chest != null)
            {
                _chestGds = GdsManager.Instance.GetGds<GdsChest>().GetItemById(_chest.ChestId);
                ChestName.text = LangUtil.GetString(_chestGds.Name);
                Cost.text = "10";
                var freeNum = WorkerManager.GetFreeWorkerNum(PlayerModel.PlayerData);
                // The format puts free workers before the requirement: 2 free with a requirement
                // of 3 gives "2/3", and since 2 < 3 only the red copy is shown.
                WorkerNum.text = string.Format("{1}/{0}", _chestGds.Worker, freeNum);
                WorkerNumRed.text = string.Format("{1}/{0}", _chestGds.Worker, freeNum);

                WorkerNum.gameObject.SetActive(freeNum >= _chestGds.Worker);
                WorkerNumRed.gameObject.SetActive(freeNum < _chestGds.Worker);

                // Status 0 shows the tips and full duration, and status 1 shows the progress bar
                // and speed-up cost; any other status hides all four.
                ProgressObj.SetActive(_chest.ChestStatus == 1);
                TipsObj.SetActive(_chest.ChestStatus == 0);
                CostObj.SetActive(_chest.ChestStatus == 1);
                TotalTimeObj.SetActive(_chest.ChestStatus == 0);
                Timer.text = GetTimerStr();
                TotalTime.text = Utility.FormatTimeFromSeconds(_chestGds.Time);
                // The gold price comes from the remaining seconds. The "##,###" format groups
                // thousands (1234 becomes "1,234") and renders 0 as an empty string.
                TotalCost.text = PlayerModel.PlayerData.TimeExchangeToGold(ExchangeType.ExchangeChestTime, (int)_chest.GetLeftsSec()).ToString("##,###");

                CreatModel();
                if (_chest.ChestStatus == 0)
                {
                    BtnText.text = LangUtil.GetString("UI_Button_Open");
                }
                else
                {
                    BtnText.text = LangUtil.GetString("UI_Button_Speedup");
                }

                // Enabled when free workers meet the requirement; for example, 3 free and 3
                // required enables it.
                OkBtn.interactable = _chestGds.Worker <= WorkerManager.GetFreeWorkerNum(PlayerModel.PlayerData);
            }
        }

        /// <summary>
        /// Divides TotalTime by 1000, the same scaling GetTimerStr uses, and returns 0 when no
        /// chest is loaded.
        /// </summary>
        protected long GetTotalSec()
        {
            return _chest != null ? _chest.TotalTime / 1000 : 0;
        }

        /// <summary>
        /// Returns the fraction elapsed: with 300 left of 1200 total it gives 1 - 300/1200 = 0.75.
        /// Zero or negative remaining time returns 1, which matches Progress.maxValue.
        /// </summary>
        private float GetProgress()
        {
            var leftMin = _chest.GetLeftsSec();
            if (leftMin <= 0)
                return 1;
            var totalMin = GetTotalSec();

            return 1 - (leftMin * 1f / totalMin);
        }

        /// <summary>
        /// Status 1 shows the remaining time; any other status shows the full duration.
        /// </summary>
        private string GetTimerStr()
        {
            var min = _chest.TotalTime / 1000;
            if (_chest.ChestStatus == 1)
            {
                min = _chest.GetLeftsSec();
            }
            return Utility.FormatTimeFromSeconds((int)min);
        }

        protected void Update()
        {
            if (_chest != null)
            {
                if (_chest.ChestStatus == 1)
                {
                    // The window closes only once the remaining time is strictly below zero, so at
                    // exactly 0 the timer and a full bar are drawn once more.
                    if (_chest.GetLeftsSec() < 0)
                    {
                        Close(WindowAni.CloseAniNone);
                    }
                    else
                    {
                        Timer.text = GetTimerStr();
                        Progress.value = GetProgress();
                    }
                }
            }
        }

        /// <summary>
        /// Destroys the previous preview first, so repeated Refresh calls keep a single model under
        /// ModelRoot. The camera offset (+1 up, -1.4 back) is applied to the saved initial position
        /// rather than the current one, so it does not accumulate.
        /// </summary>
        private void CreatModel()
        {
            if (_model != null)
            {
                Destroy(_model);
            }

            Rawcamera.transform.localPosition = new Vector3(_cameraInitPosition.x, _cameraInitPosition.y + 1, _cameraInitPosition.z - 1.4f);

            var assetobj = Utility.AddChildAsLastSibling(CODAssetManager.Load<Transform>("Chest"), ModelRoot);
            _model = assetobj.gameObject;
            _model.transform.localPosition = new Vector3(-1.5f, -0.5f, 1.5f);
            _model.transform.localScale = Vector3.one * 3;

            UtilityExtension.ChangeLayersRecursively(_model.transform, "UI");
        }

        /// <summary>
        /// Frees the previous render texture, then creates a new one at the RawImage's current rect
        /// size, truncated to whole pixels, with a 24-bit depth buffer. The camera's start position
        /// is captured only while _cameraInitPosition is still zero, which is the first enable,
        /// before CreatModel has moved the camera.
        /// </summary>
        private void InitChestModelCamera()
        {
            ReleaseChestRenderTexture();
            _chestRenderTexture = new RenderTexture((int)Rawimage.rectTransform.rect.width, (int)Rawimage.rectTransform.rect.height, 24);
            Rawcamera.targetTexture = _chestRenderTexture;
            Rawimage.texture = _chestRenderTexture;
            Rawcamera.enabled = true;

            if (_cameraInitPosition == Vector3.zero)
                _cameraInitPosition = Rawcamera.transform.localPosition;
        }

        private void ReleaseChestRenderTexture()
        {
            if (_chestRenderTexture != null)
            {
                _chestRenderTexture.Release();
                _chestRenderTexture = null;
            }
        }
    }
}
