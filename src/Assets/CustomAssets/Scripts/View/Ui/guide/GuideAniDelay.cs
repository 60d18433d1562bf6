/*
 * Advances the forced guide after a fixed delay. Start launches a coroutine through Utility that
 * waits DelayTime seconds, 3 by default. It then closes the guide window, moves to the next step
 * and stops itself.
 */
#region using
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;
#endregion
namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideAniDelay : GuideAniBase
    {
        [SerializeField]
        protected float DelayTime = 3f;
        /// <summary>
        /// Handle the coroutine uses to stop itself.
        /// </summary>
        private Coroutine _cor;

        // Use this for initialization
        private void Start()
        {
            _cor = Utility.UtilityStartCoroutine(OnBtnClick());
        }

        IEnumerator OnBtnClick()
        {
            while (true)
            {
                yield return new WaitForSeconds(DelayTime);
                Utility.SafePostEvent(ForceGuideManager.CloseGuide);
                Singleton<ForceGuideManager>.Instance.DoNextGuide();

                // ReSharper disable once Unity.InefficientPropertyAccess
                if (_cor != null)
                {
                    // Stopping through the stored handle is what ends the otherwise endless loop
                    // after its first pass.
                    Utility.UtilityStopCoroutine(_cor);
                }
            }
        }
    }
}
