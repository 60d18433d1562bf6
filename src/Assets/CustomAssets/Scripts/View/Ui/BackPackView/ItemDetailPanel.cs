/*
 * Top-level detail panel for a backpack entry. SetData(ItemAgent) first passes the agent to the
 * shared header ItemCommData, then shows at most one sub-view chosen by the reward type and hides
 * the others. Item entries go to ItemDetailItemRect with the ProtoItem, and weapons go to
 * WeaponPropPartView with the weapon data. Outbuildings go to ItemDetailNormalRect, with the
 * localized name and description from the outbuilding config. Every serialized reference is
 * null-checked, so a prefab can leave any sub-view unassigned.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UEvt = UnityEngine;
using UEvtData = UnityEngine.EventSystems;
using UI = UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class ItemDetailPanel : MonoBehaviour
    {
        [SerializeField]
        protected ItemDetailItemRect ItemRect;
        [SerializeField]
        protected WeaponPropPartView WeaponRect;
        [SerializeField]
        protected ItemDetailNormalRect NormalRect;

        [Tooltip("道具公共属性")]
        [SerializeField]
        protected ItemRectForDetail ItemCommData;

        public void SetData(WeaponInfo wi)
        {

        }

        /// <summary>
        /// Parts entries hide all three sub-views and show only the common header. Types outside
        /// the four cases leave the sub-views as the previous call set them.
        /// </summary>
        public void SetData(ItemAgent data)
        {
            if (ItemCommData != null)
            {
                ItemCommData.SetData(data);
            }
            switch (data.Type)
            {
                case RewardType.Item:
                    if (NormalRect != null)
                    {
                        NormalRect.gameObject.SetActive(false);
                    }
                    if (ItemRect != null)
                    {
                        // ItemRect is activated before its SetData runs. SetData may hide it again
                        // when the item's Function is not 1.
                        ItemRect.gameObject.SetActive(true);
                        ItemRect.SetData(data.ItemData);
                    }
                    if (WeaponRect != null)
                    {
                        WeaponRect.gameObject.SetActive(false);
                    }
                    break;
                case RewardType.Weapon:
                    if (NormalRect != null)
                    {
                        NormalRect.gameObject.SetActive(false);
                    }
                    if (ItemRect != null)
                    {
                        ItemRect.gameObject.SetActive(false);
                    }
                    if (WeaponRect != null)
                    {
                        WeaponRect.gameObject.SetActive(true);
                        WeaponRect.SetData(data.WeaponData);
                    }
                    break;
                case RewardType.Parts:
                    if (NormalRect != null)
                    {
                        NormalRect.gameObject.SetActive(false);
                    }
                    if (ItemRect != null)
                    {
                        ItemRect.gameObject.SetActive(false);
                    }
                    if (WeaponRect != null)
                    {
                        WeaponRect.gameObject.SetActive(false);
                    }
                    break;
                case RewardType.OutBuilding:
                    if (NormalRect != null)
                    {
                        NormalRect.gameObject.SetActive(true);
                    }
                    if (ItemRect != null)
                    {
                        ItemRect.gameObject.SetActive(false);
                    }
                    if (WeaponRect != null)
                    {
                        WeaponRect.gameObject.SetActive(false);
                    }
                    // Name and Description from the outbuilding config are language keys, so they
                    // go through LangUtil before display.
                    var item = GdsManager.Instance.GetGds<GdsOutbuildings>()
                     .GetItemById(data.OutBuildingData.ConfigId);
                    if(NormalRect != null)
                    {
                        NormalRect.SetText(LangUtil.GetString(item.Name), LangUtil.GetString(item.Description));
                    }
                    break;
            }
        }
    }
}
