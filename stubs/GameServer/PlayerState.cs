// Stand-in for the game server's player store: one made-up player kept in memory (city, buildings, resources, heroes, items, troops).
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Albetro.Cod.Protocol;

namespace GameServer
{
    /// <summary>
    /// The one player that the stand-in serves. Requests read and change it; the login answer is
    /// built from it.
    /// </summary>
    public sealed class PlayerState
    {
        public long PlayerId = 10001;
        public string Name = "Commander";
        public string ServerName = "Local 1";
        public int ServerId = 1;
        public int Level = 1;
        public int VipLevel;
        public long RegisterTime;
        public long Power;
        public bool IsRegister = true;
        public TileCoordinate Coord = new TileCoordinate { X = 100, Z = 100 };
        public readonly Dictionary<ResourceType, long> Resources = new Dictionary<ResourceType, long>();
        public readonly List<BuildingInfo> Buildings = new List<BuildingInfo>();
        public readonly List<ProtoHero> Heroes = new List<ProtoHero>();
        public readonly List<ProtoItem> Items = new List<ProtoItem>();
        public readonly List<ArmyInfo> Troops = new List<ArmyInfo>();
        public readonly List<ProtoMailInfo> Mails = new List<ProtoMailInfo>();
        public readonly List<WeaponInfo> Weapons = new List<WeaponInfo>();
        public readonly List<WeaponPartInfo> WeaponParts = new List<WeaponPartInfo>();
        public readonly List<WeaponBuildQueue> WeaponQueues = new List<WeaponBuildQueue>();
        public readonly List<GeneralEquipmentInfo> Equipment = new List<GeneralEquipmentInfo>();
        public readonly List<PlayerChestInfo> Chests = new List<PlayerChestInfo>();
        /// <summary>The commander's equipment plans (quick swap): pieces by slot, by the plan's index.</summary>
        public readonly List<EquipmentDressDesign> EquipPlans = new List<EquipmentDressDesign>();
        /// <summary>The equipment forge's queues, and the piece each running one took (given back on a cancel).</summary>
        public readonly List<CommonQueueInfo> ForgeQueues = new List<CommonQueueInfo>();
        public readonly Dictionary<long, GeneralEquipmentInfo> ForgeBases = new Dictionary<long, GeneralEquipmentInfo>();
        public readonly SocialState Social = new SocialState();
        public CityWallDefenseInfo CityWall = new CityWallDefenseInfo();
        public int WorkerCapacity = 2;
        /// <summary>The hero present waiting for the player (activitysetting row, time it can be taken); null once taken.</summary>
        public PushHero2NewPlayerInfo HeroPresent;
        /// <summary>The recruit pools' panels by pool id.</summary>
        public readonly Dictionary<int, RecruitPanelInfo> RecruitPanels = new Dictionary<int, RecruitPanelInfo>();
        public readonly CityState City = new CityState();
        public readonly AccountState Account = new AccountState();
        public readonly ShopsState Shops = new ShopsState();
        public readonly BattleState Battle = new BattleState();
        /// <summary>The commander's talent pages (levels by talent) and the page in use.</summary>
        public readonly List<GeneralTalentInfo> Talents = new List<GeneralTalentInfo>();
        public int TalentSheet = 1;
        // Above 999: the client names a building it builds by the clock's milliseconds until the real one arrives.
        private long _nextId = 1000;

        /// <summary>Server time in milliseconds since 1970 UTC, as the protocol carries it.</summary>
        public long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        public long NextId()
        {
            return _nextId++;
        }

