/*
 * Public static Action fields that let separate pieces of code share callbacks. The callbacks take
 * model name strings, RawImage targets or GameObjects, and any code may assign or invoke them.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public static class ViewEventHelper
    {
        /// <summary>
        /// Each field stays null until a handler is added, so invoking it without a null check
        /// throws.
        /// </summary>
        public static Action<string, RawImage> CreateModelEvent;
        public static Action<string, RawImage, int> CreateTrainModelEvent;
        public static Action<string, RawImage> CreateHeroModelEvent;
        public static Action<string, GameObject> CreateHeroModelFinishEvent;
        public static Action ResetRotationEvent;
        public static Action<string> SetCameraPositionEvent;
    }
}
