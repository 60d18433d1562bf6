namespace Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool
{
    /// <summary>
    /// 对象池接口
    /// </summary>
    public interface IObjectPoolAble
    {
        /// <summary>
        /// 从池中拿出对象触发重置
        /// </summary>
        void ResetFromPool();
    }
}
