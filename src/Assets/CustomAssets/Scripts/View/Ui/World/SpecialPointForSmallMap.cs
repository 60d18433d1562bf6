/*
 * A clickable minimap marker: while enabled, its button raises the static SpecialPointClick event
 * with this marker's MyType, which the minimap turns into a move.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    public class SpecialPointForSmallMap : MonoBehaviour
    {
        /// <summary>
        /// Static and shared by every marker, so one subscriber hears clicks from all of them.
        /// </summary>
        public static Action<SpecialPointType> SpecialPointClick;

        public SpecialPointType MyType;

        [SerializeField] protected Button ResponseBtn;

        private void OnEnable()
        {
            this.ResponseBtn.onClick.AddListener(OnBtnClick);
        }
        private void OnDisable()
        {
            this.ResponseBtn.onClick.RemoveListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
            Utility.SafePostEvent(SpecialPointClick, MyType);
        }

    }
}
