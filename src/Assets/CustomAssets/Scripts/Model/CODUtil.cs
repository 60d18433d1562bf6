/*
 * Gathers static helpers for the Unity client: UI hierarchy edits, lookups that turn game enums or
 * ids into sprite names or localization keys, hero stat and march-time arithmetic driven by
 * GdsManager table rows and PlayerModel.PlayerData, and picking the UI language. Sprites load
 * through CODAssetManager, often with a default name as a fallback, and text comes from LangUtil.
 * March time runs in one chain: GetMarchTimeByMarchAction or a Get*MarchTimeByPoint helper picks a
 * speed from the Get*MarchSpeed methods, then GetMarchTime splits the path into ordinary ground
 * and black ground and returns milliseconds. The only shared mutable state is the public rate
 * fields and the OpenIsoCode cache, which GetOsLanguage fills on its first call.
 */
#region

using UnityEngine;
using System;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using COD.AssetBundles;
using UFramework;
using UnityEngine.Events;
using NativeCaller = Assets.CustomAssets.Scripts.Foundation.NativeCaller;
using UnityEngine.UI;

#endregion

namespace Assets.CustomAssets.Scripts.Model
{
    public static class CODUtil
    {
        /// <summary>
        /// Fallback sprite names, passed as the second argument to GetSpriteByName or
        /// GetSpriteByNameAsync when the wanted sprite cannot be loaded; DefaultItemIcon backs
        /// weapon sprites and the player experience icon.
        /// </summary>
        public static readonly string DefaultItemIcon = "Final_Icon_Item_X";
        public static readonly string DefaultEventIcon = "Final_Icon_Event_X";
        public static readonly string DefaultPlayerIcon = "Final_Icon_Player_X";
        public static readonly string DefaultGift_PackageIcon = "Final_Icon_Gift_Package_X";

        /// <summary>
        /// Fallback for GetInnerCircleSpriteByName when "innercircle_sprite_" plus the button id
        /// has no sprite.
        /// </summary>
        public static readonly string DefaultInnerCityCircleIcon =
            "innercircle_sprite_101";

        /// <summary>
        /// Public, non-readonly statics, so a change made by any caller is seen by every later
        /// reader.
        /// </summary>
        public static int AttackRate = 10;
        public static int DeffenseRate = 5;
        public static int HealthRate = 50;
        public static int ShieldRate = 25;

        /// <summary>
        /// The reference is readonly but the contents are not: GetOsLanguage adds every opened
        /// language id here the first time it runs with the list empty.
        /// </summary>
        public static readonly List<string> OpenIsoCode = new List<string>();

        /// <summary>
        /// Divisors for the formatters below: ki and mi scale ResourceCountToString to K and M;
        /// hour, minute and day are seconds per unit (3600, 60, 86400) for SpeedTimeToString and
        /// GetDayBySecond.
        /// </summary>
        private static int ki = 1000, mi = 1000 * 1000;
        private static int hour = 60 * 60, minute = 60, day = 60 * 60 * 24;

        #region 功能函数

        /// <summary>
        /// 根据资源获取世界点类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static WorldPointType GetWorldTypeByResourceType(ResourceType type)
        {
            // Only Can, Steel and Oil have world point types; every other resource falls through
            // and keeps PointtypeNone.
            WorldPointType worldType = WorldPointType.PointtypeNone;
            switch (type)
            {
                case ResourceType.Can:
                    worldType = WorldPointType.PointtypeResourceCan;
                    break;
                case ResourceType.Steel:
                    worldType = WorldPointType.PointtypeResourceSteel;
                    break;
                case ResourceType.Oil:
                    worldType = WorldPointType.PointtypeResourceOil;
                    break;
            }
            return worldType;
        }

        public static void RemoveChildren(Transform parent)
        {
            // childCount is read once before the loop. GameObject.Destroy is deferred to the end
            // of the frame, so the children stay in place and GetChild(i) keeps pointing at the
            // right object while the loop runs.
            int n = parent.childCount;
            for (int i = 0; i < n; i++)
            {
                GameObject.Destroy(parent.GetChild(i).gameObject);
            }
        }

        public static void ShowChildren(Transform parent, bool isShow = true, int startIdx = 0)
        {
            var childCount = parent.childCount;
            // Children before startIdx are left alone; with 5 children and startIdx 2, only
            // indices 2, 3 and 4 change.
            for (int i = startIdx; i < childCount; i++)
            {
                GameObject child = parent.GetChild(i).gameObject;
                // Compares against activeSelf, the child's own flag, so a child under an inactive
                // parent still counts as shown when its own flag is set; children already in the
                // requested state are skipped.
                if (child.activeSelf != isShow)
                {
                    child.SetActive(isShow);
                }
            }
        }

        public static void HideChildren(Transform parent, int startIdx = 0)
        {
            ShowChildren(parent, false, startIdx);
        }

        public static GameObject AddChildUI(string name, Transform transform)
        {
            // The prefab is looked up by asset name, and the new instance becomes the last sibling
            // under transform, so in a UI layout it draws over the earlier siblings.
            GameObject prefab = CODAssetManager.Load<GameObject>(name);
            if (prefab != null)
            {
                GameObject obj = prefab.AddChildGameObjectAsLastSibling(transform);
                return obj;
            }
            else
            {
                // A missing prefab is logged and null is returned, so callers must check the
                // result before using it.
                EDebug.LogError("AddChildUI not found :" + name);
                return null;
            }
        }

        public static T AddChildUI<T>(string name, Transform transform) where T : UnityEngine.Object
        {
            GameObject prefab = CODAssetManager.Load<GameObject>(name);
            if (prefab != null)
            {
                // GetComponent looks only at the root of the new instance; if T is not there the
                // result is null, yet the instance has already been added under transform.
                T view = prefab.AddChildGameObjectAsLastSibling(transform).GetComponent<T>();
                return view;
            }
            else
            {
                EDebug.LogError("AddChildUI not found :" + name);
                return null;
            }
        }

        public static GameObject GetChildUI(Transform parent, int index)
        {
            // An index at or past childCount returns null instead of reaching GetChild.
            if (index >= parent.childCount)
            {
                return null;
            }
            Transform trans = parent.GetChild(index);
            return trans == null ? null : trans.gameObject;
        }

        public static UnityEngine.Sprite GetSpriteByPath(string path)
        {
            return CODAssetManager.Load<Sprite>(path);
        }

        /// <summary>
        /// 根据部队行军行为获取精灵
        /// </summary>
        /// <param name="marchAction"></param>
        /// <returns></returns>
        public static Sprite GetSpriteByMarchAction(MarchAction marchAction)
        {
            // Collect, Player and Monster are the only actions with icons (Player and Monster
            // share one); any other action returns null.
            switch (marchAction)
            {
                case MarchAction.Collect:
                    return GetSpriteByName("caiji");
                case MarchAction.Player:
                case MarchAction.Monster:
                    return GetSpriteByName("attack_new");
            }
            return null;
        }

        /// <summary>
        /// 根据英雄的行军状态获取精灵
        /// </summary>
        /// <returns></returns>
        public static Sprite GetSpriteByHeroState(ProtoHero ph)
        {            
            // WarPath is checked before Garrison, so a hero flagged as both shows the march icon.
            if (ph.WarPath)
            {
                // The march action comes from the current player's synced march data, looked up by
                // the hero's KeyId.
                MarchAction action = MarchSyncManager.GetMarchActionByHero(PlayerModel.PlayerData, ph.KeyId);
                return GetSpriteByMarchAction(action);
            }
            else if (ph.Garrison)
            {
                return GetSpriteByName("defense_new");
            }
            return null;
        }

        #endregion

        #region 创建链接，修改下划线代码

        public static void CreateLink(Text text, UnityAction onClickBtn, bool isCanRepeat = false)
        {
            if (text == null)
            {
                return;
            }
            // The old underline is found by the fixed child name "Underline", the same name given
            // to the clone below, so only one underline per text is expected.
            Transform underLine = text.transform.Find("Underline");
            if (underLine)
            {
                // When an underline exists and repeats are off, the method returns here and leaves
                // the old underline and the old click handler in place.
                if (!isCanRepeat)
                {
                    return;
                }
                // DestroyImmediate rather than Destroy: Instantiate below copies the text together
                // with its children, and a deferred destroy would leave the old underline inside
                // the new clone.
                GameObject.DestroyImmediate(underLine.gameObject);
            }
            // Cloning the Text keeps its font, size and colour, so the underscores match the
            // label; the clone is then made a child of that label.
            Text newUnderText = UnityEngine.Object.Instantiate(text);
            newUnderText.name = "Underline";
            newUnderText.transform.SetParent(text.transform);
            newUnderText.transform.localScale = text.transform.localScale;
            // Geometry alignment is turned off on both texts so their preferredWidth values are
            // measured the same way before being divided.
            text.alignByGeometry = newUnderText.alignByGeometry = false;

            RectTransform underTextRect = newUnderText.rectTransform;
            // Zero offsets with anchors from (0,0) to (1,1) stretch the clone over the parent's
            // rect, so the underscores are laid out in the same box as the text.
            underTextRect.anchoredPosition3D = Vector3.zero;
            underTextRect.offsetMax = Vector2.zero;
            underTextRect.offsetMin = Vector2.zero;
            underTextRect.anchorMax = Vector2.one;
            underTextRect.anchorMin = Vector2.zero;

            newUnderText.text = "_";
            // The underscore count is textWidth / underscoreWidth, rounded; for example, a 93-unit
            // label with a 10-unit underscore gives Mathf.Round(9.3) = 9 underscores.
            float underscoreWidth = newUnderText.preferredWidth;
            float textWidth = text.preferredWidth;
            int lineNum = (int)Mathf.Round(textWidth / underscoreWidth);
            // Starts at 1 because one underscore was already set above.
            for (int i = 1; i < lineNum; i++)
            {
                newUnderText.text += "_";
            }
            newUnderText.text = newUnderText.text;
            // The wrapper plays the default UI click sound before running the caller's action, so
            // each click gives both.
            UnityAction action = () =>
            {
                AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
                onClickBtn();
            };
            // Reuses a Button already on the text object and adds one only if none exists.
            Button btn = text.gameObject.GetComponent<Button>();
            if (btn == null)
            {
                btn = text.gameObject.AddComponent<Button>();
            }
            // All listeners are cleared first, so calling CreateLink again replaces the handler
            // instead of adding another; this also drops any listener added elsewhere.
            btn.onClick.RemoveAllListeners();
            btn.onClick.AddListener(action);
        }
        #endregion

