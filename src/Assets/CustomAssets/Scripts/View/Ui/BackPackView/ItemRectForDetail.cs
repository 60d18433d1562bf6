/*
 * Fills a detail panel with a reward's icon, localized name, description and rarity colour for the
 * item, weapon, outbuilding and part reward types. SetData(ItemAgent) switches on the reward type,
 * looks up the config for that type, and starts a sprite load whose callback is OnImageLoadCom. It
 * then fills the texts through a private SetData overload for the type. The embedded ItemRect slot
 * stays hidden until the sprite callback reactivates it. _ia is the state shared between the entry
 * points and that callback. SetItemId is a second entry point for a bare item id.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    /// <summary>
    /// 道具详情
    /// </summary>
    public class ItemRectForDetail : MonoBehaviour
    {
        [Tooltip("道具")]
        [SerializeField]
        protected ItemRect Item;
        [Tooltip("道具详情")]
        [SerializeField]
        protected Image GoodsImg;
        [Tooltip("道具详情")]
        [SerializeField]
        protected Text TxtDesc;
        [Tooltip("道具名称")]
        [SerializeField]
        protected Text TxtName;
        /// <summary>
        /// Last agent passed to SetData, or null after SetItemId; OnImageLoadCom reads it to decide
        /// whether to push the agent into the slot.
        /// </summary>
        private ItemAgent _ia;

        public void SetData(ItemAgent ia)
        {
            // Assigned before any sprite load starts because the load callback reads it.
            _ia = ia;
            // Hidden here and shown again only inside OnImageLoadCom.
            Item.gameObject.SetActive(false);
            // Any reward type other than these four leaves the slot hidden and the texts and
            // colours from the previous call unchanged.
            switch (ia.Type)
            {
                case RewardType.Item:
                    Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(ia.ItemData.ItemId);
                    CODUtil.GetSpriteByNameAsync(item.Icon,CODUtil.DefaultItemIcon, OnImageLoadCom);
                    SetData(ia.ItemData);
                    break;
                case RewardType.Weapon:
                    WeaponBasic wb = ia.WeaponData.getWeaponBasic();
                    // Weapons take their icon name from the weapon's basic config rather than a
                    // table lookup by id.
                    CODUtil.GetWeaponSpriteByName(wb.IconName,false,true,OnImageLoadCom);
                    SetData(ia.WeaponData);
                    break;
                case RewardType.OutBuilding:
                    OutBuildingInfo obi = ia.OutBuildingData;
                    Outbuildings outbuildings = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(obi.ConfigId);
                    CODUtil.GetSpriteByNameAsync(outbuildings.Icon, CODUtil.DefaultItemIcon, OnImageLoadCom);
                    SetData(obi);
                    break;
                case RewardType.Parts:
                    WeaponPartInfo wpi = ia.WeaponPartData;
                    WeaponParts weaponParts = GdsManager.Instance.GetGds<GdsWeaponParts>().GetItemById(wpi.WeaponPartConfigId);
                    CODUtil.GetSpriteByNameAsync(weaponParts.IconName, CODUtil.DefaultItemIcon, OnImageLoadCom);
                    SetData(wpi);
                    break;
            }
        }

        /// <summary>
        /// Both SetData and SetItemId route here; SetItemId clears _ia, so the slot keeps the
        /// item that SetItemId set.
        /// </summary>
        private void OnImageLoadCom(Sprite s)
        {
            Item.gameObject.SetActive(true);
            if (_ia!=null)
            {
                Item.SetData(_ia);
            }
            GoodsImg.sprite = s;
        }

        /// <summary>
        /// Unlike the other overloads, this one sets name, description and rarity colour without
        /// checking whether the config entry exists.
        /// </summary>
        private void SetData(ProtoItem item)
        {
            Item i = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
            InitDesc(i.Name, i.Descript);
            InitRareColor(i.Rare);
        }

        public void SetItemId(int id)
        {
            _ia = null;
            Item.gameObject.SetActive(false);
            Item i = GdsManager.Instance.GetGds<GdsItem>().GetItemById(id);
            // The load is started before Item.SetItemId, but the callback skips Item.SetData
            // because _ia is null by now.
            CODUtil.GetSpriteByNameAsync(i.Icon,CODUtil.DefaultItemIcon, OnImageLoadCom);
            Item.SetItemId(id);
            InitDesc(i.Name, i.Descript);
            InitRareColor(i.Rare);
        }

        /// <summary>
        /// Outbuildings update only the name and description, so the name colour stays whatever the
        /// previous call set.
        /// </summary>
        private void SetData(OutBuildingInfo obi)
        {
            Outbuildings node = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(obi.ConfigId);
            if (node!=null)
            {
                InitDesc(node.Name,node.Description);
            }
        }

        /// <summary>
        /// The rarity colour comes from the weapon instance's InitRare, so it is applied even when
        /// the basic config is missing.
        /// </summary>
        private void SetData(WeaponInfo wi)
        {
            WeaponBasic node = wi.getWeaponBasic();
            if (node!=null)
            {
                InitDesc(node.Name, node.Descript);
            }
            InitRareColor(wi.InitRare);
        }

        /// <summary>
        /// When the part config is missing, neither the texts nor the colour change.
        /// </summary>
        private void SetData(WeaponPartInfo wi)
        {
            WeaponParts node = GdsManager.Instance.GetGds<GdsWeaponParts>().GetItemById(wi.WeaponPartConfigId);
            if (node != null)
            {
                InitDesc(node.Name, node.Descript);
                InitRareColor(node.Rare);
            }
        }

        /// <summary>
        /// Both strings are passed through LangUtil.GetString, so callers hand in config keys, and
        /// each label is skipped if it is not assigned.
        /// </summary>
        private void InitDesc(string itemName, string desc)
        {
            if (TxtName!=null)
            {
                TxtName.text = LangUtil.GetString(itemName);    
            }
            if (TxtDesc != null)
            {
                TxtDesc.text = LangUtil.GetString(desc);   
            }
        }

        /// <summary>
        /// Rarity recolours only the name label; the description and icon are not affected.
        /// </summary>
        private void InitRareColor(int rare)
        {
            if (TxtName!=null)
            {
                TxtName.color = CODUtil.GetColorByRare(rare);
            }
            
        }
    }
}
