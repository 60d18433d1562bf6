/*
 * A level number plus a progress slider with "value/max" text, and a button that calls
 * ClickAction. SetMax should come before SetValue, because the text is built from the stored
 * maximum: SetMax(10) then SetValue(3) shows "3/10".
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class PercentBar : MonoBehaviour
    {
        [SerializeField] protected Text LevelTxt;
        [SerializeField] protected Text BothTxt;
        [SerializeField] protected Slider Bar;
        [SerializeField] protected Button Btn;
        public Action ClickAction;
        private int _maxValue;
        private int _value;
        private int _level;

        private void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
            if (ClickAction != null)
            {
                ClickAction();
            }
        }

        public void SetMax(int value)
        {
            _maxValue = value;
            Bar.maxValue = _maxValue;
        }

        public void SetValue(int value)
        {
            _value = value;
            // If SetMax was never called, the text reads "value/0".
            BothTxt.text = _value + "/" + _maxValue;
            Bar.value = _value;
        }

        public void SetLevel(int value)
        {
            _level = value;
            LevelTxt.text = _level.ToString();
        }

        /// <summary>
        /// Only the button's interactable flag changes; the bar and texts stay as they are.
        /// </summary>
        public void SetAble(bool value)
        {
            Btn.interactable = value;
        }
    }
}
