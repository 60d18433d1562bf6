using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    /// <summary>
    /// The root UI canvas of the scene, with the camera that renders it and the placeholder camera
    /// shown while loading.
    /// </summary>
    public class CanvasInfo : Singleton<CanvasInfo>
    {
        [SerializeField] public Canvas MainCanvas;
        [SerializeField] public UnityEngine.Camera DummyCamera;
    }
}
