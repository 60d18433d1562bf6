/*
 * Shows one loaded model in a RawImage by rendering it through a per-type camera into a
 * RenderTexture. OnEnable fills three tables keyed by UIModelType from the serialized fields,
 * subscribes CreatModel to ViewEventHelper.CreateModelEvent and activates the root for
 * CityView.CurUiModelType. Each CreatModel call first releases the previous model and texture. It
 * then places the named asset under the current type's model root and gives the type's camera a
 * new texture sized to the RawImage. While _draging is set, Update spins the current model root
 * about the world up axis by horizontal mouse movement.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Com.Albetro.Cod.Protocol;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.UiManager
{
    public class PreviewSceneManager : MonoBehaviour
    {
        [SerializeField] protected GameObject HeroRoot;

        [SerializeField] protected GameObject WeaponRoot;

        [SerializeField] protected GameObject BuildingRoot;

        [SerializeField] protected GameObject ArmyRoot;

        [SerializeField] protected Transform HeroModelRoot;

        [SerializeField] protected Transform WeaponModelRoot;

        [SerializeField] protected Transform BuildingModelRoot;

        [SerializeField] protected Transform ArmyModelRoot;

        [SerializeField] protected List<Camera> ArmysCameraList;

        [SerializeField] protected Camera HeroCamera;

        [SerializeField] protected Camera WeaponCamera;

        [SerializeField] protected Camera BuildingCamera;

        [SerializeField] protected PointerResponser HeroPointerResponser;

        [SerializeField] protected PointerResponser BuildingPointerResponser;

        [SerializeField] protected PointerResponser WeaponPointerResponser;

        [SerializeField] protected PointerResponser ArmyPointerResponser;

        /// <summary>
        /// Degrees of turn per unit of the "Mouse X" axis, applied each frame: deltaX 0.5 with
        /// RotateSpeed 10 turns the root by -5 degrees.
        /// </summary>
        [SerializeField] protected float RotateSpeed;

        /// <summary>
        /// The loaded model's child named "root". Only its local x is reset; dragging turns the
        /// type's model root, not this transform.
        /// </summary>
        private Transform _modelRotate;

        private GameObject _curModel;
        private RenderTexture _curRt;
        /// <summary>
        /// Selects the entry used in all three tables. Set by SetType and read by Update, the drag
        /// handlers, CreatModel and UpdateRt.
        /// </summary>
        private UIModelType _curType;
        /// <summary>
        /// Its integer value minus one indexes ArmysCameraList, so value 1 selects camera 0.
        /// </summary>
        private ArmyType _curArmsType;
        private bool _draging;

        /// <summary>
        /// Holds one top-level root per preview type, rebuilt on every enable.
        /// </summary>
        private Dictionary<UIModelType, GameObject> _dicTypeRoot = new Dictionary<UIModelType, GameObject>();
        private Dictionary<UIModelType, Transform> _dicModelRoot = new Dictionary<UIModelType, Transform>();
        private Dictionary<UIModelType, PointerResponser> _dicPointerResponsers = new Dictionary<UIModelType, PointerResponser>();

        protected void OnEnable()
        {
            // OnEnable can run many times, and Dictionary.Add throws on an existing key, so each
            // table is cleared before it is refilled.
            _dicTypeRoot.Clear();
            _dicTypeRoot.Add(UIModelType.Building, BuildingRoot);
            _dicTypeRoot.Add(UIModelType.Hero, HeroRoot);
            _dicTypeRoot.Add(UIModelType.Weapon, WeaponRoot);
            _dicTypeRoot.Add(UIModelType.Army, ArmyRoot);

            _dicModelRoot.Clear();
            _dicModelRoot.Add(UIModelType.Building, BuildingModelRoot);
            _dicModelRoot.Add(UIModelType.Hero, HeroModelRoot);
            _dicModelRoot.Add(UIModelType.Weapon, WeaponModelRoot);
            _dicModelRoot.Add(UIModelType.Army, ArmyModelRoot);

            _dicPointerResponsers.Clear();
            _dicPointerResponsers.Add(UIModelType.Building, BuildingPointerResponser);
            _dicPointerResponsers.Add(UIModelType.Hero, HeroPointerResponser);
            _dicPointerResponsers.Add(UIModelType.Weapon, WeaponPointerResponser);
            _dicPointerResponsers.Add(UIModelType.Army, ArmyPointerResponser);

            // Paired with the removal in OnDisable, so a disabled manager stops building models.
            ViewEventHelper.CreateModelEvent += CreatModel;
            SetType(CityView.CurUiModelType);
        }

        protected void OnDisable()
        {
            
            ViewEventHelper.CreateModelEvent -= CreatModel;
        }

        protected void Update()
        {
            if (_draging)
            {
                float deltaX = Input.GetAxis("Mouse X");
                // Turns in world space, so the axis stays vertical whatever the root's own tilt.
                _dicModelRoot[_curType].Rotate(Vector3.up, -deltaX*RotateSpeed, Space.World);

            }
        }

        private void OnEndDragEvent(PointerResponser arg1, PointerEventData arg2)
        {
            // Only the responder registered for the current type starts or stops rotation; drags
            // on other types' responders are ignored.
            if (arg1 == _dicPointerResponsers[_curType])
            {
                _draging = false;
            }
        }

        private void OnBeginDragEvent(PointerResponser arg1, PointerEventData arg2)
        {
            if (arg1 == _dicPointerResponsers[_curType])
            {
                _draging = true;
            }
        }


        public void SetType(UIModelType type)
        {
            // Only the four types added in OnEnable have entries; any other value makes the lookup
            // below throw KeyNotFoundException.
            _curType = type;
            // Every root is deactivated before one is activated, so exactly one preview root stays
            // active.
            foreach (GameObject go in _dicTypeRoot.Values)
            {
                go.SetActive(false);
            }
            _dicTypeRoot[_curType].SetActive(true);
            if (type == UIModelType.Army)
            {
                // For Army previews, the camera is also picked from the army type the city view
                // currently holds.
                SetArmsType(CityView.CurArmsType);
            }
        }

        private void SetArmsType(ArmyType armsType)
        {
            _curArmsType = armsType;
            for (int i = 0; i < ArmysCameraList.Count; i++)
            {
                // Cameras are matched one-based: army type 2 enables index 1 and disables the
                // rest. A type of 0, or one past the list's count, leaves every army camera off.
                if (i == (int)_curArmsType - 1)
                {
                    ArmysCameraList[i].enabled = true;
                }
                else
                {
                    ArmysCameraList[i].enabled = false;
                }
            }
        }
        private void CreatModel(string modelName, RawImage rawImage)
        {
            // Release runs before loading, so a failed load leaves neither a model nor a texture
            // behind.
            Release();
            Transform model = CODAssetManager.Load<Transform>(modelName);
            if (model == null)
            {
                return;
            }
            _curModel = model.AddChildAsLastSibling(_dicModelRoot[_curType]).gameObject;
            // The instance's scale is reset to one and its layers set to "UI" after it is attached
            // under the current type's root.
            _curModel.transform.localScale = Vector3.one;
            _curModel.transform.ChangeLayersRecursively("UI");

            _modelRotate = _curModel.transform.Find("root");
            if (_modelRotate!=null)
            {
                // Only local x is zeroed: (0.4, 1.2, -3) becomes (0, 1.2, -3).
                _modelRotate.transform.localPosition = new Vector3(0,_modelRotate.transform.localPosition.y,_modelRotate.transform.localPosition.z);
            }
            // The texture is built after the model, sized from the RawImage's current rect.
            UpdateRt(rawImage);
        }


        private void UpdateRt(RawImage rawImage)
        {
            // Rect sizes are truncated to whole pixels, so 300.7 by 200.2 gives 300 by 200, with a
            // 24-bit depth buffer.
            _curRt = new RenderTexture((int)rawImage.rectTransform.rect.width, (int)rawImage.rectTransform.rect.height, 24);
            if (_curType == UIModelType.Army)
            {
                // Army previews point the camera picked from the current army type at the new
                // texture; the other types use their own camera.
                ArmysCameraList[(int) _curArmsType - 1].targetTexture = _curRt;
                ArmysCameraList[(int)_curArmsType - 1].enabled = true;
            }
            else if (_curType == UIModelType.Hero)
            {
                HeroCamera.targetTexture = _curRt;
            }
            else if (_curType == UIModelType.Weapon)
            {
                WeaponCamera.targetTexture = _curRt;
            }
            else if (_curType == UIModelType.Building)
            {
                BuildingCamera.targetTexture = _curRt;
            }
            
            // The RawImage shows whatever the chosen camera renders into this texture.
            rawImage.texture = _curRt;
        }

        private void Release()
        {
            if (_curModel != null)
            {
                // Destroy takes effect at the end of the frame. Afterwards Unity's null check
                // treats _curModel as null, though the field is not cleared.
                Destroy(_curModel);
            }
            if (_curRt != null)
            {
                // Frees the texture's GPU memory and drops the reference, so the next call skips
                // this step.
                _curRt.Release();
                _curRt = null;
            }
        }
    }
}
