/*
 * Card for choosing a troop type for a hero. Start wires the close button and four type toggles.
 * When a toggle is turned on, it passes a fixed type id to OnTypeSelect: SoldierTog 1, TankTog 2,
 * MachaTog 3, PlaneTog 4. SetData stores the hero, hides all four toggles, switches them off and
 * then selects type 1.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.Components;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroDetailSoldierSelectCard : MonoBehaviour
    {
        [SerializeField] protected Button CloseBtn;
        [SerializeField] protected CodToggle TankTog;
        [SerializeField] protected CodToggle PlaneTog;
        [SerializeField] protected CodToggle MachaTog;
        [SerializeField] protected CodToggle SoldierTog;
        [SerializeField] protected ScrollRect Scrol;
        [SerializeField] protected HeroDetailSoldierSelectRect RectDetail;

        private ProtoHero _ph;
        private readonly List<HeroDetailSoldierSelectRect> _list = new List<HeroDetailSoldierSelectRect>();

        private void Start()
        {
            CloseBtn.onClick.AddListener(OnCloseClick);
            // Plain assignment, not +=, so each toggle holds only this card's handler.
            TankTog.onValueChanged = OnTankSelect;
            PlaneTog.onValueChanged = OnPlaneSelect;
            MachaTog.onValueChanged = OnMaChaSelect;
            SoldierTog.onValueChanged = OnSoldierSelect;
        }

        private void OnCloseClick()
        {
            // Posts false on the shared close action so its listeners hide this card.
            Utility.SafePostEvent(HeroDetailInfoCard.HeroDetailSoldierCloseAction, false);
        }

        private void OnTankSelect(bool obj)
        {
            // Turning a toggle off is ignored; only the toggle being switched on sends its type.
            if (obj)
            {
                OnTypeSelect(2);
            }
        }

        private void OnPlaneSelect(bool obj)
        {
            if (obj)
            {
                OnTypeSelect(4);
            }
        }

        private void OnMaChaSelect(bool obj)
        {
            if (obj)
            {
                OnTypeSelect(3);
            }
        }

        private void OnSoldierSelect(bool obj)
        {
            if (obj)
            {
                OnTypeSelect(1);
            }
        }

        private void OnTypeSelect(int typeid)
        {
        }

        /// <summary>
        /// Comparison for sorting ArmyInfo by the TypeId of its arms data, in ascending order.
        /// Example: TypeIds 3 and 1 return 1, so b sorts first; equal TypeIds return 0.
        /// </summary>
        private static int ArraySort(ArmyInfo a, ArmyInfo b)
        {
            var arma = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(a.ArmyId);
            var armb = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(b.ArmyId);
            if (arma.TypeId > armb.TypeId)
            {
                return 1;
            }
            else if (arma.TypeId < armb.TypeId)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }


        public void SetData(ProtoHero ph)
        {
            _ph = ph;
            TankTog.gameObject.SetActive(false);
            PlaneTog.gameObject.SetActive(false);
            MachaTog.gameObject.SetActive(false);
            SoldierTog.gameObject.SetActive(false);

            // All toggles are switched off so no type stays selected from the previous hero before
            // type 1 is chosen below.
            TankTog.IsOn = false;
            PlaneTog.IsOn = false;
            MachaTog.IsOn = false;
            SoldierTog.IsOn = false;

            var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph.TypeId);
            var typeid = 1;
            OnTypeSelect(typeid);
        }
    }
}
