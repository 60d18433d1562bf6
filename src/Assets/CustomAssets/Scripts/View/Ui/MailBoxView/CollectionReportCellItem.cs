/*
 * Fills one reward row from a RewardInfo, and the value text is set for every reward. Item rewards
 * take icon, name and value colour from the item config table. Resource rewards derive icon and
 * localized name from a ResourceType. Any other reward type leaves the previous icon and name in
 * place.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.MailBoxView
{
    public class CollectionReportCellItem:MonoBehaviour
    {
        [SerializeField] protected Image ImagePic;

        [SerializeField] protected Text NameText;

        [SerializeField] protected Text ValueText;
     


        public void setData(RewardInfo rewardInfo)
		{
			ValueText.text= rewardInfo.Value.ToString();
			if (rewardInfo.RewardType== RewardType.Item)
			{
				Item item =GdsManager.Instance.GetGds<GdsItem>().GetItemById(rewardInfo.Id);
				ImagePic.sprite = CODUtil.GetSpriteByName(item.Icon);
				NameText.text = item.Name;
				ValueText.color = CODUtil.GetColorByRare(item.Rare);
			}
			else if(rewardInfo.RewardType==RewardType.Resource)
			{
				// For resource rewards the reward id is cast straight to ResourceType.
				ResourceType type = (ResourceType)(rewardInfo.Id);
				ImagePic.sprite = CODUtil.GetResIconSpriteByType(type);
				ImagePic.SetNativeSize();
				NameText.text = Foundation.Utils.LangUtil.GetString(CODUtil.GetNameByType(type));
			}
		}

    }
}
