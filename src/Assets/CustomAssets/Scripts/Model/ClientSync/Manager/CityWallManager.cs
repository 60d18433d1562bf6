/*
 * Validates and applies city-wall actions for a player: the Check methods return a result code or
 * bool from the player's wall state and config tables, and AddDefenseVal and PutOutFire then
 * change PlayerData. The action methods do no checks of their own, so the Check methods are the
 * only gate before them. The defense cap comes from the basic-effect string of building type 208
 * at the player's current level of that building. Both the cap and the fire-out price are read
 * from config on every call.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    public class CityWallManager
    {
        /// <summary>
        /// Only the reset time is checked here. The result is ResetTimeNotEnd unless the stored
        /// reset time is strictly earlier than currentTime.
        /// </summary>
        public static CmdWrapper.Types.ResultCode CheckAddDefenseValConditions(PlayerData playerData,long currentTime)
        {
            if (!CheckResetTime(playerData,currentTime))
            {
                return CmdWrapper.Types.ResultCode.ResetTimeNotEnd;
            }
            return CmdWrapper.Types.ResultCode.Success;
        }

        /// <summary>
        /// The request argument is not read. The fire check runs first, so a wall that is not
        /// burning reports CitywallIsNotOnFire even when the player is also short of gold.
        /// </summary>
        public static CmdWrapper.Types.ResultCode CheckPutOutFireConditions(PlayerData playerData, ReqPutOutFire reqPutOutFire)
        {
            if (!CheckFireStatus(playerData))
            {
                return CmdWrapper.Types.ResultCode.CitywallIsNotOnFire;
            }
            if (!CheckGold(playerData))
            {
                return CmdWrapper.Types.ResultCode.AllianceNotEnoughGold;
            }
            return CmdWrapper.Types.ResultCode.Success;
        }

        /// <summary>
        /// The comparison is strict, so a wall already at the cap returns false.
        /// </summary>
        public static bool CheckDefenseVal(PlayerData playerData)
        {
            return playerData.CityWallDefenseInfo.DefenseVal < GetCurrentMaxDefenseVal(playerData);
        }

        public static bool CheckResetTime(PlayerData playerData,long currentTime)
        {
            // The comparison is strict: a reset time equal to currentTime still counts as not
            // ended.
            if (playerData.CityWallDefenseInfo.ResetTime < currentTime)
            {
                return true;
            }
            return false;
        }

        public static bool CheckFireStatus(PlayerData playerData)
        {
            if (playerData.CityWallDefenseInfo.BurningLeftTime > 0)
            {
                return true;
            }
            return false;
        }

        public static bool CheckGold(PlayerData playerData)
        {
            // The fire-out price lives in row 1 of the city-defence config, the same row
            // PutOutFire charges from.
            CityDefence cityDefence = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsCityDefence>().GetItemById(1);
            // Inclusive comparison, so a player holding exactly the fire-out price may pay.
            return cityDefence.OutfireGold <= playerData.CODPoint;
        }

        public static void AddDefenseVal(PlayerData playerData)
        {
            // Adds a fixed 5 points, trimmed so the total never passes the cap. With a cap of 100,
            // a value of 90 gains 5 and a value of 97 gains only 3.
            int addVal = 5;
            float realAddVal = addVal;
            if (playerData.CityWallDefenseInfo.DefenseVal + addVal > GetCurrentMaxDefenseVal(playerData))
            {
                realAddVal = GetCurrentMaxDefenseVal(playerData) - playerData.CityWallDefenseInfo.DefenseVal;
            }
            playerData.AddDefenseVal(realAddVal);
        }

        public static void PutOutFire(PlayerData playerData, float val)
        {
            // The price is deducted before the fire is put out, and gold is not checked here. The
            // val argument is passed through unchanged.
            int cost = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsCityDefence>().GetItemById(1).OutfireGold;
            playerData.CostCodPoint(cost);
            playerData.PutOutFire(val);
        }

        public static int GetCurrentMaxDefenseVal(PlayerData playerData)
        {
            // Reads the basic-effect string of building type 208 at its current level. The string
            // holds '|'-separated "key;value" pairs.
            BuildingInfo buildingInfo = playerData.GetBuildingInfoByTypeId(208);
            BuildingLevel nextLevel = Model.ClientSync.Gds.GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(208, buildingInfo.Level);
            string[] effects = nextLevel.BasicEffect.Split('|');
            int maxDefenseVal = 0;
            // Scans the pairs and stops at the first matching key. For example, "1;20|70101;500"
            // yields 500. If the key is absent, or its value fails to parse, the result stays 0.
            for (int k = 0; k < effects.Length; k++)
            {
                string[] effectStr = effects[k].Split(';');
                int effectKey;
                int.TryParse(effectStr[0], out effectKey);
                if (effectKey == 70101) //城墙防御值
                {
                    int.TryParse(effectStr[1], out maxDefenseVal);
                    break;
                }
            }
            return maxDefenseVal;
        }
    }
}
