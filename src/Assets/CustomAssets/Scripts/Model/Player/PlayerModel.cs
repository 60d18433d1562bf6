/*
 * Keeps one static PlayerData instance. Reading PlayerData throws until IsPlayerDataReady is set
 * true, and Reset swaps in a fresh empty instance without changing that flag.
 */
using System;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;

namespace Assets.CustomAssets.Scripts.Model.Player
{
    public class PlayerModel
    {
        public static bool IsPlayerDataReady;

        private static PlayerData PlayerDataField = new PlayerData();

        public static void Reset()
        {
            PlayerDataField = new PlayerData();
        }
        
        public static PlayerData PlayerData
        {
            get
            {
                if (!IsPlayerDataReady)
                {
                    throw new Exception("PlayerData is not ready!");
                }
                return PlayerDataField;
            }
        }
    }
}
