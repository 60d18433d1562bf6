/*
 * Shows one reward line of a battle mail, with an icon, a name and an amount looked up by reward
 * type.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    public class BattleItemResourceCell : MonoBehaviour
    {
        [SerializeField] protected Image ResIcon;
        [SerializeField] protected Text NameText;
        [SerializeField] protected Text NumText;

        public void SetData(RewardInfo reward)
        {
            // The name starts as the enum name of the reward type and is replaced for items, which
            // use the config name as it is, and for resources, which use a localized name; other
            // types keep the enum name and get no icon.
            NameText.text = reward.RewardType.ToString();
            NumText.text = reward.Value.ToString();
            if (reward.RewardType == RewardType.Item)
            {
                Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(reward.Id);
                ResIcon.sprite = CODUtil.GetSpriteByName(item.Icon);
                NameText.text = item.Name;
            }
            else
            if (reward.RewardType == RewardType.Resource)
            {
                // For resources the reward Id is read as the ResourceType value.
                var resourceType = (ResourceType) reward.Id;
                ResIcon.sprite = CODUtil.GetResIconSpriteByType(resourceType);
                NameText.text = LangUtil.GetString(CODUtil.GetNameByType(resourceType));
            }
            
        }

        public void SetNum(int num)
        {
            // Replaces the amount SetData wrote from the reward value.
            NumText.text = num.ToString();
        }
    }
}
