/*
 * Exposes one static, settable IDataSource through BattleGds.Instance.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;

namespace Assets.CustomAssets.Scripts.Model.BattleModel
{
    public static class BattleGds
    {
        public static IDataSource Instance { get; set; }  
    }
}
