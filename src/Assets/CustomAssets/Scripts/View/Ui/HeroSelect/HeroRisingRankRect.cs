/*
 * Forwards a call to UpSure to the AniEvent callback, and does nothing when no callback is set.
 */
using UnityEngine;
using System;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroRisingRankRect : MonoBehaviour
    {
        public Action AniEvent;

        protected void UpSure()
        {
            if (AniEvent != null)
            {
                AniEvent();
            }
        }
    }
}
