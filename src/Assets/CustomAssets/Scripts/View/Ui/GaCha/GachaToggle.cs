/*
 * Wraps a UI Toggle. When it is switched on, it posts its id through the static OnGaChaToggleOn
 * action via Utility.SafePostEvent. Setters assign the toggle group, id and label text.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    public class GachaToggle : MonoBehaviour
    {
        public static Action<int> OnGaChaToggleOn; 
        [SerializeField]
        protected Toggle Togg;
        [SerializeField]
        protected Text Txt;
        private int _id;
        protected void OnEnable()
        {
            Togg.onValueChanged.AddListener(OnToggChangeOn);
        }

        /// <summary>
        /// Switching off posts nothing, so listeners hear only the newly selected id.
        /// </summary>
        private void OnToggChangeOn(bool value)
        {
            if (value)
            {
                Utility.SafePostEvent(OnGaChaToggleOn, _id);
            }
        }
        /// <summary>
        /// Only turns the toggle on; false is ignored, leaving switch-off to the group or the user.
        /// </summary>
        public void IsOn(bool value)
        {
            if (value)
            {
                Togg.isOn = value;
            }
        }
        public void SetGroup(ToggleGroup tg)
        {
            Togg.group = tg;
        }
        public void SetId(int id)
        {
            _id = id;
        }
        public void SetText(string value)
        {
            Txt.text = value;
        }
    }
}
