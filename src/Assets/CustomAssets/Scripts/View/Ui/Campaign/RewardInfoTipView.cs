/*
 * Fills a reward tooltip from one of three sources: a RewardInfo, an Item or an alliance gift.
 * Each SetData first hides the hero panel, and for RewardInfo the item panel too. It then shows
 * one panel and fills it from the matching Gds config table through GdsManager, with LangUtil
 * turning config keys into localized text. When a config lookup fails the method logs and returns,
 * so the name and description texts keep whatever the previous call wrote.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.HeroView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Item = UFramework.Item;

namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
    public class RewardInfoTipView:MonoBehaviour
    {
        [SerializeField] protected GameObject HeroGroup;
        [SerializeField] protected HeroCard HeroInfo;
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Text ArmyTypeTxt;
        [SerializeField] protected Text WeaponTypeTxt;
        [SerializeField] protected Text DescTxt;
        [SerializeField] protected Image[] Skills;
        [SerializeField] protected GameObject ItemGroup;
        [SerializeField] protected ItemRect RewardItem;
        [SerializeField] protected Text ItemNameTxt;
        [SerializeField] protected Text ItemDescTxt;

        public void SetData(RewardInfo reward)
        {
            // Both panels start hidden, so a reward type not listed in the switch leaves the
            // tooltip empty.
            HeroGroup.SetActive(false);
            ItemGroup.SetActive(false);
            switch (reward.RewardType)
            {
                case RewardType.Item:
                    ItemGroup.SetActive(true);
                    // The item cell is filled before the config lookup, so it still shows when the
                    // lookup below fails.
                    RewardItem.SetData(reward);
                    var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(reward.Id);
                    if (item == null)
                    {
                        EDebug.Log("no item id ="+reward.Id);
                        return;
                    }
  
                        ItemNameTxt.text = LangUtil.GetString(item.Name);
                        ItemDescTxt.text = LangUtil.GetString(item.Descript);
                    break;
                case RewardType.Hero:
                    HeroGroup.SetActive(true);
                    HeroInfo.SetData(reward);
                    var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(reward.Id);
                    NameTxt.text = LangUtil.GetString(hero.Name);
                    DescTxt.text = LangUtil.GetString(hero.Descript);
                    // Only the first listed weapon type is shown; a hero with no entries shows
                    // WeaponListType.All.
                    var weaponType = WeaponListType.All;
                    if (hero.WeaponType.Count > 0)
                    {
                        weaponType = (WeaponListType)hero.WeaponType[0];
                    }
                    WeaponTypeTxt.text = CODUtil.GetNameByGunType(weaponType);
                    ArmyType armyType = ArmyType.Nouse;
                    armyType = (ArmyType)hero.ArmsType;
                    ArmyTypeTxt.text = CODUtil.GetNameByArmyType(armyType);
                    // Collects up to three skill configs. Each nonzero skill id is looked up as
                    // id*100+1, e.g. BattleSkill1 = 52 looks up 5201. Ids with no config entry are
                    // skipped, so the skills that are found are packed to the front.
                    var infoList = new List<PvpNewSkill>();
                    if (hero.BattleSkill1 != 0)
                    {
                        var info = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(hero.BattleSkill1*100+1);
                        if (info != null)
                        {
                            infoList.Add(info);
                        }
                    }
                    if (hero.BattleSkill2 != 0)
                    {
                        var info = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(hero.BattleSkill2*100+1);
                        if (info != null)
                        {
                            infoList.Add(info);
                        }
                    }
                    if (hero.BattleSkill3 != 0)
                    {
                        var info = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(hero.BattleSkill3*100+1);
                        if (info != null)
                        {
                            infoList.Add(info);
                        }
                    }

                    // Skill slots are filled in order and the rest are hidden, e.g. two found
                    // skills with four slots shows slots 0 and 1 and hides 2 and 3.
                    for (int i = 0, count = Skills.Length; i < count; i++)
                    {
                      
                        if (infoList.Count > i)
                        {
                            Skills[i].sprite = CODUtil.GetSpriteByName(infoList[i].Icon, CODUtil.DefaultItemIcon);
                            Skills[i].gameObject.SetActive(true);
                            // Native size is applied after the sprite is assigned, so the image
                            // matches the new icon's dimensions.
                            Skills[i].SetNativeSize();
                        }
                        else
                        {
                            Skills[i].gameObject.SetActive(false);
                        }
                      
                    }
                    break;
                case RewardType.Activityresource:
                    ItemGroup.SetActive(true);
                    RewardItem.SetData(reward);
                   // Activity resources read their name and description from GdsActivityItem
                   // rather than GdsItem.
                   var activityItem = GdsManager.Instance.GetGds<GdsActivityItem>().GetItemById(reward.Id);
                    if (activityItem == null)
                    {
                        EDebug.Log("no item id =" + reward.Id);
                        return;
                    }

                    ItemNameTxt.text = LangUtil.GetString(activityItem.ItemName);
                    ItemDescTxt.text = LangUtil.GetString(activityItem.ItemDescription);
                    break;
                case RewardType.Resource:
                    // Resource rewards use the same GdsItem table as items, looked up before the
                    // panel is filled.
                    var rewardItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(reward.Id);
                    ItemGroup.SetActive(true);
                    RewardItem.SetData(reward);
                    ItemNameTxt.text = LangUtil.GetString(rewardItem.Name);
                    ItemDescTxt.text = LangUtil.GetString(rewardItem.Descript);
                    break;
            }
            
        }
        
        public void SetData(Item item,int count = 1)
        {
            HeroGroup.SetActive(false);
            ItemGroup.SetActive(true);
            // The count goes to RewardItem.SetData, and SetNum(1) is applied right after it.
            RewardItem.SetData(item,count);
           RewardItem.SetNum(1);
            // With a null item the name and description are not rewritten and keep their previous
            // values.
            if (item == null)
            {
                EDebug.Log("no item");
                return;
            }

            ItemNameTxt.text = LangUtil.GetString(item.Name);
            ItemDescTxt.text = LangUtil.GetString(item.Descript);
        }
        
            public void SetData(PBAllianceGiftCommon gift)
            {
                HeroGroup.SetActive(false);
                ItemGroup.SetActive(true);
                RewardItem.SetData( gift);
               // Gift text comes from GdsAllianceGiftsCommon keyed by the gift's ConfigId, using
               // its GiftName and GiftTips fields.
               var item = GdsManager.Instance.GetGds<GdsAllianceGiftsCommon>().GetItemById(gift.ConfigId);
                if (item == null)
                {
                    EDebug.Log("no item id =" + gift.ConfigId);
                    return;
                }
    
                ItemNameTxt.text = LangUtil.GetString(item.GiftName);
                ItemDescTxt.text = LangUtil.GetString(item.GiftTips);
            }
    }
}
