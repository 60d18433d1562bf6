using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    /// <summary>
    /// What SceneUIManager needs to pin a UI object over a scene target: the target, the camera
    /// that sees it, the UI prefab name and the offsets in world and canvas space.
    /// </summary>
    public class FollowParam
    {
        public GameObject Target;
        public UnityEngine.Camera FollowCamera;
        public string uiViewName;
        public Transform TargetUi;
        public Vector3 Offset;
        public Vector3 UiOffset;
    }
}