        #region 加载资源
        public static void LoadBundleAndAssetByName(string name)
        {
            CODAssetManager.LoadBundleAndAsset(name);
        }

        public static GameObject LoadPrefabByName(string name)
        {
            GameObject prefab = CODAssetManager.Load<GameObject>(name);
            return prefab;
        }

        public static UnityEngine.Sprite GetSpriteByName(string name)
        {
            UnityEngine.Sprite sprite = CODAssetManager.Load<Sprite>(name);
            return sprite;
        }

        /// <summary>
        /// Synchronous two-step lookup: the fallback name is loaded only when the first load
        /// returns null.
        /// </summary>
        public static UnityEngine.Sprite GetSpriteByName(string name, string unknown)
        {
            UnityEngine.Sprite sprite = CODAssetManager.Load<Sprite>(name);
            if (sprite == null)
            {
                sprite = CODAssetManager.Load<Sprite>(unknown);
            }
            return sprite;
        }

        /// <summary>
        /// 异步加载资源
        /// </summary>
        /// <param name="name"></param>
        /// <param name="unknown"></param>
        /// <param name="act">回调函数</param>
        public static void GetSpriteByNameAsync(string name, string unknown, Action<UnityEngine.Sprite> act)
        {
            // On a miss a second async load starts for the fallback name, and its result goes
            // straight to act with no further null check.
            CODAssetManager.LoadAsync<Sprite>(name, (t) =>
            {
                if (t == null)
                {
                    CODAssetManager.LoadAsync<Sprite>(unknown, act);
                }
                else
                {
                    act(t);
                }
            });
        }

        /// <summary>
        /// 根据英雄星级获取显示图标
        /// </summary>
        /// <param name="rare"></param>
        /// <returns></returns>
        public static UnityEngine.Sprite GetHeroRareBg(int rare)
        {
            // Starts as the common card background, so any rarity not listed below also gets it.
            string name = "Final_Bg_Hero_Card_Common";
            switch (rare)
            {
                case (int)Rarity.Rare5:
                    name = "Final_Bg_Hero_Card_Legendary";
                    break;
                case (int)Rarity.Rare4:
                    name = "Final_Bg_Hero_Card_Epic";
                    break;
                case (int)Rarity.Rare3:
                    name = "Final_Bg_Hero_Card_Rare";
                    break;
                case (int)Rarity.Rare2:
                    name = "Final_Bg_Hero_Card_Uncommon";
                    break;
                case (int)Rarity.Rare1:
                    name = "Final_Bg_Hero_Card_Common";
                    break;
            }
            return GetSpriteByName(name);
        }

        public static UnityEngine.Sprite GetInnerCircleSpriteByName(string btnid)
        {
            // The button id is appended to the prefix; btnid "10101" looks up
            // "innercircle_sprite_10101" and falls back to DefaultInnerCityCircleIcon.
            return GetSpriteByName("innercircle_sprite_" + btnid, DefaultInnerCityCircleIcon);
        }

        public static UnityEngine.Sprite GetWeaponSpriteByName(string name, bool isBig = false, bool isAysn = false,
            Action<UnityEngine.Sprite> act = null)
        {
            // The suffix picks the size variant: "gun01" becomes "gun01_b" when isBig is set and
            // "gun01_s" otherwise.
            if (isBig)
            {
                name = name + "_b";
            }
            else
            {
                name = name + "_s";
            }
            // In async mode the method returns null at once and the sprite arrives later through
            // act; the fallback is DefaultItemIcon in both modes.
            if (isAysn)
            {
                GetSpriteByNameAsync(name, DefaultItemIcon, act);
                return null;
            }
            else
            {
                return GetSpriteByName(name, DefaultItemIcon);
            }
        }

        public static UnityEngine.Sprite GetResIconSpriteSmallByType(ResourceType type)
        {
            return CODAssetManager.Load<Sprite>(GetResIconSmallByType(type));
        }

        public static string GetResIconSmallByType(ResourceType type)
        {
            // Only Point, Can, Steel, Oil, Diamond and Gold have small icons; other types keep
            // string.Empty, which is then passed to the loader.
            string icon = string.Empty;
            switch (type)
            {
                case ResourceType.Point:
                    icon = "icon_energy_small";
                    break;
                case ResourceType.Can:
                    icon = "icon_food_small";
                    break;
                case ResourceType.Steel:
                    icon = "icon_gold_small";
                    break;
                case ResourceType.Oil:
                    icon = "icon_oil_small";
                    break;
                case ResourceType.Diamond:
                    icon = "icon_diamond_small";
                    break;
                case ResourceType.Gold:
                    //软通(金币) Final_Icon_SoftCurrency
                    icon = "Final_Icon_SoftCurrency";
                    break;
            }
            return icon;
        }

        /// <summary>
        /// 根据类型名称类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetNameByType(ResourceType type)
        {
            // Returns a localization key, not localized text, unlike GetOutputNameByType and
            // GetResourceNameByType, which call LangUtil themselves.
            string name = string.Empty;
            switch (type)
            {
                case ResourceType.Can:
                    name = "IDS_Name_Item_1";
                    break;
                case ResourceType.Steel:
                    name = "IDS_Name_Item_2";
                    break;
                case ResourceType.Oil:
                    name = "IDS_Name_Item_3";
                    break;
                case ResourceType.Tombarthite:
                    name = "IDS_Name_Item_4";
                    break;
                case ResourceType.Gold:
                    name = "IDS_Name_Item_10";
                    break;
            }
            return name;
        }

        public static UnityEngine.Sprite GetResIconSpriteByType(ResourceType type)
        {
            return CODAssetManager.Load<Sprite>(GetResIconByType(type));
        }

        public static string GetOutputNameByType(ResourceType type)
        {
            // Only the four producible resources have production labels; other types return
            // string.Empty without going through LangUtil.
            string valueOut = string.Empty;
            switch (type)
            {
                case ResourceType.Can:
                    valueOut = LangUtil.GetString("UI_CityHall_Text_ProvisionProduction");
                    break;
                case ResourceType.Steel:
                    valueOut = LangUtil.GetString("UI_CityHall_Text_SteelProduction");
                    break;
                case ResourceType.Oil:
                    valueOut = LangUtil.GetString("UI_CityHall_Text_OilProduction");
                    break;
                case ResourceType.Tombarthite:
                    valueOut = LangUtil.GetString("UI_CityHall_Text_TombarthiteProduction");
                    break;
            }
            return valueOut;
        }

        /// <summary>
        /// 根据资源名称类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetResIconByType(ResourceType type)
        {
            // Each Protect variant shares its base resource's icon, and Point and Material share
            // the same stamina icon name.
            string icon = string.Empty;
            switch (type)
            {
                case ResourceType.Can:
                case ResourceType.ProtectCan:
                    icon = "Final_Icon_Food";
                    break;
                case ResourceType.Steel:
                case ResourceType.ProtectSteel:
                    icon = "Final_Icon_Iron";
                    break;
                case ResourceType.Oil:
                case ResourceType.ProtectOil:
                    icon = "Final_Icon_Oil";
                    break;
                case ResourceType.Diamond:
                    icon = "icon_diamond";
                    break;
                case ResourceType.Gold:
                    //软通(金币) Final_Icon_SoftCurrency
                    icon = "Final_Icon_SoftCurrency";
                    break;
                case ResourceType.Tombarthite:
                case ResourceType.ProtectTombarthite:
                    icon = "icon_metal";
                    break;
                case ResourceType.Point:
                    icon = "Final_Icon_Stamina";
                    break;
                case ResourceType.CampaignPoint:
                    icon = "Final_Icon_PhysicalStrength";
                    break;
                case ResourceType.Material:
                    icon = "Final_Icon_Stamina";
                    break;
            }
            return icon;
        }

        public static ResourceType GetResourceByType(ResourceType rt)
        {
            // Folds Protect variants onto their base resource; every other value, including None
            // and the currencies, maps to Can.
            switch (rt)
            {
                case ResourceType.Can:
                case ResourceType.ProtectCan:
                    return ResourceType.Can;
                case ResourceType.Steel:
                case ResourceType.ProtectSteel:
                    return ResourceType.Steel;
                case ResourceType.Oil:
                case ResourceType.ProtectOil:
                    return ResourceType.Oil;
                case ResourceType.Tombarthite:
                case ResourceType.ProtectTombarthite:
                    return ResourceType.Tombarthite;
                default:
                    return ResourceType.Can;
            }
        }

