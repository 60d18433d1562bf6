/*
 * Shows loading progress. A slider and a percent text are set through static methods, and a hint
 * text is updated by events from LoadingModelView and GameConfig.LoadingHintChange. The static
 * members reach the single instance through the singleton base's Instance, so calls only work
 * while that instance exists. OnEnable clears the hint and subscribes, and OnDisable unsubscribes.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Assets.CustomAssets.Scripts.View.Loading
{
    /// <summary>
    /// Loading视图
    /// </summary>
    public class LoadingView : ShowableViewSingletonBase<LoadingModelView>
    {
        /// <summary>
        /// 滑动条
        /// </summary>
        [SerializeField]
        protected Slider Slider;

        /// <summary>
        /// 百分比描述
        /// </summary>
        [SerializeField]
        protected Text PercentText;

        /// <summary>
        /// 提示描述
        /// </summary>
        [SerializeField]
        protected Text HintText;
        
        /// <summary>
        /// LoadingView实例
        /// </summary>
        private static LoadingView LoadingViewInstance
        {
            // Casts the singleton base's Instance to this type for the static methods below.
            get { return (LoadingView)Instance; }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Clears any hint left from an earlier showing before new hints arrive.
            LoadingViewInstance.HintText.text = string.Empty;
            LoadingModelView.OnPercentVisibleChange += OnPercentVisibleChange;
            LoadingModelView.OnHintChange += OnHintChange;
            // Both hint sources feed the same handler, so whichever fires last sets the text.
            GameConfig.LoadingHintChange += OnHintChange;
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            LoadingModelView.OnPercentVisibleChange -= OnPercentVisibleChange;
            LoadingModelView.OnHintChange -= OnHintChange;
            GameConfig.LoadingHintChange -= OnHintChange;
        }

        /// <summary>
        /// 设置加载进度提示信息
        /// </summary>
        /// <param name="hint"></param>
        private void OnHintChange(string hint)
        {
            LoadingViewInstance.HintText.text = hint;
        }

        /// <summary>
        /// 设置是否显示加载百分比
        /// </summary>
        /// <param name="visible"></param>
        private void OnPercentVisibleChange(bool visible)
        {
            SetPercentTextVisible(visible);
        }

        public static void SetValue(float value)
        {
            LoadingViewInstance.Slider.value = value;
            // Casting NaN to int gives no meaningful percentage, so the text is cleared instead.
            if (float.IsNaN(value))
            {
                LoadingViewInstance.PercentText.text = string.Empty;
                EDebug.Log("PercentText NaN====");
            }
            else
            {
                // The value is truncated, not rounded: 0.457 becomes 45.7 and then "45%", and 1.0
                // becomes "100%".
                LoadingViewInstance.PercentText.text = ((int)(value * 100)) + "%";
            }
        }
        
        public static void SetPercentTextVisible(bool visible)
        {
            LoadingViewInstance.PercentText.gameObject.SetActive(visible);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
