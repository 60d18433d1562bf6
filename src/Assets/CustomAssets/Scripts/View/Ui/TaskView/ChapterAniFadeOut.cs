/*
 * Raises the static OnFadeOut action through Utility.SafePostEvent when FadeOut is called, so
 * subscribers such as ChapterTaskAni can close.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class ChapterAniFadeOut : MonoBehaviour
    {
        public static Action OnFadeOut;

        public void FadeOut()
        {
            Utility.SafePostEvent(OnFadeOut);
        }
    }
}