        public static string GetResourceNameByType(ResourceType type)
        {
            switch (type)
            {
                // None leaves the switch and reaches the "none" return at the end; any type not
                // listed goes to default and returns its enum name.
                case ResourceType.None:
                    break;
                case ResourceType.Can:
                case ResourceType.ProtectCan:
                    return LangUtil.GetString("IDS_Name_Res_1");
                case ResourceType.Steel:
                case ResourceType.ProtectSteel:
                    return LangUtil.GetString("IDS_Name_Res_2");
                case ResourceType.Oil:
                case ResourceType.ProtectOil:
                    return LangUtil.GetString("IDS_Name_Res_3");
                case ResourceType.Tombarthite:
                case ResourceType.ProtectTombarthite:
                    return LangUtil.GetString("IDS_Name_Res_4");
                case ResourceType.Exp:
                    //军功经验值
                    return LangUtil.GetString("IDS_Name_Res_11");
                case ResourceType.Point:
                    //体力 行动力
                    return LangUtil.GetString("IDS_Name_Res_12");
                case ResourceType.Currency:
                    //软通
                    return LangUtil.GetString("IDS_Name_Item_13");
                case ResourceType.Diamond:
                    //钻石 硬通
                    return LangUtil.GetString("IDS_Name_Item_14");
                case ResourceType.Exploit:
                    //军功
                    return LangUtil.GetString("IDS_Name_Item_17");
                case ResourceType.Gold:
                    //金币 软通
                    return LangUtil.GetString("IDS_Name_Item_18");
                case ResourceType.Material:
                    //行动积分
                    return LangUtil.GetString("IDS_Name_Res_19");
                case ResourceType.CampaignPoint:
                    //体力
                    return LangUtil.GetString("IDS_Name_Item_Campaign_ActionPoint");
                default:
                    return type.ToString();
            }
            return "none";
        }

        public static UnityEngine.Sprite GetHeroTypeSpriteByType(int type, bool issmall = true)
        {
            // The int is cast to HeroType without a range check; a value matching no case leaves
            // the sprite name empty.
            return GetHeroTypeSpriteByType((HeroType)type, issmall);
        }

        public static UnityEngine.Sprite GetHeroTypeSpriteByType(HeroType ht, bool issmall = true)
        {
            string name = string.Empty;
            // The sprite depends only on ht; issmall does not affect which name is chosen.
            switch (ht)
            {
                case HeroType.All:
                    name = "所有";
                    break;
                case HeroType.TypeOne:
                    name = "herotype_buqiang";
                    break;
                case HeroType.TypeTwo:
                    name = "herotype_jiatelin";
                    break;
                case HeroType.TypeThr:
                    name = "herotype_pao";
                    break;
                case HeroType.TypeFor:
                    name = "herotype_juji";
                    break;
            }
            return CODAssetManager.Load<Sprite>(name);
        }

        public static UnityEngine.Sprite GetTypeIconByType(ArmyType type)
        {
            var name = string.Empty;
            switch (type)
            {
                // Nouse and Infantry load the same icon.
                case ArmyType.Nouse:
                    name = "Final_Icon_innercircle_sprite_10101_W";
                    break;
                case ArmyType.Missile:
                    name = "Final_Icon_innercircle_sprite_10103_W";
                    break;
                case ArmyType.Helicopter:
                    name = "Final_Icon_innercircle_sprite_10104_W";
                    break;
                case ArmyType.Infantry:
                    name = "Final_Icon_innercircle_sprite_10101_W";
                    break;
                case ArmyType.Tank:
                    name = "Final_Icon_innercircle_sprite_10102_W";
                    break;
            }
            return CODUtil.GetSpriteByName(name);
        }

        public static UnityEngine.Sprite GetArmySpecialTypeIconByType(int type)
        {
            var name = string.Empty;
            // Raw army ids come in pairs, and each pair shares one sprite: 1–2, 3–4, 5–6, 7–8. Ids
            // outside 1–8 have no name.
            switch (type)
            {
                case 1:
                case 2:
                    name = "innercircle_sprite_10101";
                    break;
                case 3:
                case 4:
                    name = "innercircle_sprite_10102";
                    break;
                case 5:
                case 6:
                    name = "innercircle_sprite_10103";
                    break;
                case 7:
                case 8:
                    name = "innercircle_sprite_10104";
                    break;
            }
            return CODUtil.GetSpriteByName(name);
        }

        /// <summary>
        /// 获取武器
        /// </summary>
        /// <returns>The gun type sprite by type.</returns>
        /// <param name="ht">武器类型.</param>
        public static UnityEngine.Sprite GetGunTypeSpriteByType(WeaponListType ht)
        {
            string name = string.Empty;
            // Pistol reuses a hero-type sprite name rather than a weapon icon.
            switch (ht)
            {
                case WeaponListType.All:
                    name = "所有";
                    break;
                case WeaponListType.Pistol:
                    name = "herotype_buqiang";
                    break;
                case WeaponListType.Rifle:
                    name = "icon_assault_rifle";
                    break;
                case WeaponListType.Sniper:
                    name = "icon_sniper_rifle";
                    break;
                case WeaponListType.MachineGun:
                    name = "icon_heavy_machine_gun";
                    break;
                case WeaponListType.ShotGun:
                    name = "icon_shotgun";
                    break;
            }
            return CODAssetManager.Load<Sprite>(name);
        }

        public static UnityEngine.Sprite GetArmySecondTypeIcon(int armysType)
        {
            // Same pairing as GetArmySpecialTypeIconByType, but ids outside 1–8 fall back to the
            // soldier icon instead of an empty name.
            string name = "ArmyType_Soldier";
            switch (armysType)
            {
                case 1:
                case 2:
                    name = "ArmyType_Soldier";
                    break;
                case 3:
                case 4:
                    name = "ArmyType_Tank";
                    break;
                case 5:
                case 6:
                    name = "ArmyType_Mecha";
                    break;
                case 7:
                case 8:
                    name = "ArmyType_Plane";
                    break;
            }
            return GetSpriteByName(name);
        }

        public static UnityEngine.Sprite GetArmysTypeIcon(ArmyType armysType)
        {
            string name = "ArmyType_Soldier";
            // Nouse and any unlisted type keep the soldier icon.
            switch (armysType)
            {
                case ArmyType.Infantry:
                    name = "ArmyType_Soldier";
                    break;
                case ArmyType.Tank:
                    name = "ArmyType_Tank";
                    break;
                case ArmyType.Missile:
                    name = "ArmyType_Mecha";
                    break;
                case ArmyType.Helicopter:
                    name = "ArmyType_Plane";
                    break;
            }
            return GetSpriteByName(name);
        }

        /// <summary>
        /// 根据武器类型获取文本
        /// </summary>
        /// <returns></returns>
        /// <param name="ht"></param>
        public static string GetNameByGunType(WeaponListType ht)
        {
            string name = string.Empty;
            // Every branch picks a key for LangUtil; All and Pistol use names that do not follow
            // the UI_CommissionQuests key pattern.
            switch (ht)
            {
                case WeaponListType.All:
                    name = "所有";
                    break;
                case WeaponListType.Pistol:
                    name = "herotype_buqiang";
                    break;
                case WeaponListType.Rifle:
                    name = "UI_CommissionQuests_Text_Rifle";
                    break;
                case WeaponListType.Sniper:
                    name = "UI_CommissionQuests_Text_Snipe";
                    break;
                case WeaponListType.MachineGun:
                    name = "UI_CommissionQuests_Text_MachineGun";
                    break;
                case WeaponListType.ShotGun:
                    name = "UI_CommissionQuests_Text_SubmachineGun";
                    break;
            }
            return LangUtil.GetString(name);
        }

        /// <summary>
        /// 根据兵种类型获取文本
        /// </summary>
        /// <returns></returns>
        /// <param name="type"></param>
        public static string GetNameByArmyType(ArmyType type)
        {
            string name = string.Empty;
            // Nouse maps to the "all" tab label.
            switch (type)
            {
                case ArmyType.Nouse:
                    name = "UI_Bag_Tab_All";
                    break;
                    case ArmyType.Missile:
                    name = "IDS_Name_ArmyType_Mecha";
                    break;
                    case ArmyType.Helicopter:
                    name = "IDS_Name_ArmyType_Plane";
                    break;
                    case ArmyType.Infantry:
                    name = "IDS_Name_ArmyType_Soldier";
                    break;
                    case ArmyType.Tank:
                    name = "IDS_Name_ArmyType_Tank";
                    break;
            }
            return LangUtil.GetString(name);
        }

        /// <summary>
        /// 根据兵店Id获取士兵类型
        /// </summary>
        /// <returns></returns>
        /// <param name="buildingTypeId"></param>
        public static ArmyType GetArmyTypeByBuildingType(int buildingTypeId)
        {
            // Building type 202 gives Tank, 203 Missile and 204 Helicopter; any other id,
            // including unknown ones, gives Infantry.
            switch(buildingTypeId)
            {
                case 202:
                    return ArmyType.Tank;
                case 203:
                    return ArmyType.Missile;
                case 204:
                    return ArmyType.Helicopter;
            }
            return ArmyType.Infantry;
        }

        /// <summary>
        /// 根据稀有度获取颜色
        /// </summary>
        public static UnityEngine.Color GetColorByRare(int rare)
        {
            // Rarities 1–5 each map to their own RGBA hex colour, parsed by HexToColor.
            switch(rare)
            {
                case 1:
                    return HexToColor("#c3c3c3ff");
                case 2:
                    return HexToColor("#25c757ff");
                case 3:
                    return HexToColor("#3eaafeff");
                case 4:
                    return HexToColor("#916bffff");
                case 5:
                    return HexToColor("#f07818ff");
            }
            return HexToColor("c3c3c3");
        }

        /// <summary>
        /// 颜色数量表现
        /// </summary>
        /// <returns></returns>
        public static UnityEngine.Color GetColorByArmyAmount(float percent)
        {
            // Three bands: 0.67 and above takes the first colour, above 0.33 and below 0.67 the
            // second, and 0.33 or below the last; for example 0.5 takes the second and exactly
            // 0.33 the last.
            if(percent>=0.67)
            {
                return HexToColor("#24c470ff");
            }
            else if(percent<0.67&&percent>0.33)
            {
                return HexToColor("#fef053ff");
            }
            return HexToColor("#d52727");
        }

