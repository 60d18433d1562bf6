/*
 * Fires at random with a chance set by Parameter1, read as parts per thousand.
 */
namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TriggerLogic
{
    /// <summary>
    /// 概率触发
    /// </summary>
    public class ChanceTriggerLogic : TriggerLogic
    {
        protected override bool Trigger(PlayerLogic playerLogic, object param)
        {
            // The draw is scaled by 1000. If the draw lies in [0, 1), Parameter1 250 fires about a
            // quarter of the time, and 1000 or more fires on every call.
            if((FixedMath.Fix32)PvpNewTrigger.Parameter1 >= (FixedMath.Fix32)BattleManagerLogic.Instance.Random.NextDouble() * (FixedMath.Fix32)1000f)
            {
                return true;
            }

            return false;
        }
    }
}
