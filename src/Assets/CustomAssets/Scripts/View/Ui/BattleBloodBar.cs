/*
 * Draws a health bar by resizing an image's width to the ratio of current to maximum health.
 * SetMaxBolld only stores the maximum and does not redraw, so it must be called before SetValue.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class BattleBloodBar : MonoBehaviour
    {
        [SerializeField] protected Image Bar;

        private int _maxBlood;

        private int _currentBlood;

        void Start()
        {

        }

        public void SetMaxBolld(int value)
        {
            _maxBlood = value;
        }

        public void SetValue(int value)
        {
            _currentBlood = value;

            UpdateImage();
        }

        private void UpdateImage()
        {
            // Width is 102 times the ratio, capped at 1 when current reaches the maximum; e.g. 30
            // of 60 gives 51 by 8.
            var scaleX = (_currentBlood * 1f / _maxBlood);
            if (_currentBlood >= _maxBlood)
                scaleX = 1;
            // 血量固定宽度为102
            Bar.GetComponent<RectTransform>().sizeDelta = new Vector2(102 * scaleX, 8.0f);
        }
    }
}