        /// <summary>
        /// 获取稀有度显示
        /// </summary>
        public static string GetRareTxtByRare(int rare)
        {
            // Rarity 1 and any value outside 1–5 make the same call.
            switch (rare)
            {
                case 1:
                    return LangUtil.GetString(string.Empty);
                case 2:
                    return LangUtil.GetString("UI_Filter_Green");
                case 3:
                    return LangUtil.GetString("UI_Filter_Blue");
                case 4:
                    return LangUtil.GetString("UI_Filter_Purple");
                case 5:
                    return LangUtil.GetString("UI_Filter_Orange");
                default:
                    return LangUtil.GetString(string.Empty);
            }
        }

        /// <summary>
        /// 根据稀有度显示图标
        /// </summary>
        /// <param name="rare"></param>
        /// <returns></returns>
        public static UnityEngine.Sprite GetSpriteByHeroRare(int rare)
        {
            string str = string.Empty;
            // Rare2 to Rare5 map to the letters c, b, a and s, which are formatted into
            // "rank_{letter}".
            switch (rare)
            {
                case (int)Rarity.Rare2:
                    str = "c";
                    break;
                case (int)Rarity.Rare3:
                    str = "b";
                    break;
                case (int)Rarity.Rare4:
                    str = "a";
                    break;
                case (int)Rarity.Rare5:
                    str = "s";
                    break;
            }
            return GetSpriteByName(string.Format("rank_{0}", str));
        }

        /// <summary>
        /// 根据颜色
        /// </summary>
        public static UnityEngine.Sprite GetSpriteByRare(int rare)
        {
            // The rarity number goes into the name directly: rare 3 loads "icon_bg_3", with no
            // fallback.
            return GetSpriteByName(string.Format("icon_bg_{0}", rare));
        }

        /// <summary>
        /// 根据颜色获取界面背景
        /// </summary>
        public static Sprite GetHeroBgSpriteByRare(int rare)
        {
            var str = string.Empty;
            // Only Rare2 to Rare5 have a suffix here, unlike GetHeroRareBg, which has an explicit
            // common default.
            switch (rare)
            {
                case (int)Rarity.Rare5:
                    str = "Legendary";
                    break;
                case (int)Rarity.Rare4:
                    str = "Epic";
                    break;
                case (int)Rarity.Rare3:
                    str = "Rare";
                    break;
                case (int)Rarity.Rare2:
                    str = "Uncommon";
                    break;
            }
            return GetSpriteByName(string.Format("Final_Bg_Hero_Card_{0}", str));
        }

        /// <summary>
        /// 将int型资源数据转化为字符串
        /// </summary>
        public static string ResourceCountToString(int count)
        {
            // Integer division truncates, and only the largest unit that fits is shown: 1,500,000
            // gives "+1M", 2,999 gives "+2K" and 999 gives "+999". The "n0" format adds culture
            // group separators, so 1,234,000,000 gives "+1,234M".
            string outStr = "+";
            if (count/mi>0)
            {
                outStr = outStr + (count/ mi).ToString("n0")+"M";
            }
            else if(count/ki>0)
            {
                outStr = outStr + (count /ki).ToString("n0") + "K";
            }
            else
            {
                outStr +=  count.ToString("n0");
            }
            return outStr;
        }

        /// <summary>
        /// 将秒级时间转化为小时
        /// </summary>
        public static string SpeedTimeToString(int second)
        {
            string str = string.Empty;
            // Truncates to the largest whole unit: 7200 gives "2h", 5400 gives "1h", 90 gives
            // "1m", and 45 gives "45" with no unit.
            if(second/hour>0)
            {
                str = (second / hour).ToString("n0")+"h";
            }
            else if(second/minute>0)
            {
                str = (second / minute).ToString("n0") + "m";
            }
            else
            {
                str = second.ToString("n0");
            }
            return str;
        }

        /// <summary>
        /// 秒时间转化天数
        /// </summary>
        public static int GetDayBySecond(long second)
        {
            int count = 0;
            // Whole days only: 172,800 seconds gives 2, and anything under 86,400 gives 0.
            if (second / day > 0)
            {
                count = (int)second/day;
            }
            return count;
        }

        /// <summary>
        /// 根据英雄资源获取精灵
        /// </summary>
        public static UnityEngine.Sprite GetDialogueSpritByName(string heroiconname)
        {
            return CODAssetManager.Load<Sprite>(GetHeroIconByName(heroiconname));
        }

        /// <summary>
        /// 获取精灵图
        /// </summary>
        public static UnityEngine.Sprite GetHeroIconSpritByName(string heroiconname)
        {
            return CODAssetManager.Load<Sprite>(GetHeroIconByName(heroiconname));
        }

        /// <summary>
        /// 获取图标名称
        /// </summary>
        public static string GetHeroIconByName(string heroiconname)
        {
            // Returns the name unchanged, so both loaders above load heroiconname directly.
            return heroiconname;
        }

        /// <summary>
        /// 通过军阶和消耗计算带兵上限
        /// </summary>
        /// <returns>The max army by rank level.</returns>
        /// <param name="ranklevel">Rank level.</param>
        /// <param name="cost">Cost.</param>
        public static int GetMaxArmyNumByRankAndCost(int ranklevel, int cost)
        {
            // The troop cap comes from the rank table row, and the division is integer: 1000
            // troops at cost 30 gives 33. A cost of 0 throws DivideByZeroException.
            int totalTrip = GdsManager.Instance.GetGds<GdsRank>().GetItemById(ranklevel).Troops;
            return totalTrip/cost;
        }

        /// <summary>
        /// 计算PVP英雄数据
        /// </summary>
        public static int GetHeroPvpParamByFormat(int basedata, int level, float growdata, float staradd)
        {
            /*
			属性（PVP）= 基础属性 + 等级*成长属性*星级加成
			基础属性：读表
			成长属性：读表
			等级：玩家此对象等级
			星级加成：突破时加成比率
			*/            
            return basedata + Mathf.FloorToInt(level * growdata * staradd);
        }

        /// <summary>
        /// 计算PVE英雄数据
        /// </summary>
        public static int GetHeroPveParamByFormat(int basedata, int level, float growdata, float staradd, float rate)
        {
            // Same shape as the PvP formula with an extra rate factor, floored: 100 +
            // FloorToInt(10 × 5 × 1.2 × 1.5) = 100 + 90 = 190.
            return basedata + Mathf.FloorToInt(level * growdata * staradd * rate);
        }

        /// <summary>
        /// 计算两点距离
        /// </summary>
        /// <returns>The distance.</returns>
        public static float V2Distance(TileCoordinate to, TileCoordinate from)
        {
            // Uses X and Z as the map plane; (0,0) to (3,4) gives 5.
            var toV = new Vector2(to.X, to.Z);
            var fromV = new Vector2(from.X, from.Z);
            return (toV - fromV).magnitude;
        }

        /// <summary>
        /// 行军时间
        /// </summary>
        /// <returns>The effect march time by point.</returns>
        public static int GetMarchTimeByMarchAction(List<int> soldiers, MarchAction action, TileCoordinate to,
            TileCoordinate from)
        {
            int mTime = 0;
            int subValue = 0;
            // Monster marches divide the base time by 1 + MonsterSpeedParameter + bonus/10000; for
            // example, 10,000 ms with parameter 0.5 and bonus 5,000 gives 10,000 / 2.0 = 5,000.
            // Scout and WorldBoss take no player bonus. The default path divides by 1 +
            // bonus/10000, so a bonus of 2,500 turns 10,000 into 8,000.
            switch (action)
            {
                case MarchAction.Monster:
                    mTime = GetBaseAttackMonsterMarchTimeByPoint(soldiers, to, from);
                    subValue = PlayerModel.PlayerData.GetEffectPercentValue(EffectType.EtMarchMonsterSpeed);
                    float speedParameter = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).MonsterSpeedParameter;
                    // The float quotient is truncated to whole milliseconds by the int cast.
                    return (int)(mTime / (1.0f + speedParameter + subValue * 1.0f / 10000f));
                case MarchAction.Scout:
                    return GetScoutMarchTimeByPoint(to, from);
                case MarchAction.WorldBoss:
                    return GetAttackWorldBossTimeByPoint(to, from);
                default:
                    mTime = GetBaseMarchTimeByPoint(soldiers, to, from);
                    subValue = PlayerModel.PlayerData.GetEffectPercentValue(EffectType.EtMarchSpeed);
                    return (int)(mTime / (1.0f + subValue * 1.0f / 10000f));
            }
        }

        public static int GetEffectMarchTimeByPoint(List<int> soldiers, TileCoordinate to, TileCoordinate from)
        {
            float speed = GetEffectMarchSpeed(soldiers, to, from);
            // These Get*MarchTimeByPoint helpers all pick a speed and then pass it to GetMarchTime
            // with WorldMapHelper.BlackSpeed, casting the long millisecond result to int.
            int mTime = (int)GetMarchTime(from, to, speed, WorldMapHelper.BlackSpeed);
            return mTime;
        }

        /// <summary>
        /// 进攻野外怪物
        /// </summary>
        /// <returns></returns>
        public static int GetEffectAttackMonsterMarchTimeByPoint(List<int> soldiers, TileCoordinate to,
            TileCoordinate from)
        {
            // The Effect variants fold the bonus into the speed, while GetMarchTimeByMarchAction
            // divides the base time instead; for a positive bonus both give the same ratio.
            float speed = GetEffectMonsterMarchSpeed(soldiers, to, from);
            int mTime = (int)GetMarchTime(from, to, speed, WorldMapHelper.BlackSpeed);
            return mTime;
        }

        public static int GetBaseMarchTimeByPoint(List<int> soldiers, TileCoordinate to, TileCoordinate from)
        {
            float speed = GetBaseMarchSpeed(soldiers, to, from);
            int mTime = (int)GetMarchTime(from, to, speed, WorldMapHelper.BlackSpeed);
            return mTime;
        }

