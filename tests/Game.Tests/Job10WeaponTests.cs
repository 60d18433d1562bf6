using System.Linq;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job10WeaponTests
    {
        /// <summary>
        /// Job 10: a field rifle made in the weapon centre takes a blueprint and 100 weapon
        /// material; when its 2 s are over it is taken from the queue and equipped on the first
        /// hero, then taken off again; six rifle stocks compose into two fine ones.
        /// </summary>
        [Fact]
        public void MakeEquipAndUnequipAWeaponAndComposeParts()
        {
            using var game = StartedGame.Start();
            var player = PlayerModel.PlayerData;
            var hero = player.HeroData.First();
            var weapons = player.WeaponInfos.Count;

            PlayerNetManager.ReqWeaponCreate(11201, 1);
            Assert.True(StartedGame.RunUntil(() => game.Server.State.WeaponQueues.Count == 1
                && player.WeaponBuildQueueDic.ContainsKey(game.Server.State.WeaponQueues[0].Id)));
            Assert.Equal(1, player.GetItemNumByCgfId(11008));
            Assert.Equal(400, player.MaterialWeapon);
            var queue = game.Server.State.WeaponQueues[0];
            StartedGame.RunUntil(() => false, (int)(queue.EndTime - game.Server.State.Now()) + 100);

            PlayerNetManager.ReqWeaponGet(queue.Id);
            Assert.True(StartedGame.RunUntil(() => player.WeaponInfos.Count == weapons + 1 && !player.WeaponBuildQueueDic.ContainsKey(queue.Id)));
            var rifle = player.WeaponInfos.Last();
            Assert.Equal(11201, rifle.WeaponConfigId);

            PlayerNetManager.WeaponEquip(hero.KeyId, rifle.WeaponId);
            Assert.True(StartedGame.RunUntil(() => player.GetHeroDataByKeyId(hero.KeyId).WeaponId == rifle.WeaponId));
            Assert.Equal(hero.KeyId, player.GetWeaponInfoByLongId(rifle.WeaponId).HeroId);
            PlayerNetManager.WeaponUnload(hero.KeyId);
            Assert.True(StartedGame.RunUntil(() => player.GetHeroDataByKeyId(hero.KeyId).WeaponId == 0));
            Assert.Equal(0, player.GetWeaponInfoByLongId(rifle.WeaponId).HeroId);

            PlayerNetManager.ReqWeaponPartCompose(11302, 2);
            Assert.True(StartedGame.RunUntil(() => player.GetWeaponPartCountByCfgId(11302) == 2));
            Assert.Equal(1, player.GetWeaponPartCountByCfgId(11301));
        }
    }
}
