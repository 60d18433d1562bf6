/*
 * Changes the player's character image after checking that the chosen avatar is unlocked. Unlock
 * type 1 needs a building of a given type at a minimum level, type 2 needs a hero of a given type,
 * and other types skip both checks. On success, the image from the request is stored and the
 * player-data and character update events are posted.
 */
using System;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    /// <summary>
    /// /修改头像
    /// </summary>
    public class ChangeCharacterSyncEventData : SyncEventData
    {
        public ReqChangeGeneralCharacter Req;

        /// <summary>
        /// The avatar whose unlock rules are checked; a null avatar makes the event invalid.
        /// </summary>
        public LordAvatar CurrentAvatar;

        /// <summary>
        ///  判断该事件是否成立
        /// </summary>
        /// <param name="playerData">玩家数据</param>
        /// <returns>成立true/不成立false</returns>
        public override bool IsEventValid(PlayerDatas.PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
            {
                return false;
            }

            if (CurrentAvatar == null)
                return false;
            int type = CurrentAvatar.UnlockType;

            //城堡
            if (type == 1 && !CheckBuild(playerData, CurrentAvatar))
            {
                return false;
            }

            //国王
            if (type == 2 && !CheckHero(playerData, CurrentAvatar))
            {
                return false;
            }

            // The request is checked last, so a null request is rejected only after the unlock
            // checks have passed.
            if (Req == null)
                return false;
            return true;
        }

        /// <summary>
        /// 当事件成立时直接根据数据更新本地数据
        /// </summary>
        /// <param name="playerData">玩家数据</param>
        protected override void DirectUpdate(PlayerDatas.PlayerData playerData)
        {
            playerData.CharacterImage = Req.Imange;
            
            FunUtil.SafePostEvent(EventHelper.OnPlayerDataUpdate);
            FunUtil.SafePostEvent(EventHelper.OnPLayerCharacterUpdateAction);
        }

        /// <summary>
        /// 检测建筑头像/状态
        /// </summary>
        public bool CheckBuild(PlayerDatas.PlayerData playerData, LordAvatar a)
        {
            // UnlockValue must hold exactly two numbers: a building type id, then a minimum level.
            // With {type, 5}, a building of that type at level 4 fails and one at level 5 passes.
            if (a.UnlockValue.Count != 2)
            {
                return false;
            }
            BuildingInfo b = playerData.GetBuildingInfoByTypeId(a.UnlockValue[0]);
            if (b != null && b.Level >= (a).UnlockValue[1])
                return true;
            return false;
        }

        /// <summary>
        /// 检测  国王 状态
        /// </summary>
        public bool CheckHero(PlayerDatas.PlayerData playerData, LordAvatar a)
        {
            // Only the first UnlockValue entry, a hero type id, is used; owning a hero of that
            // type is enough.
            if (a.UnlockValue.Count < 1)
                return false;
            ProtoHero b = playerData.GetHeroDataByTypeId(a.UnlockValue[0]);
            if (b != null)
                return true;
            return false;
        }
    }
}