        /// <summary>
        /// 获取基础进攻怪物行军速度
        /// </summary>
        /// <returns></returns>
        public static int GetBaseAttackMonsterMarchTimeByPoint(List<int> soldiers, TileCoordinate to,
            TileCoordinate from)
        {
            float speed = GetBaseMonsterMarchSpeed(soldiers, to, from);
            int mTime = (int)GetMarchTime(from, to, speed, WorldMapHelper.BlackSpeed);
            return mTime;
        }

        /// <summary>
        /// 获取侦查行军时间
        /// </summary>
        /// <returns></returns>
        public static int GetScoutMarchTimeByPoint(TileCoordinate to, TileCoordinate from)
        {
            float speed = GetScoutMarchSpeed(to, from);
            int mTime = (int)GetMarchTime(from, to, speed, WorldMapHelper.BlackSpeed);
            return mTime;
        }

        /// <summary>
        ///  获取攻打世界Boss的行军时间
        /// </summary>
        /// <returns></returns>
        public static int GetAttackWorldBossTimeByPoint(TileCoordinate to, TileCoordinate from)
        {
            float speed = GetAttackWorldBossSpeed(to, from);
            int mTime = (int)GetMarchTime(from, to, speed, WorldMapHelper.BlackSpeed);
            return mTime;
        }

