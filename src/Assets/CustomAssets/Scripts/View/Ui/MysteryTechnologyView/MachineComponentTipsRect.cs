/*
 * Shows the localized intro text of one machine component from GdsComponentBasic. It also keeps
 * the config id in ComponentConfigId, so callers can tell which component the tip currently
 * describes.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.MysteryTechnologyView
{
    public class MachineComponentTipsRect : MonoBehaviour
    {
        [SerializeField]
        protected Text TipsText;

        public int ComponentConfigId;

        public void SetData(int configId)
        {
            ComponentConfigId = configId;
            var item = GdsManager.Instance.GetGds<GdsComponentBasic>().GetItemById(configId);
            TipsText.text = LangUtil.GetString(item.Intro);
        }
    }
}
