/*
 * Shows a troop type's icon, name and level, taken from an ArmsData or from an arms id looked up
 * in the arms table. The count is set separately with SetNum.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using COD.AssetBundles;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class SoldierRect : MonoBehaviour
    {
        [SerializeField] protected Image Icon;
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Text LevelTxt;
        [SerializeField] protected Text NumTxt;

        public void SetData(int armsid)
        {
            var arm = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armsid);
            // Both overloads end in the ArmsData one, so the display rules live there.
            SetData(arm);
        }

        public void SetData(ArmsData ad)
        {
            Icon.sprite = CODUtil.GetSpriteByName(ad.IconS,CODUtil.DefaultItemIcon);
            // The level text comes from the arms data's TypeId, so TypeId 2 shows "Lv.2".
            SetLevel(ad.TypeId);
            SetName(ad.Name.GetString());
        }


        public void SetLevel(int level)
        {
            // Name, level and count texts are optional: each setter skips its text when the field
            // is not assigned.
            if (LevelTxt != null)
            {
                LevelTxt.text = "Lv." + level;
            }
        }

        public void SetName(string value)
        {
            if (NameTxt != null)
            {
                NameTxt.text = value;
            }
        }

        public void SetNum(int value)
        {
            if (NumTxt != null)
            {
                NumTxt.text = value.ToString();
            }
        }
    }
}
