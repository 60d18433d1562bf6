/*
 * Fills one entry of the building list for a building type and turns build-button presses into
 * build or place requests, sent through static actions that carry the type id. SetData picks one
 * of three states from config and player data. The first shows a count of stored decorations. The
 * second is a buildable card with build time, count against the cap, and resource costs. The third
 * is a locked card naming the first prerequisite building and its level. Cost rows are cloned from
 * the Res template and kept in _list until the next buildable refresh destroys them. Only SetData
 * updates the display.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    public class BuildingRect : MonoBehaviour
    {
        /// <summary>
        /// Static, so one listener hears every entry; the argument is the type id last passed to
        /// SetData.
        /// </summary>
        public static Action<int> OnBuildClickAction;
        public static Action<int> OnPlaceClickAction;

        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Text DesTxt;
        [SerializeField] protected Transform Point3D;
        [SerializeField] protected GameObject AbleObj;
        [SerializeField] protected GameObject UnAbleObj;
        [SerializeField] protected GameObject DecorateObj;
        [SerializeField] protected Button BuildBtn;
        [SerializeField] protected Text InventoryTxt;
        [SerializeField] protected Text CountTxt;
        [SerializeField] protected Text TimeTxt;
        [SerializeField] protected Text AbleUnlockTxt;
        [SerializeField] protected Text UnlockTxt;
        [SerializeField] protected GameObject JumpRemindRoot;
        [SerializeField] protected RectTransform ResourceTrans;
        [SerializeField] protected ResRect Res;
        [SerializeField] protected GameObject NewIcon;
        [SerializeField] protected GuideSetBtn GuideBtn;
        [SerializeField] protected Image BuildingIconImage;

        private int _id;
        private BuildingInfo _decotateData;

        /// <summary>
        /// Cost rows created for the current display; they are destroyed and cleared at the start
        /// of each buildable refresh.
        /// </summary>
        private readonly List<ResRect> _list = new List<ResRect>();

        /// <summary>
        /// One parsed cost entry: a resource type and an amount that the parsing loop keeps only
        /// when it is positive.
        /// </summary>
        public struct ResCounsume
        {
            public ResourceType TypeResource;
            public int Count;
        }

        private void Start()
        {
            // A stored decoration (DecorateObj shown) is placed again rather than built.
            BuildBtn.onClick.AddListener(() => { if (DecorateObj.activeSelf) OnPlaceClick(); else OnBuildClick(); });
        }

        private void OnPlaceClick()
        {
            Utility.SafePostEvent(OnPlaceClickAction, _id);
        }


        private void OnBuildClick()
        {
            Utility.SafePostEvent(OnBuildClickAction, _id);
        }

        public void SetData(int buildlistid)
        {
            // The guide name is set before any config check, so it updates even when SetData
            // returns early.
            GuideBtn.SetName("BuildingRectBuildBtn_" + buildlistid);

            _id = buildlistid;
            BuildingBasic basic =
                GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(_id);
            // A missing basic row or level-1 row returns with the previous display left in place.
            if (null == basic)
            {
                return;
            }
            BuildingLevel level =
                GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(_id, 1);
            if (null == level)
            {
                return;
            }
            
            NameTxt.text = basic.Name.GetString();
            
            DesTxt.text = basic.CreateDescript.GetString();
            BuildingIconImage.sprite = CODUtil.GetSpriteByName(level.Icon);
            BuildingIconImage.SetImageGray(false);

            // A decoration type with at least one copy in the player's decoration package shows
            // only that stored count. This early return also skips the NewIcon update at the end.
            if(basic.Decoration!=0)
            {
                int count = 0;
                foreach(var pair in PlayerModel.PlayerData.PackageDecorationBuildingDic)
                {
                    if (pair.Value.TypeId == buildlistid)
                        count = count + 1;
                }
                if(count>0)
                {
                    DecorateObj.SetActive(true);
                    AbleObj.SetActive(false);
                    UnAbleObj.SetActive(false);
                    InventoryTxt.text = count.ToString();
                    return;
                }
            }
            DecorateObj.SetActive(false);

            // Front-building check for level 1; when it fails, the locked branch at the bottom
            // runs.
            if (BuildingManager.CheckFrontBuilding(PlayerModel.PlayerData, _id, 1))
            {
                AbleObj.SetActive(true);
                UnAbleObj.SetActive(false);

                var buildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(_id, 1);
                int theTime = BuildingManager.GetBuildTime(PlayerModel.PlayerData, buildingLevel.BuildTime, buildingLevel.Level);
                // A build time of zero or less hides the whole time row, not just the text.
                if (theTime <= 0)
                {
                    TimeTxt.transform.parent.gameObject.SetActive(false);
                }
                else
                {
                    TimeTxt.transform.parent.gameObject.SetActive(true);
                    TimeTxt.text = Utility.FormatTimeFromSeconds(theTime);
                }
  

                
                // Removes the cost rows from a previous SetData before new ones are added.
                foreach (ResRect rr in _list)
                {
                    Destroy(rr.gameObject);
                }
                _list.Clear();
                bool btnState = true;

                int curCount = PlayerModel.PlayerData.GetBuildingCountByTypeId(_id);
                int curLevelMaxCount =  PlayerModel.PlayerData.GetBuildingCurMaxCountByTypeId(_id);
                var returnList = PlayerModel.PlayerData.GetBuildingLimitInfoByTypeId(_id, curLevelMaxCount);
                // The current count is always coloured. At or above the cap, the slash and the cap
                // take the same colour: 2 of 3 leaves "/3" plain, while 3 of 3 colours "/3".
                string countString = "<color=#F07A30FF>" + curCount+ "</color>";
                if (curCount< curLevelMaxCount)
                {
                    CountTxt.text = countString + "/" + curLevelMaxCount;
                }
                else
                {
                    CountTxt.text = countString+ "<color=#F07A30FF>/" + curLevelMaxCount+"</color>";
                }

                // The button is enabled only when both the count-cap check and the item check
                // pass.
                if (!BuildingManager.CheckBuildingMaxNum(PlayerModel.PlayerData, _id))
                {
                    btnState = false;
                }



                
                if (!BuildingManager.CheckItemEnough(PlayerModel.PlayerData,_id,1))
                {
                    btnState = false;
                }

                BuildBtn.interactable = btnState;
                
                if (btnState)
                {
                    ResourceTrans.gameObject.SetActive(true);
                    AbleUnlockTxt.gameObject.SetActive(false);
                    //resouce
                    if (!string.IsNullOrEmpty(buildingLevel.ResourceCost))
                    {   
                        // ResourceCost is a '|'-separated list of 'type;count' pairs; pairs with a
                        // count of zero or less are dropped.
                        var resArray = buildingLevel.ResourceCost.Split('|');
                        List<ResCounsume> temList = new List<ResCounsume>();
                        for (int i = 0; i < resArray.Length; i++)
                        {
                            string[] ss = resArray[i].Split(';');
                            ResourceType res = (ResourceType) int.Parse(ss[0]);
                            int count = int.Parse(ss[1]);
                            if (count <= 0)
                            {
                                continue;
                            }

                            ResCounsume t;
                            t.TypeResource = res;
                            t.Count = count;
                            temList.Add(t);
                        }

                        // With at most two costs, the rows appear in config order. With more, the
                        // last two come first and the rest follow; for example, costs A, B, C, D
                        // show as C, D, A, B.
                        int tc = temList.Count;
                        int mc = 2;
                        if (tc <= mc)
                        {
                            for (int i = 0; i < (tc); i++)
                            {
                                var rc = temList[i];
                                // Each row gets the resource type, the cost, and the player's
                                // total of that resource.
                                var rectRect = Res.AddChildAsLastSibling(ResourceTrans);
                                rectRect.SetData(rc.TypeResource);
                                rectRect.SetData(rc.Count);
                                rectRect.SetData(PlayerModel.PlayerData.GetAllResourceByResourceType(rc.TypeResource));
                                rectRect.transform.SetAsLastSibling();
                                _list.Add(rectRect);

                            }
                        }
                        else
                        {
                            for (int i = (tc - mc); i < tc; i++)
                            {
                                var rc = temList[i];
                                var rectRect = Res.AddChildAsLastSibling(ResourceTrans);
                                rectRect.SetData(rc.TypeResource);
                                rectRect.SetData(rc.Count);
                                rectRect.SetData(PlayerModel.PlayerData.GetAllResourceByResourceType(rc.TypeResource));
                                rectRect.transform.SetAsLastSibling();
                                _list.Add(rectRect);

                            }


                            for (int i = 0; i < (tc - mc); i++)
                            {
                                var rc = temList[i];
                                var rectRect = Res.AddChildAsLastSibling(ResourceTrans);
                                rectRect.SetData(rc.TypeResource);
                                rectRect.SetData(rc.Count);
                                rectRect.SetData(PlayerModel.PlayerData.GetAllResourceByResourceType(rc.TypeResource));
                                rectRect.transform.SetAsLastSibling();
                                _list.Add(rectRect);

                            }
                        }
                    }
                }
                else
                {
                    ResourceTrans.gameObject.SetActive(false);
                    AbleUnlockTxt.gameObject.SetActive(true);
                    // A half-gray icon marks a card that is unlocked but cannot be built; the
                    // locked branch uses full gray.
                    BuildingIconImage.SetImageHalfGray(true);
                    //level
                    if (!BuildingManager.CheckBuildingMaxNum(PlayerModel.PlayerData, _id))
                    {                        
                        // When the current cap is below the value returned by
                        // GetBuildingLimitInfoByTypeId, each entry in its list adds one line with
                        // that building's name and the entry's value. Otherwise, the built-max
                        // text shows.
                        if (curLevelMaxCount < returnList.Value)
                        {
                            AbleUnlockTxt.text = "";
                            foreach (var toCheck in returnList.Key)
                            {
                                AbleUnlockTxt.text += "UI_City_Text_Unlockmore".GetString(
                                    GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(toCheck.Key).Name.GetString(), toCheck.Value.ToString());
                            }
                        }
                        else
                        {
                            AbleUnlockTxt.text = "UI_City_Text_Builtmax".GetString();
                        }
                    }
                    else if (!BuildingManager.CheckItemEnough(PlayerModel.PlayerData, _id, 1))
                    {
                        AbleUnlockTxt.text = "UI_Message_Text_Gold_Buy".GetString();
                    }
                    else
                    {
                        AbleUnlockTxt.text = "Can not Build More!!!";
                    }
                    
                    
                    
                    
                }

      
            }
            else
            {
                AbleObj.SetActive(false);
                UnAbleObj.SetActive(true);
                BuildBtn.interactable = false;
                // FrontBuildingIds holds 'buildingId;level' text; only the first id and level are
                // read and shown in the requirement text.
                var cb = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(_id, 1);

                string[] sips = cb.FrontBuildingIds.Split(';');
                int id = int.Parse(sips[0]);
                int needLevel = int.Parse(sips[1]);
                var bb = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(id);
                UnlockTxt.text = "UI_City_Text_Require".GetString(needLevel.ToString(),
                    bb.Name.GetString());
                BuildingIconImage.SetImageGray(true);
            }
            
            
            // The new mark shows only for a type the player has not built yet whose card is not in
            // the locked state.
            NewIcon.SetActive(PlayerModel.PlayerData.GetBuildingCountByTypeId(buildlistid)==0&&!UnAbleObj.activeSelf);
            

        }

        /// <summary>
        /// Refreshes the entry for the type of an existing building.
        /// </summary>
        public void SetData(BuildingInfo bi)
        {
            SetData(bi.TypeId);
        }

  

        /// <summary>
        /// Nothing in this class turns the reminder off again, so once set it stays on for this
        /// entry.
        /// </summary>
        public void SetJumpRemindOn()
        {
            JumpRemindRoot.SetActive(true);
        }
    }
}
