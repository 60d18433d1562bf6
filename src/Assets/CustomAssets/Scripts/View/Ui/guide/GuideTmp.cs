/*
 * AniEnd moves the forced guide on to its next step, and FireEffectEvent has an empty body.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideTmp : MonoBehaviour
    {
        void FireEffectEvent()
        {
        }

        void AniEnd()
        {
            Singleton<ForceGuideManager>.Instance.DoNextGuide();
        }
    }
}
