/*
 * Main gacha window. On Start it creates a screen-sized render texture shared by the effect camera
 * and raw image, and hides the city. While enabled it shows the player's CODPoint with digit
 * grouping and updates it on resource events. A blocker object is hidden on enable and shown when
 * a gacha click event fires. Leaving by back or by destruction shows the city again, and
 * destruction also frees the texture.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Building;

namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    public class GaChaView:Window<GaChaModelView>
    {
        [SerializeField]
        protected CodOriginalButton BackBtn;
        [SerializeField]
        protected Text GoldTxt;
        [SerializeField]
        protected Text DiamondTxt;
        [SerializeField]
        protected Camera EffectCamera;
        [SerializeField]
        protected RawImage EffectRawImage;
        [SerializeField]
        protected Animator ViewAni;
        [SerializeField,Header("点击后封闭界面，enable的时候再打开")]
        protected GameObject Obj;
        
        private Coroutine CloseCoroutine;
        private RenderTexture effectTexture;
        /// <summary>
        /// The texture uses the canvas screen size with no depth buffer; the field keeps it so
        /// OnDestroy can free it.
        /// </summary>
        private void Start()
        {
            BackBtn.onValueChanged += OnBackClick;
            BackBtn.gameObject.tag = "BackBtn";
            var screenSize = Singleton<PVESceneCanvas>.Instance.ScreenSize();
            var tempTexture = new RenderTexture((int)screenSize.x, (int)screenSize.y, 0);
            effectTexture = tempTexture;
            if (EffectCamera != null)
            {
                EffectCamera.targetTexture = tempTexture;
            }
            if (EffectRawImage != null)
            {
                EffectRawImage.texture = tempTexture;
            }
            CityMain.Instance.ToggleActive(false);
        }
        /// <summary>
        /// The blocker is hidden here so a window blocked by a click becomes usable again when
        /// re-enabled.
        /// </summary>
        protected void OnEnable()
        {
            EventHelper.ResourceUpdate += RefreshResource;
            GachaContent.GaChaClick += GaChaClick;
            if (GoldTxt != null)
            {
                GoldTxt.text = SetOriginValue(PlayerModel.PlayerData.CODPoint);
            }
            if (DiamondTxt != null)
            {
                DiamondTxt.text = SetOriginValue(PlayerModel.PlayerData.CODPoint);
            }
            Obj.SetActive(false);
        }
        /// <summary>
        /// Also cancels any pending ShowGuide invoke so it cannot fire while the window is
        /// disabled.
        /// </summary>
        protected void OnDisable()
        {
            EventHelper.ResourceUpdate -= RefreshResource;
            GachaContent.GaChaClick -= GaChaClick;
            CancelInvoke("ShowGuide");
        }

        private void GaChaClick()
        {
            Obj.SetActive(true);
        }
        
        private void RefreshResource(PushResourceType prt)
        {
            if (GoldTxt != null)
            {
                GoldTxt.text = SetOriginValue(PlayerModel.PlayerData.CODPoint);
            }
            if (DiamondTxt != null)
            {
                DiamondTxt.text = SetOriginValue(PlayerModel.PlayerData.CODPoint);
            }
        }
        //显示原始数据，123456789
        private string SetOriginValue(long value)
        {
            return value.ToString("n0");
        }
        /// <summary>
        /// The city is shown before closing since Start hid it.
        /// </summary>
        private void OnBackClick()
        {
            CityMain.Instance.ToggleActive(true);
            Close(WindowAni.CloseAniNone);
        }
        private IEnumerator CloseAni()
        {
            yield return new WaitForSeconds(0.5f);
            CityMain.Instance.ToggleActive(true);
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Shows the city even when the window is destroyed without Back. The camera is detached
        /// before the texture is released and destroyed, then the field is cleared.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            CityMain.Instance.ToggleActive(true);
            if (effectTexture != null)
            {
                if (EffectCamera != null)
                {
                    EffectCamera.targetTexture = null;
                }
                effectTexture.Release();
                Destroy(effectTexture);
                effectTexture = null;
            }
        }

        /// <summary>
        /// Nothing to redraw; the resource texts are kept current by events.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