        /// <summary>
        /// 获取英雄data信息  类型1(pasitive status),类型2(positve loyalty),类型3(positive intelligence),类型4（positive),
        /// 等级1(base status), 等级2(base loyalty),等级3(base intelligence),等级4(base positive)，
        /// 加成1(own status),  加成2(own loyalty),加成3(own intelligence),加成4(own positive)
        /// </summary>
        /// <returns>The hero data by type identifier and star and level.</returns>
        /// <param name="ph">new Protohero.</param>
        public static UnityEngine.Vector4 GetHeroDataByTypeIdAndStarAndLevel(ProtoHero ph)
        {
            // Components x, y, z and w carry strength, tenacity, alertness and guide, matching the
            // HeroList fields assigned below. Sumadd holds per-level growth, and Layeradd holds
            // talent growth improvements.
            Vector4 result = new Vector4();
            Vector4 Sumadd = new Vector4();
            Vector4 Layeradd = new Vector4();
            int typeId = ph.TypeId; //英雄ID
            int star = ph.Star;     //英雄突破星级
            int level = ph.Level;   //等级

            HeroList hl = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(typeId);

            result.x = hl.BaseStrength;                 //step1.设置英雄基准值
            result.y = hl.BaseTenacity;
            result.z = hl.Alertness;
            result.w = hl.Guide;

            Sumadd.x = hl.StrengthGrow;             //step2.设置英雄成长值
            Sumadd.y = hl.TenacityGrow;
            Sumadd.z = hl.AlertnessGrow;
            Sumadd.w = hl.GuideGrow;

            StarAttribute sa = GdsManager.Instance.GetGds<GdsStarAttribute>().GetItemById(star);
            // With no StarAttribute row for the star the multiplier stays 1; otherwise a
            // BaseStrength of 100 with StarMin 1.2 becomes 120.
            float num = 1; //step3.设置英雄突破星级倍率
            if (sa != null)
            {
                num = sa.StarMin;
            }
            result.x = result.x * num;
            result.y = result.y * num;
            result.z = result.z * num;
            result.w = result.w * num;

            // Talents of the hero's current star tier count only when their PointPosition is among
            // the unlocked TalentPositions. Each one adds a flat bonus to result and a growth
            // improvement to Layeradd.
            List<HeroTalent> heroTalents = GdsManager.Instance.GetGds<GdsHeroTalent>().GetItemList(hl.HeroTalentType, ph.Star);

            foreach (HeroTalent ht in heroTalents)
            {
                if (ph.TalentPositions.Contains(ht.PointPosition))   //step4.设置天赋加成
                {
                    Layeradd.x += ht.StrengthGrowImprove;
                    Layeradd.y += ht.TenacityGrowImprove;
                    Layeradd.z += ht.AlertnessGrowImprove;
                    Layeradd.w += ht.GuideGrowImprove;
                    result.x += ht.StrengthImprove;
                    result.y += ht.TenacityImprove;
                    result.z += ht.AlertnessImprove;
                    result.w += ht.GuideImprove;
                }
            }
            // All lower tiers count as fully unlocked. The cap of 5 limits this to tiers 1–4: star
            // 7 loops 4 down to 1, and star 1 skips the loop. The current-tier lookup above uses
            // the uncapped ph.Star.
            star = System.Math.Min(5, ph.Star);
            for (int count = star - 1; count > 0; count--)  //step5. 星级里等级以下的加成
            {
                List<HeroTalent> tempTalents = GdsManager.Instance.GetGds<GdsHeroTalent>().GetItemList(hl.HeroTalentType, count);
                foreach (HeroTalent ht in tempTalents)
                {
                    Layeradd.x += ht.StrengthGrowImprove;
                    Layeradd.y += ht.TenacityGrowImprove;
                    Layeradd.z += ht.AlertnessGrowImprove;
                    Layeradd.w += ht.GuideGrowImprove;
                    result.x += ht.StrengthImprove;
                    result.y += ht.TenacityImprove;
                    result.z += ht.AlertnessImprove;
                    result.w += ht.GuideImprove;
                }
            }

            // Growth applies once per level above 1: grow 10 at level 11 with num 1.2 and Layeradd
            // 0.1 adds 10 × 10 × 1.3 = 130, and level 1 adds nothing.
            result.x += Sumadd.x * (level - 1) * (num + Layeradd.x);
            result.y += Sumadd.y * (level - 1) * (num + Layeradd.y);
            result.z += Sumadd.z * (level - 1) * (num + Layeradd.z);
            result.w += Sumadd.w * (level - 1) * (num + Layeradd.w);

            // The rank row adds a flat amount to each stat; when no row exists for ph.Rank this
            // step is skipped.
            Rank rank = GdsManager.Instance.GetGds<GdsRank>().GetItemById(ph.Rank);
            if(rank!=null)
            {              
                result.x += rank.BaseStrength;//军阶技能数值
                result.y += rank.BaseTenacity;
                result.z += rank.Alertness;
                result.w += rank.Guide;
            }
            // Only open skills count. The table key is SkillId × 10 + SkillLevel, so skill 12 at
            // level 3 reads row 123; keys stay distinct only while SkillLevel is within 0–9.
            foreach (HeroSkillInfo info in ph.PveSkills)
            {
                if (info.Open)
                {
                    PvESkill skill =
                        GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(info.SkillId * 10 + info.SkillLevel);
                    if (skill != null)
                    {
                        // EventType 1 is a flat stat bonus. EventPara1 picks the component (0 → x,
                        // 2 → y, 3 → z, 4 → w), so 1 and any other value add nothing.
                        if (skill.EventType == 1)
                        {
                            switch (skill.EventPara1)
                            {
                                case 0:
                                    result.x += skill.EventPara2;
                                    break;
                                case 2:
                                    result.y += skill.EventPara2;
                                    break;
                                case 3:
                                    result.z += skill.EventPara2;
                                    break;
                                case 4:
                                    result.w += skill.EventPara2;
                                    break;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 获取英雄data信息
        /// </summary>
        /// <returns>The hero base data by type identifier and start and level.</returns>
        public static UnityEngine.Vector4 GetHeroBaseDataByTypeIdAndStarAndLevel(int typeId, int level, int star)
        {
            // Same base, star and lower-tier talent steps as above, but with no unlocked
            // current-tier talents, no rank and no skills, so it depends only on type, level and
            // star.
            Vector4 result = new Vector4();
            Vector4 Sumadd = new Vector4();
            Vector4 Layeradd = new Vector4();
            HeroList hl = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(typeId);
            result.x = hl.BaseStrength;
            result.y = hl.BaseTenacity;
            result.z = hl.Alertness;
            result.w = hl.Guide;
            Sumadd.x = hl.StrengthGrow;
            Sumadd.y = hl.TenacityGrow;
            Sumadd.z = hl.AlertnessGrow;
            Sumadd.w = hl.GuideGrow;
            StarAttribute sa = GdsManager.Instance.GetGds<GdsStarAttribute>().GetItemById(star);
            float num = 1;
            if (sa != null)
            {
                num = sa.StarMin;
            }
            result.x = result.x * num;
            result.y = result.y * num;
            result.z = result.z * num;
            result.w = result.w * num;

            // Lower tiers only, capped at 5 as in the method above; star 1 adds no talents.
            star= System.Math.Min(5, star);
            for (int count = star - 1; count > 0; count--)  //step5. 星级里等级以下的天赋点数加成
            {
                List<HeroTalent> tempTalents = GdsManager.Instance.GetGds<GdsHeroTalent>().GetItemList(hl.HeroTalentType, count);
                foreach (HeroTalent ht in tempTalents)
                {
                    Layeradd.x += ht.StrengthGrowImprove;
                    Layeradd.y += ht.TenacityGrowImprove;
                    Layeradd.z += ht.AlertnessGrowImprove;
                    Layeradd.w += ht.GuideGrowImprove;
                    result.x += ht.StrengthImprove;
                    result.y += ht.TenacityImprove;
                    result.z += ht.AlertnessImprove;
                    result.w += ht.GuideImprove;
                }
            }

            // The growth term differs from GetHeroDataByTypeIdAndStarAndLevel: here it is (level −
            // 1) × (grow × num + Layeradd). With grow 10, level 11, num 1.2 and Layeradd 0.1 this
            // adds 121, where the other method adds 130.
            result.x += (level - 1) * (Sumadd.x  * num + Layeradd.x);
            result.y += (level - 1) * (Sumadd.y  * num + Layeradd.y);
            result.z += (level - 1) * (Sumadd.z  * num + Layeradd.z);
            result.w += (level - 1) * (Sumadd.w  * num + Layeradd.w);
            
            return result;
        }

        public static float GetDefenseMinus(int defense)
        {
            // Works out to defense / (100 + defense): 100 gives 0.5, 300 gives 0.75 and 0 gives 0,
            // and positive values approach 1 without reaching it.
            return (float)(0.01 * defense / (1 + 0.01 * defense));
        }

        public static void ClearAllChild(GameObject targetObj)
        {
            // Destroy is deferred, so the children stay under the transform for the rest of the
            // frame while this enumeration finishes.
            foreach (Transform child in targetObj.transform)
            {
                GameObject.Destroy(child.gameObject);
            }
        }

        public static void SetObjLayer(GameObject targetObj, string layerName = "Default", bool isAllSet = true)
        {
            // Only descendants get the layer; targetObj itself is not changed. With isAllSet false
            // only the direct children are set. The recursive call leaves isAllSet at its default
            // of true.
            foreach (Transform child in targetObj.transform)
            {
                child.gameObject.layer = LayerMask.NameToLayer(layerName);
                if (isAllSet)
                {
                    if (child.gameObject.transform.childCount > 0)
                    {
                        SetObjLayer(child.gameObject, layerName);
                    }
                }
            }
        }

        //颜色转换
        public static string ColorToHex(Color color)
        {
            // Each channel is scaled to 0–255 and rounded, giving RRGGBBAA with no leading '#';
            // Color(1, 0.5, 0, 1) gives 127.5, which RoundToInt makes 128, so the result is
            // "FF8000FF".
            int r = Mathf.RoundToInt(color.r * 255f);
            int g = Mathf.RoundToInt(color.g * 255f);
            int b = Mathf.RoundToInt(color.b * 255f);
            int a = Mathf.RoundToInt(color.a * 255f);
            string hex = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", r, g, b, a);
            return hex;
        }

        public static Color HexToColor(string hex)
        {
            // Parsing goes through ColorUtility.TryParseHtmlString, which accepts forms such as
            // "#RRGGBBAA"; the boolean result is not checked.
            Color retColor = Color.red;
            ColorUtility.TryParseHtmlString(hex, out retColor);
            return retColor;
        }

        /// <summary>
        /// 检测资源未满之前得到地资源建筑
        /// </summary>
        /// <returns>The full resource building .</returns>
        public static long GetFullResourceBuildingByResouceType(ResourceType type)
        {
            // Returns the first matching building whose projected stock reaches its cap, in the
            // order the dictionary values enumerate.
            foreach (var building in PlayerModel.PlayerData.BuildingDic.Values)
            {
                if (building.BuildingResource != null && building.BuildingResource.ResourceType == type)
                {
                    // Server time minus the last update time is in milliseconds, and dividing by
                    // 1000 gives seconds. For 1,800,000 ms that is 1,800 s, and at 3,600 per hour
                    // the added amount is 1,800 before the comparison with the cap.
                    var timeOffset = (int)(Utility.GetServerTime() - building.BuildingResource.ResourceUpdateTime) / 1000;
                    var addValue = timeOffset * building.BuildingResource.ValuePerHour / 3600;
                    if (building.BuildingResource.ResourceValue + addValue >= building.BuildingResource.ResourceValueMax)
                    {
                        return building.BuildingId;
                    }
                }
            }
            // 0 means no building of this type has reached its cap.
            return 0;
        }

        /// <summary>
        /// 获取资源建筑的小图icon
        /// </summary>
        public static string GetResBuildingSmallUpIcon(int typeId)
        {
            var icon = string.Empty;
            // Building types 301–304 each have an icon; any other id shares the icon of 304.
            switch (typeId)
            {
                case 301:
                    icon = "foof_up";
                    break;
                case 302:
                    icon = "gold_up";
                    break;
                case 303:
                    icon = "oil_up";
                    break;
                case 304:
                    icon = "xitu_up";
                    break;
                default:
                    icon = "xitu_up";
                    break;
            }
            return icon;
        }

        /// <summary>
        /// 根据联盟科技图标名获取精灵
        /// </summary>
        public static UnityEngine.Sprite GetAllianceTechIconSpriteByName(string techiconname)
        {
            return CODAssetManager.Load<Sprite>(techiconname);
        }

        /// <summary>
        /// 联盟权限等级
        /// </summary>
        /// <param name="title"></param>
        /// <param name="isSelf"></param>
        /// <returns></returns>
        public static string GetAllianceTitleStringByTitle(AllianceTitleType title, bool isSelf = true)
        {
            var valueOut = string.Empty;
            // Starts from the localized default label for the title; unlisted titles keep
            // string.Empty.
            switch (title)
            {
                case AllianceTitleType.TitleTypeLevel1:
                    valueOut = LangUtil.GetString("UI_Alliance_Name_Member_Level_1");
                    break;
                case AllianceTitleType.TitleTypeLevel2:
                    valueOut =LangUtil.GetString("UI_Alliance_Name_Member_Level_2");
                    break;
                case AllianceTitleType.TitleTypeLevel3:
                    valueOut = LangUtil.GetString("UI_Alliance_Name_Member_Level_3");
                    break;
                case AllianceTitleType.TitleTypeLevel4:
                    valueOut = LangUtil.GetString("UI_Alliance_Name_Member_Level_4");
                    break;
                case AllianceTitleType.TitleTypeMinister:
                    valueOut = LangUtil.GetString("UI_Alliance_Name_Officer");
                    break;
                case AllianceTitleType.TitleTypeBoss:
                    valueOut = LangUtil.GetString("UI_Alliance_Name_Leader_Name");
                    break;
            }
            // For the player's own alliance, a non-empty custom name set in the permissions for
            // the same title replaces the default, and the first match wins.
            if (isSelf && PlayerModel.PlayerData.IsInAlliance())
            {
                foreach (var info in PlayerModel.PlayerData.GetAllianceInfo().Permissions)
                {
                    if (info.Title == title && !string.IsNullOrEmpty(info.Name))
                    {
                        valueOut = info.Name;
                        break;
                    }
                }
            }
            return valueOut;
        }

        public static int GetAllianceMaxMember()
        {
            // A fixed cap of 50, with no table lookup.
            var count = 50;
            return count;
        }

        /// <summary>
        /// 计算行军速度（由士兵最慢速度，和起始点距离增加。不包括技能）
        /// </summary>
        /// <returns></returns>
        public static float GetBaseMarchSpeed(List<int> soldiers, TileCoordinate to, TileCoordinate from)
        {
            // The slowest soldier sets the pace, and the distance bonus is added on top, so longer
            // trips move faster per tile.
            var soldierSpeed = GetSlowestSoldierSpeed(soldiers);
            return soldierSpeed + GetDistanceAddSpeed(to, from);
        }

        /// <summary>
        /// 计算野怪行军速度（由士兵最慢速度，和起始点距离增加。不包括技能）
        /// </summary>
        /// <returns></returns>
        public static float GetBaseMonsterMarchSpeed(List<int> soldiers, TileCoordinate to, TileCoordinate from)
        {
            var soldierSpeed = GetSlowestSoldierSpeed(soldiers);
            return soldierSpeed + GetDistanceAddSpeed(to, from);
        }

        /// <summary>
        /// 距离增加速度（gds setting表配置）
        /// </summary>
        /// <returns></returns>
        private static float GetDistanceAddSpeed(TileCoordinate to, TileCoordinate from)
        {
            // Adds range × RangeForSpeed / 10000; a range of 50 with RangeForSpeed 200 adds 1.0.
            var pos = to - from;
            var range = new Vector2(pos.X, pos.Z).magnitude;
            var extraSpeeds = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).RangeForSpeed;
            return range * extraSpeeds * 1f / 10000f;
        }

        /// <summary>
        /// 部队里最慢speed
        /// </summary>
        /// <returns></returns>
        private static float GetSlowestSoldierSpeed(List<int> soldiers)
        {
            // 999999 is the starting minimum, so an empty list, or one with no id found in
            // GdsArmsData, returns 999999 as the speed.
            float speed = 999999f;
            foreach (var soldierId in soldiers)
            {
                var armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(soldierId);
                if (armsData != null)
                {
                    if (speed > armsData.WorldMapSpeed)
                    {
                        speed = armsData.WorldMapSpeed;
                    }
                }
            }
            return speed;
        }

        /// <summary>
        /// 玩家进攻世界地图单位速度（计算速度，排除黑土地）
        /// </summary>
        public static float GetEffectMarchSpeed(List<int> soldiers, TileCoordinate to, TileCoordinate from)
        {
            float speed = GetBaseMarchSpeed(soldiers, to, from);
            var subValue = PlayerModel.PlayerData.GetEffectPercentValue(EffectType.EtMarchSpeed);
            // The bonus scales speed only when positive: 2,000 gives ×1.2, while zero or negative
            // values leave the base speed.
            if (subValue > 0)
            {
                speed = speed * (1.0f + subValue * 1f / 10000f);
            }
            return speed;
        }

        /// <summary>
        /// 进攻野外怪物的世界地图单位速度
        /// </summary>
        /// <returns></returns>
        public static float GetEffectMonsterMarchSpeed(List<int> soldiers, TileCoordinate to, TileCoordinate from)
        {
            var speedParameter = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).MonsterSpeedParameter;
            var speed = GetBaseMonsterMarchSpeed(soldiers, to, from);
            var subValue = PlayerModel.PlayerData.GetEffectPercentValue(EffectType.EtMarchMonsterSpeed);
            // MonsterSpeedParameter always applies: with parameter 0.5 and bonus 1,000 the
            // multiplier is 1.6, and with no bonus it is 1.5.
            if (subValue > 0)
            {
                speed = speed * (1.0f + subValue * 1f / 10000f + speedParameter);
            }
            else
            {
                speed = speed * (1 + speedParameter);
            }

            return speed;
        }

        /// <summary>
        /// 侦查世界地图单位速度
        /// </summary>
        /// <returns></returns>
        public static float GetScoutMarchSpeed(TileCoordinate to, TileCoordinate from)
        {
            // Scouting ignores soldiers; it starts from the settings row 1 base speed plus the
            // distance bonus.
            float speed = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).BasicScoutSpeed;
            return speed + GetDistanceAddSpeed(to, from);
        }

        /// <summary>
        /// 攻打世界BOSS世界地图单位速度
        /// </summary>
        /// <returns></returns>
        public static float GetAttackWorldBossSpeed(TileCoordinate to, TileCoordinate from)
        {
            // The boss march base is an int setting, widened to float by the addition.
            int speed = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).BossMarch;
            return speed + GetDistanceAddSpeed(to, from);
        }

        /// <summary>
        ///  获取市政厅技能加成属性值
        /// </summary>
        /// <returns></returns>
        public static float GetCityHallAddEtYieldValue()
        {
            var value = 0f;
            // Uses the strength component (x) of the hero appointed to the city hall, and 0 when
            // none is appointed.
            var heroInfo = PlayerModel.PlayerData.GetAppointHeroByBuildingType(BuildingType.CityHall);
            if (heroInfo != null)
            {
                value = GetHeroDataByTypeIdAndStarAndLevel(heroInfo).x;
            }
            return value;
        }

        /// <summary>
        /// 核对资源是否足够
        /// </summary>
        /// <returns>是否满足。</returns>
        /// <param name="rt">请求资源.</param>
        /// <param name="value">请求值.</param>
        public static ResourceUseType CheckResource(ResourceType rt, long value)
        {
            // Returns CanUse for every input; rt and value are not examined.
            return ResourceUseType.CanUse;
        }

        /// <summary>
        /// 获取行军时间
        /// </summary>
        /// <returns>The march time.</returns>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        /// <param name="speed">Speed.</param>
        /// <param name="blackSpeed">Black speed.</param>
        public static long GetMarchTime(TileCoordinate from, TileCoordinate to, float speed, float blackSpeed)
        {
            #region 确保点在世界地图内

            // Both endpoints are clamped into [0, WorldMapMaxWidth] × [0, WorldMapMaxHeight]
            // before any distance is measured.
            if (from.X < 0)
            {
                @from.X = 0;
            }
            if (from.X > NoObjSingleton<WorldMapData>.Instance.WorldMapMaxWidth)
            {
                @from.X = NoObjSingleton<WorldMapData>.Instance.WorldMapMaxWidth;
            }
            if (@from.Z < 0)
            {
                @from.Z = 0;
            }
            if (@from.Z > NoObjSingleton<WorldMapData>.Instance.WorldMapMaxHeight)
            {
                @from.Z = NoObjSingleton<WorldMapData>.Instance.WorldMapMaxHeight;
            }

            if (to.X < 0)
            {
                to.X = 0;
            }
            if (to.X > NoObjSingleton<WorldMapData>.Instance.WorldMapMaxWidth)
            {
                to.X = NoObjSingleton<WorldMapData>.Instance.WorldMapMaxWidth;
            }
            if (to.Z < 0)
            {
                to.Z = 0;
            }
            if (to.Z > NoObjSingleton<WorldMapData>.Instance.WorldMapMaxHeight)
            {
                to.Z = NoObjSingleton<WorldMapData>.Instance.WorldMapMaxHeight;
            }

            #endregion
            long time = 0;
            // Whether each endpoint lies in black ground, and where the straight path crosses its
            // border, decide which parts of the distance use blackSpeed instead of speed.
            bool fromIsBlack = WorldMapHelper.CheckBlackContainPoint(from);
            bool toIsBlack = WorldMapHelper.CheckBlackContainPoint(to);
            List<TileCoordinate> blackPoints = WorldMapHelper.GetBlackCutPoint(from, to);

            int blackCount = blackPoints.Count;
            TileCoordinate fromToToDis = to - from;
            float dis = new Vector2(fromToToDis.X, fromToToDis.Z).magnitude;
            // When both endpoints are in black ground the whole distance uses blackSpeed; distance
            // 30 at blackSpeed 3 gives 10,000 ms.
            if (fromIsBlack && toIsBlack)
            {
                time = (long)(dis / blackSpeed * 1000f);
            }
            else if (blackCount > 0)
            {
                // Two crossings mean the path enters and leaves black ground. The span between
                // them uses blackSpeed and the rest uses speed: with distance 100, span 20, speed
                // 2 and blackSpeed 4 the result is 40,000 + 5,000 = 45,000 ms.
                if (blackCount == 2)
                {
                    TileCoordinate blackDis = blackPoints[0] - blackPoints[1];
                    var bdis = new Vector2(blackDis.X, blackDis.Z).magnitude;
                    TileCoordinate fromToBlackStart = from - blackPoints[0];
                    TileCoordinate fromToBlackToPoint = blackPoints[0] - to;
                    TileCoordinate fromToBlackPoints = fromToBlackStart + fromToBlackToPoint;
                    var blackPointsDis = dis - bdis;
                    time = (long)(blackPointsDis / speed * 1000f + bdis / blackSpeed * 1000f);
                }
                else
                {
                    // One crossing with the start inside: start to crossing uses blackSpeed, and
                    // crossing to destination uses speed.
                    if (fromIsBlack)
                    {
                        TileCoordinate blackDis = from - blackPoints[0];
                        var bdis = new Vector2(blackDis.X, blackDis.Z).magnitude;
                        TileCoordinate blackToPointDis = blackPoints[0] - to;
                        var blackToPoint = new Vector2(blackToPointDis.X, blackToPointDis.Z).magnitude;
                        time = (long)(blackToPoint / speed * 1000f + bdis / blackSpeed * 1000f);
                    }
                    else
                    {
                        // One crossing with the start outside: start to crossing uses speed, and
                        // crossing to destination uses blackSpeed.
                        TileCoordinate pointToBlackStartDis = to - blackPoints[0];
                        var pointToBlackStartLength = new Vector2(pointToBlackStartDis.X, pointToBlackStartDis.Z).magnitude;
                        TileCoordinate fromToBlackStartDis = blackPoints[0] - from;
                        var fromToBlackStartLength = new Vector2(fromToBlackStartDis.X, fromToBlackStartDis.Z).magnitude;
                        time = (long)(fromToBlackStartLength / speed * 1000f + pointToBlackStartLength / blackSpeed * 1000f);
                    }
                }
            }
            else
            {
                // No black ground involved: distance 100 at speed 2 gives 50,000 ms.
                time = (long)(dis / speed * 1000f);
            }
            return time;
        }

        /// <summary>
        /// 获取行军时间
        /// </summary>
        /// <returns>The march time.</returns>
        /// <param name="fromV">From.</param>
        /// <param name="to">To.</param>
        /// <param name="speed">Speed.</param>
        /// <param name="blackSpeed">Black speed.</param>
        public static long GetMarchTime(Vector2 fromV, TileCoordinate to, float speed, float blackSpeed)
        {
            long time = 0;
            long distime = 0;
            // The int cast truncates toward zero, so (10.6, 20.8) becomes tile (10, 20), with
            // fromV.y passed as the tile's second coordinate.
            int xInt = (int)fromV.x;
            int yInt = (int)fromV.y;
            float distX = fromV.x - xInt;
            float distY = fromV.y - yInt;
            // The length of the leftover fraction; (0.6, 0.8) gives 1.0.
            float dist = new Vector2(distX, distY).magnitude;

            var from = new TileCoordinate(xInt, yInt);
            bool fromIsBlack = WorldMapHelper.CheckBlackContainPoint(from);
            // The fraction's speed depends on whether the truncated start tile is black; at speed
            // 2, a length of 1.0 gives 500 ms.
            if (fromIsBlack)
            {
                distime = (long)(dist / blackSpeed * 1000f);
            }
            else
            {
                distime = (long)(dist / speed * 1000f);
            }
            // The full tile-to-tile time minus the part already covered inside the start tile.
            time = GetMarchTime(from, to, speed, blackSpeed);
            time -= distime;
            return time;
        }

        /// <summary>
        /// 播报中x及y颜色表示
        /// </summary>
        /// <param name="coordinate"></param>
        /// <returns></returns>
        public static string CoordinateFormat(TileCoordinate coordinate)
        {
            // Prints X and Z under the labels X and Y, each label wrapped in a rich-text colour
            // tag.
            var str = "<color=#FFe26bFF>X </color>{0} <color=#FFe26bFF>Y </color>{1}";
            return string.Format(str, coordinate.X, coordinate.Z);
        }

        /// <summary>
        /// 获得玩家经验图标
        /// </summary>
        /// <returns></returns>
        public static Sprite GetPlayerExpIcon()
        {
            Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(11);//player exp id
            // Falls back to DefaultItemIcon when the item's icon name has no sprite.
            return GetSpriteByName(item.Icon, DefaultItemIcon);
        }

        /// <summary>
        ///  获得玩家经验文本
        /// </summary>
        public static string GetPlayerExpName()
        {
            return LangUtil.GetString("IDS_Name_Item_1001");
        }

        /// <summary>
        /// 通过dropId 得到 rewards
        /// </summary>
        public static List<RewardInfo> GetRewardsByDropId(int dropId)
        {
            DropShow dropShow = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropId);
            // A missing drop row gives an empty list, not null.
            List<RewardInfo> rewards = new List<RewardInfo>();
            if (dropShow == null)
            {
                return rewards;
            }
            RewardInfo rewardInfo;
            // Fixed fields come first, in this order: hero (count 1), gold as item 18, then can,
            // steel, oil and powder as resources 1–4. Zero or negative amounts are left out.
            if (dropShow.Hero > 0)
            {
                rewardInfo = new RewardInfo();
                rewardInfo.RewardType = RewardType.Hero;
                rewardInfo.Id = dropShow.Hero;
                rewardInfo.Value = 1;
                rewards.Add(rewardInfo);
            }
            if (dropShow.Gold > 0)
            {
                rewardInfo = new RewardInfo();
                rewardInfo.RewardType = RewardType.Item;
                rewardInfo.Id = 18;
                rewardInfo.Value = dropShow.Gold;
                rewards.Add(rewardInfo);
            }
            if (dropShow.Can > 0)
            {
                rewardInfo = new RewardInfo();
                rewardInfo.RewardType = RewardType.Resource;
                rewardInfo.Id = 1;
                rewardInfo.Value = dropShow.Can;
                rewards.Add(rewardInfo);
            }
            if (dropShow.Steel > 0)
            {
                rewardInfo = new RewardInfo();
                rewardInfo.RewardType = RewardType.Resource;
                rewardInfo.Id = 2;
                rewardInfo.Value = dropShow.Steel;
                rewards.Add(rewardInfo);
            }
            if (dropShow.Oil > 0)
            {
                rewardInfo = new RewardInfo();
                rewardInfo.RewardType = RewardType.Resource;
                rewardInfo.Id = 3;
                rewardInfo.Value = dropShow.Oil;
                rewards.Add(rewardInfo);
            }
            if (dropShow.Powder > 0)
            {
                rewardInfo = new RewardInfo();
                rewardInfo.RewardType = RewardType.Resource;
                rewardInfo.Id = 4; // Tombarthite
                rewardInfo.Value = dropShow.Powder;
                rewards.Add(rewardInfo);
            }
            var itemIds = dropShow.ItemId;
            var counts = dropShow.Count;
            var itemTypes = dropShow.ItemType;
            // ItemId, Count and ItemType are read as parallel lists by index, so Count and
            // ItemType must have at least as many entries as ItemId.
            for (int i = 0; i < itemIds.Count; i++)
            {
                RewardInfo item = new RewardInfo();
                item.Id = itemIds[i];
                item.Value = counts[i];
                item.RewardType = (RewardType)itemTypes[i];
                rewards.Add(item);
            }
            return rewards;
        }

        /// <summary>
        /// 设置某个trigger到子对象
        /// </summary>
        public static void SetSetTriggerDeep(this Transform parent, string triggerName)
        {
            // For each child, GetComponentInChildren searches that child and its descendants;
            // recursion then repeats this one level down. The parent's own Animator is not
            // checked.
            foreach (Transform tr in parent)
            {
                Animator animator = tr.GetComponentInChildren<Animator>();
                if (animator != null)
                {
                    animator.SetTrigger(triggerName);
                }
                SetSetTriggerDeep(tr, triggerName);
            }
        }

        public static string GetOsLanguage()
        {            
            // Reads the saved choice from PlayerPrefs and the device language string from the
            // native layer; the config is read and parsed on every call, even when the cache is
            // full.
            string lanId = PlayerPrefs.GetString("Language", string.Empty);
            var language = NativeCaller.NativeCaller.CurLanguage();
            var d = GdsManager.Instance.ReadDataConfig("isocodecontrol");
            IsoCodeControl_ARRAY controlArray = IsoCodeControl_ARRAY.Parser.ParseFrom(d);

            // The cache is filled only while empty, and duplicate ids are skipped; if no language
            // is opened it stays empty and is rebuilt on the next call.
            if (OpenIsoCode.Count == 0)
            {
                OpenIsoCode.Clear();
                foreach (IsoCodeControl config in controlArray.Items)
                {
                    if (config.Opened == 1 && !OpenIsoCode.Contains(config.Id))
                    {
                        OpenIsoCode.Add(config.Id);
                    }
                }
            }
            // A saved language is returned only while it is still among the opened ids.
            if (!string.IsNullOrEmpty(lanId) && OpenIsoCode.Contains(lanId))
            {
                return lanId;
            }
            string curLanId = string.Empty;
            // Chinese variants map explicitly: a native string starting "zh-Hans" gives zh-Hans
            // and any other gives zh-Hant, and no native value gives zh-Hans. Other system
            // languages leave curLanId empty and rely on the DevicesLang match below.
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Chinese:
                    {
                        if (!string.IsNullOrEmpty(language))
                        {
                            curLanId = language.StartsWith("zh-Hans") ? "zh-Hans" : "zh-Hant";
                        }
                        else
                        {
                            curLanId = "zh-Hans";
                        }
                        break;
                    }
                case SystemLanguage.ChineseSimplified:
                    {
                        curLanId = "zh-Hans";
                        break;
                    }
                case SystemLanguage.ChineseTraditional:
                    {
                        curLanId = "zh-Hant";
                        break;
                    }
            }
            string outLanId = string.Empty;
            // No break: every opened config matching by id or by DevicesLang overwrites outLanId,
            // so the last match in table order wins.
            foreach (IsoCodeControl config in controlArray.Items)
            {
                if (config.Id == curLanId && config.Opened == 1)
                {
                    outLanId = config.Id;
                }
                else if (config.DevicesLang == (int)Application.systemLanguage && config.Opened == 1)
                {
                    outLanId = config.Id;
                }
            }
            // When nothing matched, "en" is used.
            if (outLanId == string.Empty)
            {
                outLanId = "en";
            }
            // The pick is saved, so the next call returns it early while it stays opened.
            PlayerPrefs.SetString("Language", outLanId);
            return outLanId;
        }


