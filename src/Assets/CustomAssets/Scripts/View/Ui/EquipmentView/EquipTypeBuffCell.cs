/*
 * Shows one row of the equipment buff board, either as a group title or as an effect name with its
 * value; each setter switches which child transform is active, so the same prefab serves both
 * roles.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class EquipTypeBuffCell:MonoBehaviour
    {
        [SerializeField] private Text BuffNameTxt;
        [SerializeField] private Text BuffNumTxt;
        [SerializeField] private Text TitleTxt;
        
        [SerializeField] private Transform TitleTrans;
        [SerializeField] private Transform ContentTrans;
        public void SetData(int effectId, int num)
        {
            ContentTrans.gameObject.SetActive(true);
            TitleTrans.gameObject.SetActive(false);
            var effectClass = GdsManager.Instance.GetGds<GdsEffectClass>().GetItemById(effectId / 100);
            var effectFun = GdsManager.Instance.GetGds<GdsEffectFunction>().GetItemById(effectId);
            // If either config lookup fails, the content row stays visible with whatever text it
            // had before.
            if (effectClass == null || effectFun == null) return;
            BuffNameTxt.text = Foundation.Utils.LangUtil.GetString(effectClass.Description);
            // Type 1 shows the value as a flat number; any other type treats it as hundredths of a
            // percent, so 250 becomes 2.5 and is shown with the culture's default decimals,
            // usually +2.50%.
            if (effectFun.Type == 1)
            {
                BuffNumTxt.text = $"+{num}";
            }
            else
            {
                BuffNumTxt.text = $"+{num/100f:F}%";
            }
        }
        public void SetTitle(string title)
        {
            ContentTrans.gameObject.SetActive(false);
            TitleTrans.gameObject.SetActive(true);
            TitleTxt.text = Foundation.Utils.LangUtil.GetString(title);
        }
    }
}
