/*
 * Settings row whose button, while the row is enabled, logs the row's Type on each click; Type is
 * a public per-instance value.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    /// <summary>
    /// 设置cell
    /// </summary>
    public class SettingCell : MonoBehaviour
    {


        /// <summary>
        /// 功能按钮
        /// </summary>
        [SerializeField]
        protected Button FunButton;

        /// <summary>
        /// 类型
        /// </summary>
        public int Type;
  
        protected void OnEnable()
        {
            FunButton.onClick.AddListener(ButtonClick);
        }

        protected void OnDisable()
        {
            FunButton.onClick.RemoveListener(ButtonClick);
        }

        /// <summary>
        /// The log line is the only visible effect here; no branch of the switch changes any state.
        /// </summary>
        private void ButtonClick()
        {
            switch (Type)
            {
                case 1:
                    break;
            }
            Foundation.Common.EDebug.Log("ButtonClick Type= " + Type);
        }
    }
}
