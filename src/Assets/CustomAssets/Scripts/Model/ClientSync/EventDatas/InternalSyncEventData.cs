/*
 * Adds no members to UserActionSyncEventData. The protected constructor means only derived classes
 * can create instances.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    /// <summary>
    /// 服务器处理事件允许客户端直接更新，当客户端发起了这类消息请求后，直接更新本地的数据
    /// 而不接收服务器的返回
    /// 这一类事件，将根据更新时间点由服务器进行再处理并发送新状态给客户端
    /// </summary>
    public abstract class InternalSyncEventData : UserActionSyncEventData
    {
        /// <summary>
        /// Only derived finish events can call this constructor; the class itself is never created
        /// directly.
        /// </summary>
        protected InternalSyncEventData()
        {
        }
    }
}
