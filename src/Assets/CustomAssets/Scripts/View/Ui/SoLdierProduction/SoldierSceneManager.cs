/*
 * Renders the unit chosen in the training window into that window's RawImage through a dedicated
 * camera and RenderTexture. Each CreateTrainModelEvent releases the previous model and texture,
 * loads the named model if its asset exists, and picks a camera framing trigger. Dragging over the
 * RawImage rotates the model root, and each model name loaded is unloaded on destroy.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.Components;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    public class SoldierSceneManager : MonoBehaviour
    {
        [SerializeField] protected Transform ArmyRoot;
        [SerializeField] protected Transform ArmyModelRoot;
        [SerializeField] protected Camera ArmyCamera;
	    [SerializeField] protected PointerResponser ArmyPointerResponser;
	    
	    /// <summary>
	    /// Degrees of rotation per unit of horizontal mouse axis while dragging.
	    /// </summary>
	    [SerializeField] protected float RotateSpeed;
		[SerializeField] protected Animator CamerasAni;

		
		
		/// <summary>
		/// True between a begin drag and an end drag on the current image's PointerResponser.
		/// </summary>
		private bool _draging = false;
        Transform _modelRotate;
        GameObject _curModel;
        RenderTexture _curRt;

        /// <summary>
        /// Each model name requested, kept once each, so that OnDestroy can unload every asset it
        /// used.
        /// </summary>
        private HashSet<string> ModelName;

        protected void Awake()
        {
	        ModelName = new HashSet<string>();
        }
        
        protected void OnEnable()
        {
	        ViewEventHelper.CreateTrainModelEvent += CreatModel;
	        PointerResponser.BeginDragEvent += OnBeginDragEvent;
	        PointerResponser.EndDragEvent += OnEndDragEvent;
        }

        protected void OnDisable()
        {
	        ViewEventHelper.CreateTrainModelEvent -= CreatModel;
	        PointerResponser.BeginDragEvent -= OnBeginDragEvent;
	        PointerResponser.EndDragEvent -= OnEndDragEvent;
        }

      

        protected void Start()
        {

        }

	    /// <summary>
	    /// Rotates around world up by the negative mouse X delta, so the model turns with the drag
	    /// direction.
	    /// </summary>
	    protected void Update()
	    {
		    if (_draging)
		    {
			    float rotX = Input.GetAxis("Mouse X");
			    ArmyRoot.Rotate(Vector3.up, -rotX * RotateSpeed,Space.World);
		    }
	    }
	    
        /// <summary>
        /// Handles CreateTrainModelEvent. The drag source is replaced by the PointerResponser on
        /// the passed image, so only drags on that image rotate the model.
        /// </summary>
        private void CreatModel(string modelName,RawImage rawImage,int type)
        {
	        Release();

	        if (!ModelName.Contains(modelName))
	        {
		        ModelName.Add(modelName);
	        }
	        // Resets the root to face forward, so each new model starts unrotated.
	        ArmyRoot.transform.rotation = Quaternion.AngleAxis(0, Vector3.up);
	        ArmyPointerResponser = rawImage.GetComponent<PointerResponser>();
            if (CODAssetManager.ExistAsset(modelName))
            {
	            var armyModelResource = CODAssetUtil.LoadWithDefault<Transform>(modelName, (DefaultAssetType)type);
	            if (armyModelResource == null)
	            {
		            // When the load returns null, no model or texture is set up and the image
		            // keeps whatever texture it had.
		            return;
	            }
	            _curModel = armyModelResource.AddChildAsLastSibling<Transform>(ArmyModelRoot).gameObject;
	            _curModel.transform.localScale = Vector3.one;
	            // Moves the model onto the UI3DModel layer.
	            UtilityExtension.ChangeLayersRecursively(_curModel.transform, "UI3DModel");
	            _modelRotate = _curModel.transform.Find("root");
	            if (_modelRotate != null)
	            {
		            // Zeroes only the x offset of the model's "root" child, keeping its y and z.
		            _modelRotate.transform.localPosition = new Vector3(0, _modelRotate.transform.localPosition.y, _modelRotate.transform.localPosition.z);
	            }

	            // A child named "L" anywhere in the model wins over "M", and "S" is the fallback.
	            if (CamerasAni != null)
	            {
		            if (_curModel.transform.FindChildDeep("L") != null)
		            {
			            CamerasAni.SetTrigger("L");
		            }
		            else if (_curModel.transform.FindChildDeep("M") != null)
		            {
			            CamerasAni.SetTrigger("M");
		            }
		            else
		            {
			            CamerasAni.SetTrigger("S");
		            }
	            }
            }
            // Reached even when the asset is missing, so the image still gets a fresh texture from
            // the camera.
            UpdateRt(rawImage);
        }
        private void UpdateRt(RawImage rawImage)
        {
	        // Sized to the RawImage rect in whole pixels, with a 24-bit depth buffer.
	        _curRt = new RenderTexture((int) rawImage.rectTransform.rect.width, (int) rawImage.rectTransform.rect.height, 24);
	        ArmyCamera.targetTexture = _curRt;
	        ArmyCamera.enabled = true;
	        rawImage.texture = _curRt;
        }
        
        /// <summary>
        /// Called before each new model, so that at most one tracked model and one tracked texture
        /// exist at a time.
        /// </summary>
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

        private void OnEndDragEvent(PointerResponser arg1, PointerEventData arg2)
        {
	        // Drag events from any other PointerResponser are ignored.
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

        /// <summary>
        /// Unloads every model asset requested during this object's life.
        /// </summary>
        protected void OnDestroy()
        {
	        foreach (var str in ModelName)
	        {
		       CODAssetManager.Unload(str);
	        }
	        
	        ModelName.Clear();
        }
    }
}
