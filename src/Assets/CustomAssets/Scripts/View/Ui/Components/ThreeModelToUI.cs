/*
 * Renders a 3D model into a UI RawImage. InitDisplayCamera makes a screen-sized RenderTexture,
 * points ModelCamera at it, shows it in the RawImage and then calls UpdateModel. UpdateModel first
 * sets per-type scale and position on this object, on ModelSlot and, for monsters, on the camera.
 * It then loads the asset asynchronously and, once loaded, clears ModelSlot, parents a new
 * instance under it, moves it to the "UI" layer and raises the static ModelLoadCompleteAction. The
 * RenderTexture field is the state shared between init and ReleaseDisplayRenderTexture.
 */
using COD.AssetBundles;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Components
{
    public class ThreeModelToUI : MonoBehaviour
    {
        /// <summary>
        /// Parent of the loaded model instance; UpdateModel sets its local position, and for some
        /// model types its scale and rotation.
        /// </summary>
        [SerializeField, Space(50)]
        /// <summary>
        /// 挂载model的地方
        /// </summary>
        public Transform ModelSlot;

        /// <summary>
        /// Camera whose targetTexture is the RenderTexture; only the Monster case moves it.
        /// </summary>
        [SerializeField] protected Camera ModelCamera;
        /// <summary>
        /// Null means no texture is currently allocated.
        /// </summary>
        private RenderTexture _displayRenderTexture;

        /// <summary>
        /// Static, so one subscriber list is shared by every instance. It receives the requested
        /// model name and the new instance.
        /// </summary>
        public static System.Action<string, GameObject> ModelLoadCompleteAction;

        /// <summary>
        /// 初始化一个RenderTexture，将相应场景的Camera指向这个RenderTexture，设置graphic的纹理为此Camera的RenderTexture
        /// </summary>
        /// <param name="displayImg"></param>
        /// <param name="modelName"></param>
        /// <param name="dontSetNativeSize"></param>
        public void InitDisplayCamera(RawImage displayImg, string modelName = "", bool dontSetNativeSize = false)
        {
            // A null image returns before any texture is made or the camera is touched.
            if (displayImg == null)
            {
                return;
            }

            // Releasing first sets the field to null, so the branch below allocates a fresh
            // texture on every call.
            ReleaseDisplayRenderTexture();

            if (_displayRenderTexture == null)
            {
                Vector2 screenSize = PVESceneCanvas.Instance.ScreenSize();
                // Screen size is truncated to ints, e.g. 1920.6 becomes 1920, and the texture gets
                // a 24-bit depth buffer.
                _displayRenderTexture = new RenderTexture((int) screenSize.x , (int) screenSize.y , 24);
            }

            ModelCamera.targetTexture = _displayRenderTexture;
            ModelCamera.enabled = true;

            displayImg.texture = _displayRenderTexture;

            // SetNativeSize resizes the RawImage to the texture, here the screen size.
            if (!dontSetNativeSize)
            {
                displayImg.SetNativeSize();
            }

            // 默认是英雄，如果需要改成其他必须手动调用一次updatemodel，传入参数
            UpdateModel(modelName, UIModelType.Hero);
        }

        /// <summary>
        /// 当UIPanel结束时释放掉相应的RenderTexture声明的空间
        /// </summary>
        public void ReleaseDisplayRenderTexture()
        {
            // Does nothing when no texture is held.
            if (_displayRenderTexture != null)
            {
                _displayRenderTexture.Release();
                // Nulling the field lets the next InitDisplayCamera allocate a new texture.
                _displayRenderTexture = null;
            }
        }

        /// <summary>
        /// 加载相应的模型，替换当前场景对象
        /// </summary>
        /// <param name="modelName"></param>
        /// <param name="modelType"></param>
        /// <param name="childPath"></param>
        public void UpdateModel(string modelName, UIModelType modelType = UIModelType.Hero, string childPath = "")
        {
            // An empty name stops before any transform change or load, so InitDisplayCamera's
            // default "" only sets up the camera.
            if (string.IsNullOrEmpty(modelName))
            {
                return;
            }

            string assetPath = string.Empty;
            //先根据不同类型调整了，场景位置，相机位置，在加载model
            switch (modelType)
            {
                case UIModelType.Hero:
                    assetPath = modelName;
                    Vector2 screenSize = PVESceneCanvas.Instance.ScreenSize();
                    // Integer 4:3 test, e.g. 1024x768 gives 3072 == 3072 and x-scale 0.017. 2436
                    // wide takes 0.0285, and 1920x1080 falls through to 0.0228.
                    if ((int)screenSize.x * 3 == (int)screenSize.y * 4)
                    {
                        transform.localScale = new Vector3(0.017f, 0.01f, 0.01f);
                    }
                    else if (screenSize.x > 2000)
                    {
                        transform.localScale = new Vector3(0.0285f, 0.0112f, 0.01f);
                    }
                    else
                    {
                        transform.localScale = new Vector3(0.0228f, 0.0112f, 0.01f);
                    }
                    // Every Hero screen shape uses this same slot position.
                    ModelSlot.transform.localPosition = new Vector3(0, 23, -200);
                    break;
                // Gacha cases use a fixed scale whatever the screen size.
                case UIModelType.GachaHero:
                    assetPath = modelName;
                    transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
                    ModelSlot.transform.localPosition = new Vector3(0, 23.8f, -447);
                    break;
                case UIModelType.GachaDetailHero:
                    assetPath = modelName;
                    transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
                    ModelSlot.transform.localPosition = new Vector3(80f, 28.8f, -160);
                    break;
                // Only Monster changes the camera transform and sets slot rotation through world
                // rotation. Other cases do not reset these, so the values persist into later calls
                // with another type.
                case UIModelType.Monster:
                    assetPath = modelName;
                    transform.localScale = new Vector3(1f, 1f, 1f);
                    ModelSlot.transform.localPosition = new Vector3(-15f, -131f, -1400f);
                    ModelSlot.transform.localScale = new Vector3(500f, 500f, 500f);
                    ModelSlot.transform.rotation = Quaternion.AngleAxis(-208f, Vector3.up);
                    ModelCamera.transform.localPosition = new Vector3(169f, 1999f, 2049f);
                    ModelCamera.transform.localEulerAngles = new Vector3(30, 180, 0);
                    break;
                // Building changes no transforms and keeps whatever an earlier call set.
                case UIModelType.Building:
                    assetPath = modelName;
                    break;
                case UIModelType.Weapon:
                    assetPath = modelName;
                    transform.localScale = new Vector3(1, 1, 1);
                    ModelSlot.transform.localPosition = new Vector3(0, 100, -400);
                    break;
                // Detail-view cases shrink the root to 0.01 and scale the slot up by hundreds to
                // compensate.
                case UIModelType.SoldierInDetailView:
                    assetPath = modelName;
                    transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);

                    ModelSlot.transform.localScale = new Vector3(400f, 400f, 400f);
                    ModelSlot.transform.localPosition = new Vector3(76f, 60f, -65f);
                    ModelSlot.transform.localEulerAngles = new Vector3(-35f, 128f, 16f);
                    break;
                case UIModelType.TankInDetailView:
                    assetPath = modelName;
                    transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);

                    ModelSlot.transform.localScale = new Vector3(200f, 200f, 200f);
                    ModelSlot.transform.localPosition = new Vector3(136f, 50f, -450f);
                    ModelSlot.transform.localEulerAngles = new Vector3(-46f, -160f, -16f);
                    break;
                case UIModelType.MechaInDetailView:
                    assetPath = modelName;
                    transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);

                    ModelSlot.transform.localScale = new Vector3(300f, 300f, 300f);
                    ModelSlot.transform.localPosition = new Vector3(170f, 0f, -416f);
                    ModelSlot.transform.localEulerAngles = new Vector3(-30f, -170f, -9f);
                    break;
                case UIModelType.PlaneInDetailView:
                    assetPath = modelName;
                    transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);

                    ModelSlot.transform.localScale = new Vector3(150f, 150f, 150f);
                    ModelSlot.transform.localPosition = new Vector3(134f, 50f, -372f);
                    ModelSlot.transform.localEulerAngles = new Vector3(-53f, -162f, -20f);
                    break;
                // Any unlisted type leaves assetPath empty and transforms untouched, and the load
                // below still runs.
                default:
                    break;
            }

            // Loading is asynchronous. Each callback clears the slot before adding, so with
            // overlapping calls the last load to complete is the one shown.
            CODAssetManager.LoadAsync<GameObject>(assetPath, (t) =>
            {
                // The slot may be destroyed before the load finishes; Unity's overloaded null
                // check catches that.
                if (ModelSlot == null || ModelSlot.transform == null)
                {
                    return;
                }

                // Children are cleared even when the load returned null, leaving the slot empty.
                ModelSlot.transform.DestroyAllChildren();
                if (t != null)
                {
                    var newInstance = t.AddChildGameObjectAsLastSibling(ModelSlot);
                    // 有子节点偏移的话，则作出偏移
                    if (childPath != string.Empty && t.transform.Find(childPath) != null)
                    {
                        // The instance is shifted by the negative of that child's local offset in
                        // the prefab. For example, a child at (0, 1.5, 0) moves the instance down
                        // 1.5 units.
                        var tempChild = t.transform.Find(childPath);
                        newInstance.transform.localPosition -= tempChild.transform.localPosition;
                    }

                    // 修改成正确的layer
                    newInstance.transform.ChangeLayersRecursively("UI");
                    // 模型修改完成，发送消息，调整其他UI内容
                    Utility.SafePostEvent(ModelLoadCompleteAction, modelName, newInstance);
                }
            });
        }
    }
}
