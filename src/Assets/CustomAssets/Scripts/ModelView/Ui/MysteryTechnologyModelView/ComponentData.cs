/*
 * Plain data class holding a single MachineConfigId integer.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.MysteryTechnologyModelView
{
    public class ComponentData
    {
        public int MachineConfigId;
    }
}
