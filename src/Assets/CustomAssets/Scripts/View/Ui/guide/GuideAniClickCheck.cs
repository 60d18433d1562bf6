/*
 * Waits until ForceGuideManager reports the button registered as BtnId as clicked, then advances
 * the guide.
 */
#region using
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
#endregion
namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideAniClickCheck : GuideAniBase
    {
        [SerializeField]
        protected string BtnId;

        // Update is called once per frame
        private void Update()
        {
            if (Singleton<ForceGuideManager>.Instance.CheckBtnClick(BtnId))
            {
                Singleton<ForceGuideManager>.Instance.DoNextGuide();
                // Deactivating the object stops Update, so one reported click advances the guide
                // only once.
                gameObject.SetActive(false);
            }
        }
    }
}
