/*
 * Carries the machine config id handed to MachineDetailsModelView.SetData.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.MysteryTechnologyModelView
{
    public class MachineData
    {
        public int MachineConfigId;
    }
}
