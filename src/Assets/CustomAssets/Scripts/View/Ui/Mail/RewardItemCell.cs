/*
 * Shows one reward row: the amount with a sign and an icon sprite loaded by path.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    /// <summary>
    /// 奖励资源 Cell
    /// </summary>
    public class RewardItemCell : MonoBehaviour
    {
        #region 序列化字段

        /// <summary>
        /// 数量
        /// </summary>
        [SerializeField]
        protected Text NumText;

        /// <summary>
        /// 奖励道具类型 图片 需要做 动态加载的话
        /// </summary>
        [SerializeField]
        protected Image ResIcon;

        #endregion



        #region 逻辑方法

        public void SetData(string  iconPath,int num)
        {
            // Positive amounts get a leading plus, so 5 shows "+5", 0 shows "0" and -3 shows "-3",
            // with the minus coming from ToString.
            if (num > 0)
            {
                NumText.text = "+" + num.ToString();
            }
            else
            {
                NumText.text = num.ToString();
            }
            // The sprite is loaded through CODAssetManager again on every SetData call.
            ResIcon.sprite = CODAssetManager.Load<Sprite>(iconPath);
        }

        #endregion
    }
}
