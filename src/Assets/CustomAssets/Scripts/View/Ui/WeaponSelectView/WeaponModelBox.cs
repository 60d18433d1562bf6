/*
 * Shows a rotating 3D weapon in a RawImage. A dedicated camera renders the model into a
 * RenderTexture sized to the image. SetData fills the name, rarity colour, upgrade level and power
 * texts, then loads the model under ModelRoot. The model spins slowly on its own and follows
 * horizontal mouse movement while the image is dragged. The texture is built in OnEnable and
 * released in OnDisable, so each activation gets a fresh one matching the image's current size.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.Components;
using Com.Albetro.Cod.Protocol;
using COD.AssetBundles;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    /// <summary>
    /// 枪类型 - 选择界面
    /// </summary>
    public class WeaponModelBox : MonoBehaviour
    {
        /// <summary>
        /// 武器名称文本
        /// </summary>
        [SerializeField] protected Text WeaponName;
        /// <summary>
        /// 武器提升
        /// </summary>
        [SerializeField] protected Text UpgradeTxt;
        /// <summary>
        /// 武器战斗力
        /// </summary>
        [SerializeField] protected Text PowerTxt;
        [SerializeField] protected RawImage Img;
        [SerializeField] protected Image ImgWeapon;
        [SerializeField] protected Camera Cam;
        [SerializeField] protected Transform ModelRoot;
        [SerializeField] protected PointerResponser PointerResponser;
        [SerializeField] protected float RotateSpeed;

        private WeaponInfo _wi;
        private RenderTexture _tmpTexture;
        private Transform _model;
        private Transform _modelRotate;
        /// <summary>
        /// Set and cleared only by drag events from this box's own responser.
        /// </summary>
        private bool _draging;

        #region Unity

        private void OnEnable()
        {
            InitRenderTexture();
            PointerResponser.BeginDragEvent += OnBeginDragEvent;
            PointerResponser.EndDragEvent += OnEndDragEvent;
        }

        private void OnDisable()
        {
            PointerResponser.BeginDragEvent -= OnBeginDragEvent;
            PointerResponser.EndDragEvent -= OnEndDragEvent;
            // Released here because OnEnable always creates a new texture.
            if (_tmpTexture != null)
            {
                _tmpTexture.Release();
                _tmpTexture = null;
            }
        }

        protected void Update()
        {
            if (_draging)
            {
                var xValue = Input.GetAxis("Mouse X");
                // Dragging right gives a positive Mouse X, which turns the model the other way
                // around its up axis, scaled by RotateSpeed; this is applied once per frame.
                _modelRotate.Rotate(Vector3.up, -xValue * RotateSpeed);
            }
            else
            {
                // The idle spin is a fixed step per frame of a fifth of RotateSpeed in degrees;
                // for example, RotateSpeed 5 turns the model 1 degree each frame.
                _modelRotate.Rotate(Vector3.up, -0.2f * RotateSpeed);
            }
        }

        private void OnEndDragEvent(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            // Filters by sender because the drag events are shared by every responser.
            if (arg1 == PointerResponser)
            {
                _draging = false;
            }
        }

        private void OnBeginDragEvent(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            if (arg1 == PointerResponser)
            {
                _draging = true;
            }
        }
        #endregion

        #region Function

        public void SetData(WeaponInfo wi)
        {
            // A null weapon clears only the name; the other texts, _wi and the loaded model keep
            // their previous values.
            if (wi == null)
            {
                WeaponName.text = string.Empty;
                return;
            }

            _wi = wi;
            var basic = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(wi.WeaponConfigId);
            WeaponName.text = LangUtil.GetString(basic.Name);
            WeaponName.color = CODUtil.GetColorByRare(_wi.InitRare);
            UpgradeTxt.text = " + " + _wi.WeaponLevel;
            // The upgrade text is hidden at level 0, so " + 0" never shows.
            UpgradeTxt.gameObject.SetActive(wi.WeaponLevel > 0);
            var power = wi.GetCurrentPower();
            PowerTxt.text = power.ToString();
            // ImgWeapon is optional; if it is set, it is hidden once a weapon is shown.
            if (ImgWeapon != null)
            {
                ImgWeapon.gameObject.SetActive(false);
            }

            CreatModel(basic.ModelName);
            // Posts the model name and this box's RawImage as an event after the local model is
            // built.
            Utility.SafePostEvent(ViewEventHelper.CreateModelEvent, basic.ModelName, Img);
        }

        private void CreatModel(string modelName)
        {
            // Only one model lives under ModelRoot at a time, so the old one is destroyed before
            // loading.
            if (_model != null)
            {
                Destroy(_model.gameObject);
                _model = null;
            }

            var res = CODAssetManager.Load<Transform>(modelName);
            if (res == null)
            {
                // If the asset fails to load, the box is left with no model.
                return;
            }

            _model = Utility.AddChildAsLastSibling(res, ModelRoot, null);
            _model.transform.localScale = Vector3.one;
            // The layer is changed on every child, not only the root, because each GameObject has
            // its own layer.
            _model.transform.ChangeLayersRecursively("UI");
            // The spin in Update turns this "root" child, not the model itself.
            _modelRotate = _model.Find("root");

            // Only x is zeroed, so the rotating child is centered horizontally while the asset's y
            // and z offsets stay.
            _modelRotate.transform.localPosition = new Vector3(0, _modelRotate.transform.localPosition.y, _modelRotate.transform.localPosition.z);
            var root = _model.Find("root/PostionTran");
            // The optional "root/PostionTran" child supplies the model's placement under
            // ModelRoot; without it, the model keeps the position it was created with.
            if (root != null)
            {
                _model.localPosition = root.localPosition;
            }
        }


        #endregion
        private void InitRenderTexture()
        {
            // Frees any previous texture first, so repeated enables don't pile up textures.
            ReleaseRenderTexture();
            // The size is the image rect truncated to whole pixels (512.6 × 300.2 becomes 512 ×
            // 300), with a 24-bit depth buffer.
            _tmpTexture = new RenderTexture((int)Img.rectTransform.rect.width, (int)Img.rectTransform.rect.height, 24);
            Cam.targetTexture = _tmpTexture;
            Img.texture = _tmpTexture;
            Cam.enabled = true;
        }

        private void ReleaseRenderTexture()
        {
            if (_tmpTexture != null)
            {
                _tmpTexture.Release();
                _tmpTexture = null;
            }
        }
    }
}
