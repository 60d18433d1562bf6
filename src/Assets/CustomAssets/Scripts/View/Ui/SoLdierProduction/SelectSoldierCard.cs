/*
 * Shows an army's icon as a selectable card; a click posts the card's ArmyInfo through the static
 * SelectSoldierAct, and SetSelect toggles the highlight object.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    /// <summary>
    /// 选择兵，父card
    /// </summary>
    public class SelectSoldierCard : MonoBehaviour
    {
        /// <summary>
        /// Static, so every card posts to the same listeners.
        /// </summary>
        public static Action<ArmyInfo> SelectSoldierAct;

        [SerializeField] protected Image SoldierImg;//兵种头像
        [SerializeField] protected GameObject SelectObj;//被选中
        [SerializeField] protected Button SelectBtn;//选择按钮

        private ArmyInfo _ad;

        protected void Start()
        {
            SelectBtn.onClick.AddListener(OnSelectClick);
        }

        private void OnSelectClick()
        {
            Utility.SafePostEvent(SelectSoldierAct, _ad);
        }

        public void SetArmsData(ArmyInfo add)
        {
            // Stored before the config lookup, so a click still posts the ArmyInfo when no
            // ArmsData row exists; in that case the icon is left unchanged.
            _ad = add;
            ArmsData arms = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(_ad.ArmyId);
            if (arms == null)
            {
                return;
            }

            SoldierImg.sprite = CODAssetManager.Load<Sprite>(arms.Icon);
        }
        public void SetSelect(bool value)
        {
            SelectObj.SetActive(value);
        }
    }
}
