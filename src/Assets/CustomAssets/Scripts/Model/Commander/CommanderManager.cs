/*
 * Tracks which lord icons and lord avatars the player has already seen, so the UI can count newly
 * unlocked ones. Unlock state is worked out on each call from the config tables and the player's
 * buildings and heroes: unlock type 1 needs a building level and type 2 needs an owned hero. Init
 * fills two in-memory seen sets from PlayerPrefs, keyed per player id. The Save methods add ids,
 * and SaveToLocalDevice writes both sets back as semicolon-terminated strings.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.Commander
{
    public class CommanderManager : NoObjSingleton<CommanderManager>
    {
        /// <summary>
        /// These prefixes are joined with the player id to form the PlayerPrefs keys, so each
        /// player on the device keeps separate seen lists.
        /// </summary>
        private static string LordIconPre = "lordIcon_";
        private static string LordAvatarPre = "lordAvatar_";

        /// <summary>
        /// Seen-id sets keyed by id string; only the keys are ever read, and the values (0 when
        /// loaded, 1 when added at runtime) are not consulted.
        /// </summary>
        private Dictionary<string, int> _oldLordIconCache = new Dictionary<string, int>();
        private Dictionary<string, int> _oldLordAvatarCache = new Dictionary<string, int>();

        #region Init

        /// <summary>
        /// PlayerModel.PlayerData.Id is read while loading, so player data has to exist before this
        /// singleton initialises.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            InitCacheData();
        }

        private void InitCacheData()
        {
            // The set is loaded only while it is empty. Splitting an empty stored string yields
            // one empty element, so a fresh player still gets an empty-string key. A saved "3;7;"
            // reloads as "3", "7" and "".
            if (_oldLordIconCache.Count == 0)
            {
                var iconKey = LordIconPre + PlayerModel.PlayerData.Id;
                var localIcon = PlayerPrefs.GetString(iconKey, string.Empty);
                var iconArr = localIcon.Split(';');
                foreach (var id in iconArr)
                {
                    if (!_oldLordIconCache.ContainsKey(id))
                    {
                        _oldLordIconCache.Add(id, 0);
                    }
                }
            }

            if (_oldLordAvatarCache.Count == 0)
            {
                var avatarKey = LordAvatarPre + PlayerModel.PlayerData.Id;
                var localAvatar = PlayerPrefs.GetString(avatarKey, string.Empty);
                var avatarArr = localAvatar.Split(';');
                foreach (var id in avatarArr)
                {
                    if (!_oldLordAvatarCache.ContainsKey(id))
                    {
                        _oldLordAvatarCache.Add(id, 0);
                    }
                }
            }
        }

        #endregion

        #region Index

        /// <summary>
        /// Counts the icons in the "unlock" bucket whose id string is not in the seen set; for
        /// example, unlocked ids 3, 7 and 9 with "3" and "7" seen gives 1.
        /// </summary>
        public int GetNewLordIconNum()
        {
            var num = 0;
            var header = GetHeadIconData();

            foreach (KeyValuePair<string, List<LordIcon>> pair in header)
            {
                if (pair.Key == "unlock")
                {
                    foreach (LordIcon lordIcon in pair.Value)
                    {
                        if (!_oldLordIconCache.ContainsKey(lordIcon.Id.ToString()))
                        {
                            num++;
                        }
                    }
                }
            }

            return num;
        }

        /// <summary>
        /// Does the same count for avatars, with the unlock checks done inline. Each avatar has a
        /// single UnlockType, so it is added at most once.
        /// </summary>
        public int GetNewLordAvatarNum()
        {
            var num = 0;
            var avatarList = new List<LordAvatar>();

            var lordAvatarDict = GdsManager.Instance.GetGds<GdsLordAvatar>().GetAllItem();

            foreach (LordAvatar avatar in lordAvatarDict.Values)
            {
                if (avatar.UnlockType == 1 && CheckBuild(avatar))
                {
                    avatarList.Add(avatar);
                }

                if (avatar.UnlockType == 2 && CheckHero(avatar))
                {
                    avatarList.Add(avatar);
                }
            }


            foreach (LordAvatar lordAvatar in avatarList)
            {
                if (!_oldLordAvatarCache.ContainsKey(lordAvatar.Id.ToString()))
                {
                    num++;
                }
            }

            return num;
        }

        /// <summary>
        /// Sorts every config icon into exactly one of "unlock" or "lock". Any UnlockType other
        /// than 1 or 2, or a failed check, puts the icon in "lock".
        /// </summary>
        public MapField<string, List<LordIcon>> GetHeadIconData()
        {
            var mapField = new MapField<string, List<LordIcon>>();

            var unlockList = new List<LordIcon>();
            var lockList = new List<LordIcon>();

            var lordIconDict = GdsManager.Instance.GetGds<GdsLordIcon>().GetAllItem();

            foreach (KeyValuePair<int, LordIcon> pair in lordIconDict)
            {
                var unlockType = pair.Value.UnlockType;

                if (unlockType == 1 && CheckBuild(pair.Value))
                {
                    unlockList.Add(pair.Value);
                    continue;
                }

                if (unlockType == 2 && CheckHero(pair.Value))
                {
                    unlockList.Add(pair.Value);
                    continue;
                }

                lockList.Add(pair.Value);
            }

            mapField.Add("unlock", unlockList);
            mapField.Add("lock", lockList);

            return mapField;
        }

        /// <summary>
        /// UnlockValue must hold exactly two numbers: a building type id, then a minimum level. For
        /// example, [3, 5] passes once the player's type-3 building is level 5 or more, and fails
        /// while that building is missing.
        /// </summary>
        public bool CheckBuild(LordIcon data)
        {
            if (data.UnlockValue.Count != 2)
            {
                return false;
            }

            var buildData = PlayerModel.PlayerData.GetBuildingInfoByTypeId(data.UnlockValue[0]);
            if (buildData != null && buildData.Level >= data.UnlockValue[1])
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only the first UnlockValue entry is used, as a hero type id; owning a hero of that type
        /// unlocks the icon.
        /// </summary>
        public bool CheckHero(LordIcon data)
        {
            if (data.UnlockValue.Count < 1)
            {
                return false;
            }

            var heroData = PlayerModel.PlayerData.GetHeroDataByTypeId(data.UnlockValue[0]);
            return heroData != null;
        }

        /// <summary>
        /// Returns every config avatar whatever its unlock state, followed by one extra entry with
        /// Id -1 that is not in the table.
        /// </summary>
        public List<LordAvatar> GetAvatarData()
        {
            var avatarList = new List<LordAvatar>();

            var avatarDict = GdsManager.Instance.GetGds<GdsLordAvatar>().GetAllItem();

            foreach (KeyValuePair<int, LordAvatar> pair in avatarDict)
            {
                avatarList.Add(pair.Value);
            }

            avatarList.Add(new LordAvatar { Id = -1, Icon = "a"});

            return avatarList;
        }

        public bool CheckBuild(LordAvatar data)
        {
            if (data.UnlockValue.Count != 2)
            {
                return false;
            }

            var buildData = PlayerModel.PlayerData.GetBuildingInfoByTypeId(data.UnlockValue[0]);
            if (buildData != null && buildData.Level >= data.UnlockValue[1])
            {
                return true;
            }

            return false;
        }

        public bool CheckHero(LordAvatar data)
        {
            if (data.UnlockValue.Count < 1)
            {
                return false;
            }

            var heroData = PlayerModel.PlayerData.GetHeroDataByTypeId(data.UnlockValue[0]);
            return heroData != null;
        }

        #endregion

        #region Save

        /// <summary>
        /// Marks an icon id as seen, ignoring repeats. Without isSave the change stays in memory;
        /// with it, both the icon and avatar sets are written.
        /// </summary>
        public void SaveLordIcon(string id, bool isSave = false)
        {
            if (!_oldLordIconCache.ContainsKey(id))
            {
                _oldLordIconCache.Add(id, 1);
            }

            if (isSave)
            {
                SaveToLocalDevice();
            }
        }

        public void SaveLordAvatar(string id, bool isSave = false)
        {
            if (!_oldLordAvatarCache.ContainsKey(id))
            {
                _oldLordAvatarCache.Add(id, 1);
            }

            if (isSave)
            {
                SaveToLocalDevice();
            }
        }

        /// <summary>
        /// Rewrites both stored strings from the whole in-memory sets, adding ";" after each key,
        /// so keys "3" and "7" become "3;7;".
        /// </summary>
        public void SaveToLocalDevice()
        {
            var iconKey = LordIconPre + PlayerModel.PlayerData.Id;
            var savedIcon = string.Empty;
            foreach (var key in _oldLordIconCache.Keys)
            {
                savedIcon += key + ";";
            }

            PlayerPrefs.SetString(iconKey, savedIcon);
            PlayerPrefs.Save();

            var avatarKey = LordAvatarPre + PlayerModel.PlayerData.Id;
            var savedAvatar = string.Empty;
            foreach (var key in _oldLordAvatarCache.Keys)
            {
                savedAvatar += key + ";";
            }

            PlayerPrefs.SetString(avatarKey, savedAvatar);
            PlayerPrefs.Save();
        }

        #endregion
    }
}
