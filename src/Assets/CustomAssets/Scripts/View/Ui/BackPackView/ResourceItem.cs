/*
 * Fills one backpack slot's icon, rarity frame, new badge, amount and effect label from one of
 * three data sources. The ProtoItem overload looks up the item definition by id and derives the
 * effect label from its behavior. The Outbuildings and Item overloads set only the icon and
 * rarity, and clear or zero the texts.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView {
    public class ResourceItem : MonoBehaviour {
        [SerializeField]
        protected Image IconImg;
        [SerializeField]
        protected Image NewImg;
        [SerializeField]
        protected Image RareImg;
        [SerializeField]
        protected Text NumText;
        [SerializeField]
        protected Text CountText;
        /// <summary>
        /// When true, counts go through CommonUtils.Num_K; otherwise they use the "n0" format,
        /// which groups thousands and shows no decimals.
        /// </summary>
        public bool IsNeedFormatNum = true;

        public void SetNum(int num) {
            NumText.text = num.ToString("n0");
        }

        public void SetData(ProtoItem pi) {
            NewImg.gameObject.SetActive(pi.IsNew == 1);
            NumText.text = IsNeedFormatNum ? CommonUtils.Num_K(pi.Count) : pi.Count.ToString("n0");
            // The lookup result is dereferenced without a check, so the item id must exist in the
            // item table.
            Item item = GdsManager.Instance.GetGds<GdsItem> ().GetItemById(pi.ItemId);
            IconImg.sprite = CODUtil.GetSpriteByName(item.Icon);
            RareImg.sprite = CODUtil.GetSpriteByRare(item.Rare);
            if (!string.IsNullOrEmpty(item.Behavior))
            {
                // The behavior string must name an ItemBehavior member, or Enum.Parse throws.
                switch ((ItemBehavior)Enum.Parse(typeof(ItemBehavior), item.Behavior))
                {
                    case ItemBehavior.SpeedItem:
                        // A Param2 of 1 sends Param3 to SpeedTimeToString; any other Param2 shows
                        // Param3 as a percentage, so 20 becomes "20%".
                        if(item.Param2 == 1)
                        {
                            CountText.text = CODUtil.SpeedTimeToString(item.Param3);
                        }
                        else
                        {
                            CountText.text = item.Param3 + "%";
                        }
                        break;
                    case ItemBehavior.ResourceItem:
                        CountText.text = CODUtil.ResourceCountToString(item.Param2);
                        break;
                    default:
                        CountText.text = string.Empty;
                        break;
                }
            }
            else
            {
                CountText.text = string.Empty;
            }
            // The label colour follows rarity even when the label text is empty.
            CountText.color = CODUtil.GetColorByRare(item.Rare);
        }

        public void SetData(Outbuildings ob) {
            NewImg.gameObject.SetActive(false);
            NumText.text = string.Empty;
            CountText.text = string.Empty;
            IconImg.sprite = CODUtil.GetSpriteByName(ob.Icon);
            RareImg.sprite = CODUtil.GetSpriteByRare(ob.Rare);
        }

        public void SetData(Item item) {
            NewImg.gameObject.SetActive(false);
            NumText.text = string.Empty;
            CountText.text = "0";
            IconImg.sprite = CODUtil.GetSpriteByName(item.Icon);
            RareImg.sprite = CODUtil.GetSpriteByRare(item.Rare);
        }

        public void setCountText(string str)
        {
            CountText.text = str;
        }
    }
}