        /// <summary>A new player: a command centre and a few buildings, starting resources, one hero, an item and a squad.</summary>
        public static PlayerState CreateDefault()
        {
            var s = new PlayerState();
            s.RegisterTime = s.Now();
            s.Resources[ResourceType.Can] = 50000;
            s.Resources[ResourceType.Steel] = 30000;
            s.Resources[ResourceType.Oil] = 20000;
            s.Resources[ResourceType.Tombarthite] = 1000;
            s.AddBuilding((int)BuildingType.CommandCenter, 1, 20, 20);
            s.AddBuilding((int)BuildingType.PowerStation, 1, 26, 20);
            s.AddBuilding((int)BuildingType.Residence, 1, 20, 26);
            s.AddBuilding((int)BuildingType.Barracks, 1, 26, 26);
            s.AddBuilding((int)BuildingType.MilitaryIntelligence, 1, 32, 26);
            // The weapon centre, weapon material, a weapon and parts (Gds weaponbasic 11201-11202, weaponparts 11301-11308).
            s.AddBuilding((int)BuildingType.WeaponryResearchCenter, 1, 32, 20);
            s.Resources[ResourceType.MaterialWeapon] = 500;
            s.Weapons.Add(new WeaponInfo { WeaponId = s.NextId(), WeaponConfigId = 11201, InitRare = 1, WeaponLevel = 1, GainTime = s.RegisterTime, Strength = 10 });
            s.WeaponParts.Add(new WeaponPartInfo { WeaponPartId = s.NextId(), WeaponPartConfigId = 11301, WeaponPartNum = 10 });
            s.Heroes.Add(new ProtoHero { Id = 1, KeyId = s.NextId(), TypeId = 1, Level = 1, Star = 1, Rank = 1 });
            s.Items.Add(new ProtoItem { Id = s.NextId(), ItemId = 1, Count = 5, GainTime = s.RegisterTime });
            // Backpack, hero experience, rank, recruit items and hero shards (Gds item rows 11001-11008, 11101; 11104: a hero not held, enough to make her).
            foreach (var (itemId, count) in new[] { (11001, 3), (11002, 2), (11003, 2), (11004, 10), (11005, 2), (11006, 10), (11007, 5), (11008, 2), (11101, 20), (11104, 10) })
            {
                s.Items.Add(new ProtoItem { Id = s.NextId(), ItemId = itemId, Count = count, GainTime = s.RegisterTime });
            }
            s.Troops.Add(new ArmyInfo { ArmyId = 1, Count = 100 });
            // The new player's hero present (activitysetting row 1): it can be taken a minute after the start.
            s.HeroPresent = new PushHero2NewPlayerInfo { ActivityId = 1, StartTime = s.RegisterTime, EndTime = s.RegisterTime + 60000, RemainTime = 60000 };
            Handlers.CityDefaults(s);
            Handlers.ShopsDefaults(s);
            Handlers.SocialDefaults(s);
            Handlers.WorldDefaults(s);
            Handlers.BattleDefaults(s);
            Handlers.CommanderDefaults(s);
            Handlers.EquipmentDefaults(s);
            Handlers.ChestDefaults(s);
            // Eight plain barrels (weaponparts 11303): two fine ones take six, and the two left are fewer than a third takes;
            // two fine parts of the other two types (11306, 11308), so the rifle's next level (weaponupgrade 2) is within reach.
            s.WeaponParts.Add(new WeaponPartInfo { WeaponPartId = s.NextId(), WeaponPartConfigId = 11303, WeaponPartNum = 8 });
            foreach (var configId in new[] { 11306, 11308 })
            {
                s.WeaponParts.Add(new WeaponPartInfo { WeaponPartId = s.NextId(), WeaponPartConfigId = configId, WeaponPartNum = 2 });
            }
            s.Power = 1000;
            return s;
        }

        public BuildingInfo AddBuilding(int typeId, int level, int x, int z)
        {
            var b = new BuildingInfo
            {
                BuildingId = NextId(),
                TypeId = typeId,
                Level = level,
                Position = new TileCoordinate { X = x, Z = z },
                Power = true,
            };
            Buildings.Add(b);
            return b;
        }

        public BuildingInfo FindBuilding(long buildingId)
        {
            return Buildings.FirstOrDefault(b => b.BuildingId == buildingId);
        }

        public IEnumerable<ResourceMsg> ResourceMessages()
        {
            // Electricity is not stored: it is what the power stations give at their levels now.
            Resources[ResourceType.Electric] = Handlers.CityElectric(this);
            // Nor is prosperity: it is what the buildings give at their levels now.
            Resources[ResourceType.Prospetity] = Handlers.CityProsperity(this);
            return Resources.Select(r => new ResourceMsg { Type = r.Key, Count = r.Value });
        }

        /// <summary>The player's profile as ResLogin and the player pushes carry it.</summary>
        public ProtoPlayerData PlayerData()
        {
            var data = new ProtoPlayerData
            {
                PlayerId = PlayerId,
                NickName = Name,
                Level = Level,
                VipLevel = VipLevel,
                Coord = Coord.Clone(),
                WorkerCapacity = WorkerCapacity,
                Power = Power,
                RegisterTime = RegisterTime,
            };
            data.Resources.AddRange(ResourceMessages());
            return data;
        }

        /// <summary>Everything the client keeps about the player, as ResLogin.PlayerInfo.</summary>
        public ResPlayerInfo PlayerInfo()
        {
            var info = new ResPlayerInfo
            {
                Data = PlayerData(),
                PlayerSetting = new ProtoPlayerSetting { Lang = "en" },
                TechnologyInfo = new TechnologyInfo(),
                EffectMap = new GameEffectMap(),
                BalckMarketInfo = new PlayerBlackMarketInfo(),
                HarbourInfo = new PlayerHarbour(),
                GuideInfo = new PlayerGuideInfo(),
            };
            info.BuildingList.AddRange(Buildings.Select(b => b.Clone()));
            info.Heros.AddRange(Heroes.Select(h => h.Clone()));
            info.Items.AddRange(Items.Select(i => i.Clone()));
            info.ArmsInfo.AddRange(Troops.Select(t => t.Clone()));
            info.WeaponInfos.AddRange(Weapons.Select(w => w.Clone()));
            info.WeaponPartInfos.AddRange(WeaponParts.Select(p => p.Clone()));
            info.WeaponQueue.AddRange(WeaponQueues.Select(q => q.Clone()));
            Handlers.CityLogin(this, info);
            Handlers.SocialLogin(this, info);
            Handlers.WorldLogin(this, info);
            Handlers.AccountLogin(this, info);
            Handlers.ShopsLogin(this, info);
            Handlers.BattleLogin(this, info);
            Handlers.CommanderLogin(this, info);
            Handlers.ChestLogin(this, info);
            return info;
        }
    }
}