        /// <summary>
        /// 预加载AssetBundle
        /// </summary>
        /// <param name="BundleName"></param>
        public static void PreLoadAssetBundleByName(string BundleName)
        {
            // PreLoadBundleAction invokes the action at once, so this loads synchronously on the
            // calling thread.
            PreLoadBundleAction(() =>
            {
                LoadBundleAndAssetByName(BundleName);
            });
        }

        public static void PreLoadBundleAction(Action action)
        {
            action.Invoke();
        }

        /// <summary>
        /// 检测指定章节内任务状态
        /// </summary>
        /// <param name="configId">任务id</param>
        /// <returns>0:未达成，1:达成未领取 2:完成</returns>
        public static int CheckChapterTask(int configId)
        {
            // With no chapter data, every task reads as not achieved.
            if (PlayerModel.PlayerData.ChapterTaskInfo == null)
            {
                return 0;
            }
            // The first task with the matching config id decides. A claimed reward returns 2
            // before the finished check runs.
            for (int i = 0; i < PlayerModel.PlayerData.ChapterTaskInfo.TaskInfos.Count; i++)
            {
                TaskInfo task = PlayerModel.PlayerData.ChapterTaskInfo.TaskInfos[i];
                if (task.TaskConfigId == configId)
                {
                    if (task.IsReward)
                    {
                        return 2;
                    }
                    else
                    {
                        if (task.IsFinished(TaskInfoModuleType.CommonTaskInfo))
                        {
                            return 1;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// 检测章节是否通关
        /// </summary>
        /// <param name="chapterId"></param>
        /// <returns>0:未通关，1:第一次通关 2:通关已领奖</returns>
        public static int CheckChapterFinish(int chapterId)
        {
            // With no chapter data every chapter reads as cleared and rewarded. The current
            // chapter returns its ChapterState, earlier chapters return 2, and later chapters
            // return 0.
            if (PlayerModel.PlayerData.ChapterTaskInfo == null)
            {
                return 2;
            }
            if (PlayerModel.PlayerData.ChapterTaskInfo.ChapterId == chapterId)
            {
                return PlayerModel.PlayerData.ChapterTaskInfo.ChapterState;
            }
            else if (PlayerModel.PlayerData.ChapterTaskInfo.ChapterId > chapterId)
            {
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// 预加载第一次新手引导需要的资源
        /// </summary>
        public static void PreLoadNewPlayerguideBundle()
        {
            // Loads the bundle synchronously; the two prefabs load asynchronously with no
            // callback, so nothing here waits for them.
            LoadBundleAndAssetByName("UI___PveHomeNewView.resource");
            CODAssetManager.LoadAsync<GameObject>("ForceGuideView", null);
            CODAssetManager.LoadAsync<GameObject>("DialoguaView", null);
        }

        /// <summary>
        /// 刷新shader，修复wegl上shader丢失问题
        /// </summary>
        /// <param name="m"></param>
        public static void RefreshShader(this Material m)
        {
            // The shader is found again by name, and the render queue is saved first because
            // assigning a shader can reset the material's queue to the shader's own value.
            string shaderName = m.shader.name;
            int renderQueue = m.renderQueue;
            Shader newShader = Shader.Find(shaderName);
            if (newShader != null)
            {
                m.shader = newShader;
                m.renderQueue = renderQueue;
            }
            else
            {
                // When no shader of that name is found, the material keeps its current shader and
                // only a warning is logged.
                Debug.LogWarning("unable to refresh shader: " + shaderName + " in material " + m.name);
            }
        }

        public static bool CheckHeroCanUseExpItem(ProtoHero hero)
        {
            // The hero level cap comes from the player's current level row; the table maximum is
            // the row count minus 1, so 61 rows give 60.
            int unLockLevel = GdsManager.Instance.GetGds<GdsPlayerLevelData>().GetItemById(PlayerModel.PlayerData.CurrentLevel).UnLockHeroLevel;
            int maxLevel = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetAllItem().Count - 1;
            //玩家等级决定英雄升级上限
            if (hero.Level >= unLockLevel)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Tips_Hero_Maxlevel"));
                return false;
            }
            else if (hero.Level >= maxLevel)
            {
                // Reached only when the hero is below the player-level cap but at the table
                // maximum; when both limits are reached, only the player-level tip above is shown.
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Technology_Text_Next Maximum level reached"));
                return false;
            }
            return true;
        }
        #endregion
    }
}
