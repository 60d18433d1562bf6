/*
 * Renders the selected hero's 3D model into a RawImage and lets the player spin it by dragging.
 * CreatModel is raised through ViewEventHelper. It releases the previous model and render texture,
 * loads the new model under ArmyRoot, and gives ArmyCamera a render texture sized to the RawImage.
 * Drag start and end events from any PointerResponser are filtered down to the one on that
 * RawImage. While dragging, Update rotates ArmyRoot and tracks the total so ResetRotation can undo
 * it, and OnDestroy unloads every model name that was loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.Components;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    public class HeroSceneView : MonoBehaviour
    {
        [SerializeField] protected Transform ArmyRoot;
        [SerializeField] protected Camera ArmyCamera;
        [SerializeField] protected PointerResponser ArmyPointerResponser;
        [SerializeField] protected float RotateSpeed;
        [SerializeField] protected Animator CamerasAni;
        
        private bool _draging;
        private float _deltaTotal;
        private Transform _modelRotate;
        private GameObject _curModel;
        private RenderTexture _curRt;
        /// <summary>
        /// Every asset name passed to CreatModel, kept so OnDestroy can unload them all.
        /// </summary>
        private HashSet<string> ModelName;

        protected void Awake()
        {
            ModelName = new HashSet<string>();
        }
        
        protected void OnEnable()
        {
            ViewEventHelper.CreateHeroModelEvent += CreatModel;
            ViewEventHelper.ResetRotationEvent += ResetRotation;
            ViewEventHelper.SetCameraPositionEvent += SetCameraPosition;
            PointerResponser.BeginDragEvent += OnBeginDragEvent;
            PointerResponser.EndDragEvent += OnEndDragEvent;
        }

        protected void OnDisable()
        {
            ViewEventHelper.CreateHeroModelEvent -= CreatModel;
            ViewEventHelper.ResetRotationEvent -= ResetRotation;
            ViewEventHelper.SetCameraPositionEvent -= SetCameraPosition;
            PointerResponser.BeginDragEvent -= OnBeginDragEvent;
            PointerResponser.EndDragEvent -= OnEndDragEvent;
        }

        protected void Start()
        {
            
            var aspect = (float) Screen.width / Screen.height;
            //4:3下物体偏移最大
            float maxOffset = -0.15f;
            float standardAspect = 16f / 9f;
            float minAspect = 4f / 3f;
            // factor is 0 at 16:9 and 1 at 4:3. Mathf.Lerp clamps it, so wider screens get no
            // shift and narrower ones get the full -0.15. For example, 16:10 gives
            // (1.778-1.6)/(1.778-1.333)=0.4, an offset of -0.06.
            float factor = (standardAspect - aspect) / (standardAspect - minAspect);
            var offset = Mathf.Lerp(0f, maxOffset, factor);
            ArmyRoot.transform.localPosition += new Vector3(offset, 0, 0);
            
        }
        
        protected void Update()
        {
            if (_draging)
            {
                var deltaX = Input.GetAxis("Mouse X");
                // deltaY is the angle applied and _deltaTotal stores its negative. For example,
                // Mouse X 2 with RotateSpeed 3 rotates by -6 and adds 6 to the total, which
                // ResetRotation then rotates back.
                var deltaY = -deltaX * RotateSpeed;
                ArmyRoot.Rotate(Vector3.up, deltaY);
                _deltaTotal -= deltaY;
            }
        }
        
        private void ResetRotation()
        {
            ArmyRoot.Rotate(Vector3.up, _deltaTotal);
            _deltaTotal = 0;
        }

        private void SetCameraPosition(string pos)
        {
            if(CamerasAni != null)
            {
                // Both triggers are cleared first, so a trigger left pending by an earlier call
                // cannot fire after the new one.
                CamerasAni.ResetTrigger("in");
                CamerasAni.ResetTrigger("out");
                CamerasAni.SetTrigger(pos);
            }
        }
        
        private void CreatModel(string modelName, RawImage rawImage)
        {
            // Release runs before anything else, so only one model and one render texture exist at
            // a time.
            Release();
            if (!ModelName.Contains(modelName))
            {
                ModelName.Add(modelName);
            }
            // 3D模型
            ArmyRoot.transform.rotation = Quaternion.AngleAxis(0f, Vector3.up);
            _deltaTotal = 0;
            // The drag filter is rebound to the responder on this RawImage, replacing the
            // serialized one.
            ArmyPointerResponser = rawImage.GetComponent<PointerResponser>();
            if (CODAssetManager.ExistAsset(modelName))
            {
                var heroModel = CODAssetUtil.LoadWithDefault<Transform>(modelName, DefaultAssetType.Hero_Default3DModel);
                // Returning here skips UpdateRt, so this call creates no new render texture.
                if (heroModel == null)
                {
                    return;
                }
                _curModel = Utility.AddChildAsLastSibling(heroModel, ArmyRoot).gameObject;
                _curModel.transform.localScale = Vector3.one;
                // 切换UI3DModel层
                _curModel.transform.ChangeLayersRecursively("UI3DModel");
            }
            UpdateRt(rawImage);
        }

        private void UpdateRt(RawImage rawImage)
        {
            // The size is the RawImage rect in pixels, truncated to int, with a 24-bit depth
            // buffer.
            _curRt = new RenderTexture((int)rawImage.rectTransform.rect.width, (int)rawImage.rectTransform.rect.height, 24);
            ArmyCamera.targetTexture = _curRt;
            ArmyCamera.enabled = true;
            rawImage.texture = _curRt;
        }

        private void Release()
        {
            if (_curModel != null)
            {
                Destroy(_curModel);
            }
            if (_curRt != null)
            {
                _curRt.Release();
                _curRt = null;
            }
        }

        /// <summary>
        /// The drag events are static and fire for every responder, so only the responder bound in
        /// CreatModel changes the dragging state.
        /// </summary>
        private void OnEndDragEvent(PointerResponser arg1, PointerEventData arg2)
        {
            if (arg1 == ArmyPointerResponser)
            {
                _draging = false;
            }
        }

        private void OnBeginDragEvent(PointerResponser arg1, PointerEventData arg2)
        {
            if (arg1 == ArmyPointerResponser)
            {
                _draging = true;
            }
        }

        protected void OnDestroy()
        {
            foreach (var item in ModelName)
            {
                CODAssetManager.Unload(item);
            }
            ModelName.Clear();
        }
    }
}
