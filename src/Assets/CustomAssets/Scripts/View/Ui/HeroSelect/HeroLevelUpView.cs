/*
 * A window that shows a hero's level, an experience bar and the hero-experience items the player
 * can use, each as a ResourceRect cell. While the window is enabled it listens to the static
 * ResourceRect.OnHeroExpUseClick event. A use click sends a one-item ReqHeroLevelUp request, and
 * the reply is written into the player's hero data. Each Refresh rereads the hero and the level
 * table and rebuilds the item list. When the level has risen since the last refresh, and this is
 * not the first one, it fires the upgrade animation and spawns tips for each stat that went up.
 * The first Refresh only records the starting level, because _firstOpen is cleared after the hero
 * state is drawn.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using static Com.Albetro.Cod.Protocol.CmdWrapper.Types;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroLevelUpView : Window<HeroLevelUpModelView>
    {
        [SerializeField]
        protected Text LevelTxt;
        [SerializeField]
        protected Slider ExpBar;
        [SerializeField]
        protected CodOriginalButton BackBtn;
        [SerializeField]
        protected TipsGroup LevelUpTips;

        [SerializeField]
        protected Transform ItemContent;

        [SerializeField]
        protected ResourceRect ItemCell;

        [SerializeField]
        protected Text RemindTxt;
        [SerializeField]
        protected Animator LevelUpAni;

        [SerializeField]
        protected Text CurrentExpTxt;
        [SerializeField]
        protected Text NextLevelExpTxt;

        private SelectItemParam _selectParam;

        private HeroList _gdsHero;
        private HeroList _gdsHeroNextLevel;
        private HeroLevelData _gdsCurLevelData;
        private HeroLevelData _gdsNextLevelData;


        /// <summary>
        /// The level table's row count minus one, so a table of 61 rows gives a final level of 60.
        /// </summary>
        private int _finalMaxLevel;
        private int _currentLevel;
        /// <summary>
        /// The level seen at the previous refresh; it starts at 0 and drives the check for a
        /// level-up.
        /// </summary>
        private int _oldLevel;
        private int _currentMaxLevel;
        private int _currentexp;
        private int _oldCurrentexp;

        private bool _firstOpen = true;

        /// <summary>
        /// Param1 value that marks an experience item as hero experience, as opposed to other
        /// experience kinds.
        /// </summary>
        private readonly int _heroExpItemParam1 = 2;

        private Coroutine _refreshExpCor;

        private int _aniTmpExp;
        private int _aniAddPerNum;

        private void OnEnable()
        {
            _finalMaxLevel = _finalMaxLevel = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetAllItem().Count - 1;
            BackBtn.onClick.AddListener(OnBackClick);
            // The event is static, so the handler is removed again in OnDisable to keep a hidden
            // window from sending requests and to avoid a second subscription when it is
            // re-enabled.
            ResourceRect.OnHeroExpUseClick += HeroUseItem;
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackClick);
            ResourceRect.OnHeroExpUseClick -= HeroUseItem;
        }


        protected override void Refresh(object dataChangedInfos = null)
        {
            // With no shop data loaded, a request goes out, but this refresh builds its list from
            // whatever shop data is there now.
            if (PlayerModel.PlayerData.StoreItemInfoDic.Values.Count == 0)
            {
                PlayerNetManager.ReqStoreInfo();
            }

            // Built fresh on every refresh, so the cells always point at the current hero data.
            _selectParam = new SelectItemParam
            {
                TargetHero = this.ModelView.Data
            };
            RefreshHeroState();

            RefreshItem();
            _firstOpen = false;
        }

        private void RefreshHeroState()
        {
            _gdsHero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(this.ModelView.Data.TypeId);

            RefreshLevel();

            // Looks up level + 1 for the bar's maximum. At the final level, where that row is
            // missing, the current level's row is used instead.
            _gdsCurLevelData = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(_currentLevel);
            _gdsNextLevelData = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(_currentLevel + 1) ?? _gdsCurLevelData;

            LevelTxt.text = LangUtil.GetString("UI_HeroCollege_HeroList_Level", this.ModelView.Data.Level.ToString());

            ExpBar.minValue = 0;
            // The bar runs from 0 to the next level's HeroExp. At level 5, with a level-6 HeroExp
            // of 1200 and Exp of 300, the text reads "300/1200".
            ExpBar.maxValue = _gdsNextLevelData.HeroExp;
            ExpBar.value = this.ModelView.Data.Exp;

            CurrentExpTxt.text = string.Format("{0}/{1}", _currentexp.ToString(), _gdsNextLevelData.HeroExp.ToString());
        }

        private void RefreshLevel()
        {
            PlayerLevelData playerLevelData = GdsManager.Instance.GetGds<GdsPlayerLevelData>().GetItemById(PlayerModel.PlayerData.CurrentLevel);
            _currentMaxLevel = playerLevelData.UnLockHeroLevel;
            _currentLevel = this.ModelView.Data.Level;

            // At or above the final level the shown experience is forced to 0, though the bar
            // still takes the raw Exp.
            if (_currentLevel >= _finalMaxLevel)
            {
                _currentexp = 0;
            }
            else
            {
                _currentexp = this.ModelView.Data.Exp;
            }

            // Only a rise counts; an equal or lower level leaves _oldLevel unchanged and shows no
            // effect.
            if (_currentLevel > _oldLevel)
            {
                if (!_firstOpen)
                {
                    if (LevelUpAni)
                    {
                        LevelUpAni.SetTrigger("upgrade");
                    }

                    UpdateExpAct();
                }

                _oldLevel = _currentLevel;
            }
        }

        private void UpdateExpAct()
        {
            Vector4 newAbitity = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(this.ModelView.Data);
            // The stats are compared against a copy set to the previous level. The level has
            // already gone up when this runs, so the hero data holds the new level.
            ProtoHero oldHero = this.ModelView.Data.Clone();
            oldHero.Level = _oldLevel;
            Vector4 oldAbitity = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(oldHero);
            List<LevelUpTipsData> tipsDataList = new List<LevelUpTipsData>();
            LevelUpTipsData tipsData;
            // The x, y, z and w stats are each compared, and only those that grew get a tip row;
            // if none grew, an empty tip group is still spawned.
            if (newAbitity.x > oldAbitity.x)
            {
                tipsData = new LevelUpTipsData();
                tipsData.IconName = "Final_Icon_Strength";
                tipsData.TypeName = LangUtil.GetString("UI_Weapon_Details_MainAttribute1");
                tipsData.OldNum = oldAbitity.x.ToString();
                tipsData.NewNum = newAbitity.x.ToString();
                tipsDataList.Add(tipsData);
            }
            if (newAbitity.y > oldAbitity.y)
            {
                tipsData = new LevelUpTipsData();
                tipsData.IconName = "Final_Icon_Tenacity";
                tipsData.TypeName = LangUtil.GetString("UI_Weapon_Details_MainAttribute3");
                tipsData.OldNum = oldAbitity.y.ToString();
                tipsData.NewNum = newAbitity.y.ToString();
                tipsDataList.Add(tipsData);
            }
            if (newAbitity.z > oldAbitity.z)
            {
                tipsData = new LevelUpTipsData();
                tipsData.IconName = "Final_Icon_Alertness";
                tipsData.TypeName = LangUtil.GetString("UI_Weapon_Details_MainAttribute5");
                tipsData.OldNum = oldAbitity.z.ToString();
                tipsData.NewNum = newAbitity.z.ToString();
                tipsDataList.Add(tipsData);
            }
            if (newAbitity.w > oldAbitity.w)
            {
                tipsData = new LevelUpTipsData();
                tipsData.IconName = "Final_Icon_Leadership";
                tipsData.TypeName = LangUtil.GetString("UI_Weapon_Details_MainAttribute4");
                tipsData.OldNum = oldAbitity.w.ToString();
                tipsData.NewNum = newAbitity.w.ToString();
                tipsDataList.Add(tipsData);
            }
            TipsGroup group = Utility.AddChildAsLastSibling<TipsGroup>(LevelUpTips, this.transform);
            group.SetDatas(tipsDataList);
            
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_HeroLevelUp.ToString());
        }


        private void RefreshItem()
        {
            List<ProtoItem> expItemList = GetExpItemList();
            CODUtil.ClearAllChild(ItemContent.gameObject);
            // The reminder text is turned on only when the list is empty.
            if (expItemList != null && expItemList.Count > 0)
            {
                foreach (ProtoItem item in expItemList)
                {
                    var go = Utility.AddChildAsLastSibling<ResourceRect>(ItemCell, ItemContent);
                    go.SetData(item, _selectParam);
                }
            }
            else
            {
                RemindTxt.gameObject.SetActive(true);
            }
        }

        private List<ProtoItem> GetExpItemList()
        {
            // Owned items are sorted on their own, and the shop items are then appended, so every
            // owned item comes before every shop item.
            var summary = PlayerModel.PlayerData.GetExpItem(ExpItemType.HeroExpItem);
            summary.Sort(ShowOrder);

            List<ProtoItem> items = GetStoreExpItemList();
            summary.AddRange(items);
            return summary;
        }

        private List<ProtoItem> GetStoreExpItemList()
        {
            List<ProtoItem> items = new List<ProtoItem>();
            var infoDic = PlayerModel.PlayerData.StoreItemInfoDic.Values;
            foreach (StoreItemInfo info in infoDic)
            {
                Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(info.ItemId);
                // Shop entries with no config row are skipped.
                if (item != null)
                {
                    // A shop entry is listed only when it is a hero-experience item the player
                    // owns none of. Its count is set to 1 for display.
                    if (item.Behavior == ItemBehavior.ExpItem.ToString() && PlayerModel.PlayerData.GetItemNumByCgfId(item.Id) <= 0 && item.Param1 == _heroExpItemParam1)
                    {
                        items.Add(new ProtoItem { ItemId = item.Id, Count = 1 });
                    }
                }
            }
            items.Sort(ShowOrder);

            return items;
        }


        private int ShowOrder(ProtoItem x, ProtoItem y)
        {
            Item itemX = GdsManager.Instance.GetGds<GdsItem>().GetItemById(x.ItemId);
            Item itemY = GdsManager.Instance.GetGds<GdsItem>().GetItemById(y.ItemId);
            // The comparison is reversed, so higher Sort values come first. For x.Sort 5 and
            // y.Sort 3, 3.CompareTo(5) is -1, so x is placed first.
            return itemY.Sort.CompareTo(itemX.Sort);
        }

        private void HeroUseItem(ProtoItem item)
        {
            // Nothing is sent when the hero cannot take experience items; each accepted click uses
            // exactly one item.
            if (CODUtil.CheckHeroCanUseExpItem(this.ModelView.Data))
            {
                ReqHeroLevelUp req = new ReqHeroLevelUp();
                req.HeroKeyId = this.ModelView.Data.KeyId;
                req.ItemUUid = item.Id;
                req.Num = 1;
                NoObjSingleton<PomeloClient>.Instance.Request(CmdType.ReqHeroLevelUp, req, BackMsg);
            }
        }

        private void BackMsg(byte[] data)
        {
            ResHeroLevelUp res = ResHeroLevelUp.Parser.ParseFrom(data);
            // The returned hero replaces the local copy; the window's hero data is read again on
            // the next Refresh.
            PlayerModel.PlayerData.UpdateHeroData(res.Hero, true);
        }
    }
}
