/*
 * Fills one reward row in the gift pack details: a localised item name, a count label and an item
 * icon scaled to 0.4. Each call to SetData adds another icon under ItemRectContent without
 * clearing earlier ones.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.DiamonShop
{
    public class DiamondGiftPackageDetailsCell : MonoBehaviour
    {
        #region Inspector

        [SerializeField] protected Text NameText;

        [SerializeField] protected Text CountText;

        [SerializeField] protected Transform ItemRectContent;

        [SerializeField] protected ItemRect ItemRectPrefab;

        #endregion

        #region Refresh

        public void SetData(ItemAgent item)
        {
            // Reads the localisation key for the item's name from the item config table.
            var itemData = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemData.ItemId);
            NameText.text = LangUtil.GetString(itemData.Name);
            CountText.text = LangUtil.GetString("X" + item.ItemData.Count);
            var rect = Utility.AddChildAsLastSibling<ItemRect>(ItemRectPrefab, ItemRectContent, null);
               
            // Shrinks the new icon to 40 percent in x and y and keeps z at 1.
            rect.transform.localScale = new Vector3(0.4f,0.4f,1);
            rect.SetData(item);
            rect.SetItemInfoData(item);
        }

        #endregion

    }
}
