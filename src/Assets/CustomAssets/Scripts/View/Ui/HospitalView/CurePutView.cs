/*
 * A delegate type that receives an ArmyInfo and a count when a soldier is selected for treatment.
 */
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    public delegate void OnSelectTreatSoldier(ArmyInfo info, int count);
}
