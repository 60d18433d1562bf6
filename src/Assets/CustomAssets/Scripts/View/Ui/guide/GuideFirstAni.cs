/*
 * Starts the opening guide animation on the first start click from the loading screen. When
 * OnPlayerEnd is called, it closes the guide window and advances the forced guide.
 */
#region using

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.Loading;
using UnityEngine;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideFirstAni : MonoBehaviour
    {
        [SerializeField]
        protected Animator Ani; 

        private void OnEnable()
        {
            Loading.Loading.OnStartClickEvent += OnStartClick;
        }

        private void OnDisable()
        {
            Loading.Loading.OnStartClickEvent -= OnStartClick;
        }
        void OnStartClick()
        {
            // Unsubscribing here makes the trigger one-shot; removing the handler again in
            // OnDisable then has no effect.
            Loading.Loading.OnStartClickEvent -= OnStartClick;
            PlayAnimation();
        }

        void PlayAnimation()
        {
            Ani.SetBool("Play",true);
        }

        public void OnPlayerEnd()
        {
            Utility.SafePostEvent(ForceGuideManager.CloseGuide);
            Singleton<ForceGuideManager>.Instance.DoNextGuide();
        }
    }
}
