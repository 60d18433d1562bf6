/*
 * The same progress display as PercentBar, but the level is shown as a rank sprite loaded by name
 * instead of as text; ClickAction runs on button press.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UFramework;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class PercentRankBar : MonoBehaviour
    {
        [SerializeField] protected Image RankImg;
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
            // Built from the stored maximum, so SetMax(20) then SetValue(5) gives "5/20".
            BothTxt.text = _value + "/" + _maxValue;
            Bar.value = _value;
        }

        public void SetLevel(int value)
        {
            _level = value;
            // The sprite name is the level appended to "rank_", so level 3 loads "rank_3".
            RankImg.sprite = CODAssetManager.Load<Sprite>("rank_" + value);
        }
    }
}
