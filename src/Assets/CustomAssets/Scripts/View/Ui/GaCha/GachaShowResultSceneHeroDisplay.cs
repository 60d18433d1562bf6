/*
 * Renders a hero model into a RawImage through a RenderTexture the size of the screen.
 * InitDisplayCamera draws with its own ModelCamera. SetTimeLine instead uses a camera inside the
 * loaded prefab and shows the timeline floor. Both load the model asynchronously, falling back to
 * a default hero model. They replace the slot's children, move the model to the "HeroBox" layer,
 * and schedule a completion callback that reaches the FirstGetHeroView only if SetUi supplied one.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.Ui.HeroView;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    public class GachaShowResultSceneHeroDisplay : MonoBehaviour
    {
        #region --UIKey--
        [SerializeField]
        protected Transform ModelSlot;
        [SerializeField]
        protected Camera ModelCamera;

        [SerializeField, Header("timeline用到的地板。在普通招募的时候不显示")]
        protected GameObject TimeLineFloor;

        #endregion UIKey

        private FirstGetHeroView _ui;
        private RenderTexture _displayRenderTexture;

        /// <summary>
        /// A null image returns before anything changes. Otherwise the old texture is released
        /// first, so every call allocates a fresh one.
        /// </summary>
        public void InitDisplayCamera(RawImage displayImg, string modelName = "", bool dontSetNativeSize = false)
        {
            if (displayImg == null)
            {
                return;
            }
            ReleaseDisplayRenderTexture();
            TimeLineFloor.SetActive(false);
            if (_displayRenderTexture == null)
            {
                var uiSize = PVESceneCanvas.Instance.ScreenSize();
                // The screen size is truncated to whole pixels, e.g. 1920.6 x 1080 gives 1920 x
                // 1080, with a 24-bit depth buffer.
                _displayRenderTexture = new RenderTexture((int)uiSize.x, (int)uiSize.y, 24);
            }
            ModelCamera.gameObject.SetActive(true);
            ModelCamera.targetTexture = _displayRenderTexture;
            ModelCamera.enabled = true;
            displayImg.texture = _displayRenderTexture;
            // SetNativeSize resizes the image to the texture, that is, to screen size.
            if (!dontSetNativeSize)
            {
                displayImg.SetNativeSize();
            }
            UpdateModel(modelName);
        }

        public void ReleaseDisplayRenderTexture()
        {
            if (_displayRenderTexture != null)
            {
                _displayRenderTexture.Release();
                _displayRenderTexture = null;
            }
        }

        private void UpdateModel(string modelname)
        {
            // The callback may run frames later. The slot is cleared even when the load returns
            // null, which leaves it empty.
            CODAssetUtil.LoadWithDefaultAsync<GameObject>(modelname, DefaultAssetType.Hero_Default3DModel, (t) =>
            {
                ModelSlot.transform.DestroyAllChildren();
                if (t != null)
                {
                    var go = t.AddChildGameObjectAsLastSibling(ModelSlot);
                    var animator = go.GetComponentInChildren<Animator>();
                    if (animator != null)
                    {
                        animator.SetTrigger("appear");
                    }
                    go.transform.ChangeLayersRecursively("HeroBox");
                    // Fires this component's DelayShowUi, not the scene's method of the same name,
                    // 1.5 s after the model appears.
                    Invoke("DelayShowUi", 1.5f);
                }
            });
        }

        public void SetUi(FirstGetHeroView ui)
        {
            _ui = ui;
        }

        /// <summary>
        /// 动画播放完成后执行的增加ui
        /// </summary>
        public void DelayShowUi()
        {
            if (_ui != null)
            {
                _ui.ActionCom();
            }
        }

        /// <summary>
        /// 动画播放完成后执行的增加ui
        /// </summary>
        public void DelayShowTimeLineUi()
        {
            if (_ui != null)
            {
                _ui.TimelineCom();
            }
        }

        /// <summary>
        /// The floor is shown for timelines and hidden by InitDisplayCamera. ModelCamera is given
        /// the texture but is switched off once a model loads.
        /// </summary>
        public void SetTimeLine(RawImage displayImg, string modelName = "")
        {
            ReleaseDisplayRenderTexture();
            if (_displayRenderTexture == null)
            {
                var uiSize = PVESceneCanvas.Instance.ScreenSize();
                _displayRenderTexture = new RenderTexture((int)uiSize.x, (int)uiSize.y, 24);
            }
            ModelCamera.targetTexture = _displayRenderTexture;
            TimeLineFloor.SetActive(true);
            CODAssetUtil.LoadWithDefaultAsync<GameObject>(modelName, DefaultAssetType.Hero_Default3DModel, (t) =>
            {
                ModelSlot.transform.DestroyAllChildren();
                if (t != null)
                {
                    // The loaded prefab needs a Camera in its children, because that camera
                    // renders into the shared texture instead.
                    ModelCamera.gameObject.SetActive(false);
                    var go = t.AddChildGameObjectAsLastSibling(ModelSlot);
                    var camera = go.GetComponentInChildren<Camera>();
                    camera.targetTexture = _displayRenderTexture;
                    displayImg.texture = _displayRenderTexture;
                    displayImg.SetNativeSize();

                    go.transform.ChangeLayersRecursively("HeroBox");
                    // A 5 s delay, after which TimelineCom runs on the view if SetUi set one.
                    Invoke("DelayShowTimeLineUi", 5f);
                }
            }
            );

        }
    }
}
