/*
 * Bag window with three tabs, each a CodToggle that shows one of three boards. Every toggle change
 * and every Refresh sets each board's active state from its toggle, then records the toggle that
 * is on in OldPlanTog. RecoverOldToggle turns that recorded toggle back on and reapplies board
 * visibility.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView {
    public class EquipmentBagView : Window<EquipmentBagModelView>
    {
        [SerializeField]
        protected Button BackBtn;
        
        [SerializeField]
        protected CodToggle EquipTog;

        [SerializeField]
        protected CodToggle ChipTog;

        [SerializeField]
        protected CodToggle MartiralTog;

        [SerializeField]
        protected Transform EquipBoard;

        [SerializeField]
        protected Transform ChipBoard;

        [SerializeField]
        protected Transform MartiralBoard;

        /// <summary>
        /// Last toggle seen on. It stays null until SetOldToggle runs while at least one toggle is
        /// on.
        /// </summary>
        private CodToggle OldPlanTog;
        void Start(){
            BackBtn.onClick.AddListener(OnBackClick);
            EquipTog.onValueChanged = OnTogChange;
            ChipTog.onValueChanged = OnTogChange;
            MartiralTog.onValueChanged = OnTogChange;
        }

        private void OnTogChange(bool arg0){
            // Boards follow their toggles one to one, so if several toggles are on, several boards
            // show.
            EquipBoard.gameObject.SetActive(EquipTog.IsOn);
            ChipBoard.gameObject.SetActive(ChipTog.IsOn);
            MartiralBoard.gameObject.SetActive(MartiralTog.IsOn);
            SetOldToggle();
        }
        
        private void RecoverOldToggle(){
            // Needs OldPlanTog to have been set by an earlier SetOldToggle call.
            OldPlanTog.IsOn = true;
            OnTogChange(false);
        }
     
        /// <summary>
        /// When more than one toggle is on, the later check wins: Martiral over Chip over Equip.
        /// </summary>
        private void SetOldToggle(){
            if(EquipTog.IsOn)
                OldPlanTog = EquipTog;
            if(ChipTog.IsOn)
                OldPlanTog = ChipTog;
            if(MartiralTog.IsOn)
                OldPlanTog = MartiralTog;
        }

        private void OnBackClick(){
            Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            OnTogChange(false);
        }
    }
}
