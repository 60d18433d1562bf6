/*
 * Displays one upgrade reward: an icon that falls back to the default item icon, a name, the held
 * count and the gain. Both counts go through Num_K; SetNum prefixes a plus sign, and SetCurrentNum
 * takes a long while SetNum takes an int.
 */
using UnityEngine;
using UnityEngine.UI;
using COD.AssetBundles;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    /// <summary>
    /// 升级面板的道具
    /// </summary>
    public class UpgradeBoxRewardRect : MonoBehaviour
    {
        [SerializeField] protected Image Icon;
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Text NumTxt;
        [SerializeField] protected Text CurrentNumTxt;

        public void SetIcon(string iconName)
        {
			Icon.sprite = CODUtil.GetSpriteByName(iconName, CODUtil.DefaultItemIcon);
            Icon.SetNativeSize();
        }
        public void SetName(string na)
        {
            NameTxt.text = na;
        }
        public void SetCurrentNum(long value)
        {
            CurrentNumTxt.text = value.Num_K();
        }
        public void SetNum(int value)
        {
            NumTxt.text = string.Format("+{0}", value.Num_K());
        }
    }
}
