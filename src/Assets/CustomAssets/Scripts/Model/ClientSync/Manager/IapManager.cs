/*
 * Reads in-app purchase entries from PlayerData.IapDatas. It can look one up by id, returning null
 * when the id is absent, or collect the entries of one IapType whose Item.IsAvailable equals 1.
 */
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    public class IapManager
    {
        public static IapInfo GetIapInfoById(PlayerDatas.PlayerData playerData, int id)
        {
            if (!playerData.IapDatas.ContainsKey(id))
            {
                return null;
            }
            return playerData.IapDatas[id];
        }

        public static Google.Protobuf.Collections.RepeatedField<IapInfo> GetIapItemByIapType(PlayerDatas.PlayerData playerData, int iapType)
        {
            // A new RepeatedField is built on each call, and its order follows the dictionary's
            // Values enumeration.
            Google.Protobuf.Collections.RepeatedField<IapInfo> iapContents = new Google.Protobuf.Collections.RepeatedField<IapInfo>();
            Dictionary<int, IapInfo> source = playerData.IapDatas;
            foreach (IapInfo info in source.Values)
            {
                if (info.Item.IapType == iapType && info.Item.IsAvailable == 1)
                {
                    iapContents.Add(info);
                }
            }
            return iapContents;
        }
    }
}
