/*
 * Fills an equipment info widget from a static equipment config record. Each SetData entry point
 * either resolves or receives a GeneralEquipment record, stores it in _gdsInfo, and then calls
 * Refresh. Refresh writes the name, rarity colour, icon, level, type name and rarity background
 * into whichever serialized widgets are assigned. Only the GeneralEquipmentInfo overload also
 * keeps the player-owned instance in _info.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class EquipInfoUI : MonoBehaviour
    {
        [SerializeField] private Text Name;

        [SerializeField] private Text Level;

        [SerializeField] private Text LvLevel;

        [SerializeField] private Text EquipTypeLevel;

        [SerializeField] private Text TypeName;

        [SerializeField] private Image Icon;

        [SerializeField] private Image RareImg;

        /// <summary>
        /// Set only by the instance overload; Refresh reads config fields and never this one.
        /// </summary>
        private GeneralEquipmentInfo _info;

        private GeneralEquipment _gdsInfo;

        /// <summary>
        /// Looks the config up by id. If the lookup yields null, Refresh returns at once and the
        /// widgets keep whatever they showed before.
        /// </summary>
        public void SetData(int configeId)
        {
            _gdsInfo = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(configeId);
            Refresh();
        }

        public void SetData(GeneralEquipmentInfo info)
        {
            this._info = info;
            _gdsInfo = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(_info.ConfigId);
            Refresh();
        }

        public void SetConfigData(GeneralEquipment info)
        {
            _gdsInfo = info;
            Refresh();
        }

        /// <summary>
        /// Each block is guarded by Unity's object null check, so a prefab can leave any of these
        /// serialized fields unassigned.
        /// </summary>
        private void Refresh()
        {
            if (_gdsInfo == null)
            {
                return;
            }

            if (Name)
            {
                Name.text = LangUtil.GetString(_gdsInfo.Name);
                Name.color = CODUtil.GetColorByRare(_gdsInfo.Rare);
            }

            if (Icon)
            {
                Icon.sprite = CODUtil.GetSpriteByName(_gdsInfo.Icon);
            }

            if (Level)
            {
                Level.text = _gdsInfo.EquipLevel.ToString();
            }
            
            if (LvLevel)
            {
                LvLevel.text = LangUtil.GetString("UI_City_Text_Lv", _gdsInfo.EquipLevel.ToString());
            }

            if (TypeName)
            {
                TypeName.text = EquipmentManager.GetEquipTypeName(_gdsInfo.TypeId);
            }

            if (RareImg)
            {
                // The background is made active before its sprite is set. The sprite name is built
                // from the rarity, so rarity 3 gives "icon_bg_3".
                RareImg.gameObject.SetActive(true);
                RareImg.sprite = CODUtil.GetSpriteByName(string.Format("icon_bg_{0}", _gdsInfo.Rare));
            }

            if (EquipTypeLevel)
            {
                var typeName = EquipmentManager.GetEquipTypeName(_gdsInfo.TypeId);
                // Joins the type name and the localized level text with one space, reusing the
                // same lookups as the TypeName and LvLevel blocks.
                EquipTypeLevel.text = string.Format("{0} {1}", typeName, LangUtil.GetString("UI_City_Text_Lv", _gdsInfo.EquipLevel.ToString()));
            }
        }
    }
}
