/*
 * One selectable row in a list of equipment config ids. It shows the config id it was given and
 * turns on a marker when that id equals the current one. Clicking it runs the forge check and
 * shows a tip if the check fails. It then posts the id through the static
 * EquipEvolustionRankSelectAction in either case.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Tip;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class EquipEvolustionRankCell : MonoBehaviour
    {
        [SerializeField] private Text Txt;

        [SerializeField] private EquipInfoUI EquipUI;

        [SerializeField] private Button SelectBtn;

        [SerializeField] private Transform SelectedTrans;

        private int _id;
        /// <summary>
        /// Static, so one handler list is shared by every cell rather than owned by one.
        /// </summary>
        public static Action<int> EquipEvolustionRankSelectAction;

        public void SetData(int id, int curId)
        {
            _id = id;
            EquipUI.SetData(id);
            if (SelectedTrans)
            {
                // The marker is optional and is only toggled when assigned.
                SelectedTrans.gameObject.SetActive(id == curId);
            }
        }

        private void Start()
        {
            SelectBtn.onClick.AddListener(OnSelectClick);
        }

        private void OnSelectClick()
        {
            var result = EquipmentManager.CheckEquipCanForge(_id);
            if (!result)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralEquipment_53"));
            }

            Utility.SafePostEvent(EquipEvolustionRankSelectAction, _id);
        }
    }
}
