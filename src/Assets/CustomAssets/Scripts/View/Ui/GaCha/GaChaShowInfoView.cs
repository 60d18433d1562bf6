/*
 * Shows the results of a gacha draw. Each Refresh destroys the cards made for the previous result,
 * sets the logo and intro text for the recruit type, and sorts a copy of the rewards by Index,
 * highest first. It then adds a HeroCard under the hero content for each hero reward and a
 * GaChaItemCard under the item content for every other reward. The two lists record these cards so
 * the next refresh can remove them. The back button starts the window's closing animation and
 * closes the window after a short delay.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.GaCha;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.Ui.HeroView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    public class GaChaShowInfoView : Window<GaChaShowInfoModelView>
    {
        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Transform CommonLogo;
        [SerializeField]
        protected Transform HeroLogo;
        [SerializeField]
        protected Transform ItemLogo;
        [SerializeField]
        protected Transform HeroContentTrans;
        [SerializeField]
        protected Transform ItemContentTrans;
        [SerializeField]
        protected Transform HeroCardsContent;
        [SerializeField]
        protected Transform ItemCardsContent;
        [SerializeField]
        protected GaChaItemCard HeroCell;
        [SerializeField]
        protected HeroCard HeroCellNew;
        [SerializeField]
        protected GaChaItemCard ItemCell;
        [SerializeField]
        protected Animator Ani;
        [SerializeField]
        protected Text IntroductionTxt;

        /// <summary>
        /// Pending delayed close. It is stopped before another starts, so repeated back clicks
        /// restart the 0.1-second wait instead of queuing several closes.
        /// </summary>
        private Coroutine CloseCoroutine;

        //保存招募到的物品卡牌客户端预设
        private List<GaChaItemCard> CellList = new List<GaChaItemCard>();

        //保存招募到的英雄卡牌客户端预设
        private List<HeroCard> HeroCellList = new List<HeroCard>();

        /// <summary>
        /// dataChangedInfos is ignored; every refresh rebuilds the whole list.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshList();
        }

        void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";
        }

        private void OnBackClick()
        {
            if (Ani != null)
            {
                // The window closes 0.1 seconds later whatever the animation's length.
                Ani.SetInteger("state", 3);
                if(CloseCoroutine!=null)
                {
                    StopCoroutine(CloseCoroutine);
                }
                CloseCoroutine = StartCoroutine(CloseAni());
            }
            else
            {
                if (CloseCoroutine != null)
                {
                    StopCoroutine(CloseCoroutine);
                }
                Close(WindowAni.CloseAniNone, null);
            }
        }

        private IEnumerator CloseAni()
        {
            yield return new WaitForSeconds(0.1f);
            Close(WindowAni.CloseAniNone, null);
        }

        private void RefreshList()
        {
            foreach (var cell in CellList)
            {
                Destroy(cell.gameObject);//销毁之前生成的卡片预设
            }
            CellList.Clear();

            foreach (var cell in HeroCellList)
            {
                Destroy(cell.gameObject);//销毁之前生成的卡片预设
            }
            HeroCellList.Clear();
            // A recruit type not listed here keeps the logos and text of the previous result. The
            // content panels toggled in the Item case are set again at the end from the rewards
            // actually present.
            switch (ModelView.ResultData.RecruitType)
            {
                case GachaRecruitType.RecruitType_Common:
                    CommonLogo.gameObject.SetActive(true);
                    HeroLogo.gameObject.SetActive(false);
                    ItemLogo.gameObject.SetActive(false);
                    IntroductionTxt.text = LangUtil.GetString("IDS_Recruit_Lootcrate_NormalRecruit");
                    break;
                case GachaRecruitType.RecruitType_Hero:
                    CommonLogo.gameObject.SetActive(false);
                    HeroLogo.gameObject.SetActive(true);
                    ItemLogo.gameObject.SetActive(false);
                    IntroductionTxt.text = LangUtil.GetString("IDS_Recruit_Lootcrate_DeluxeRecruit");
                    break;
                case GachaRecruitType.RecruitType_Item:
                    CommonLogo.gameObject.SetActive(false);
                    HeroLogo.gameObject.SetActive(false);
                    ItemLogo.gameObject.SetActive(true);
                    IntroductionTxt.text = LangUtil.GetString("IDS_Recruit_Lootcrate_ItemRecruit");
                    if (HeroContentTrans != null)
                    {
                        HeroContentTrans.gameObject.SetActive(false);
                    }
                    if (ItemContentTrans != null)
                    {
                        ItemContentTrans.gameObject.SetActive(true);
                    }
                    break;
            }
            // Copying keeps the sort from reordering the model's own list.
            List<RewardInfo> tempList = new List<RewardInfo>();
            foreach(var i in ModelView.ResultData.LotterList)
            {
                tempList.Add(i);
            }
            // Highest Index first: indexes 5, 2 and 9 are shown as 9, 5, 2. List.Sort is not
            // stable, so rewards with equal Index may come in any order.
            tempList.Sort(SortRank);
            var HeroIsShow = false;
            var ResourceIsShow = false;
            foreach (var i in tempList)
            {
                switch (i.RewardType)
                {
                    case RewardType.Hero:
                        HeroIsShow = true;
                        // Hero cards get only the hero table row, not the RewardInfo or its Value.
                        var HeroCell = Utility.AddChildAsLastSibling(this.HeroCellNew, HeroCardsContent);
                        HeroCell.SetData(GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(i.Id));
                        HeroCellList.Add(HeroCell);
                        break;
                    default:
                        ResourceIsShow = true;
                        var ItemCell = Utility.AddChildAsLastSibling(this.ItemCell, ItemCardsContent);
                        // The reward's Value is the count shown on the item card.
                        ItemCell.SetData(i, i.Value);
                        CellList.Add(ItemCell);
                        break;
                }
            }
            // Each panel is visible only when at least one card of its kind was made in this
            // refresh.
            if (HeroContentTrans != null)
            {
                HeroContentTrans.gameObject.SetActive(HeroIsShow);
            }
            if (ItemContentTrans != null)
            {
                ItemContentTrans.gameObject.SetActive(ResourceIsShow);
            }
        }

        /// <summary>
        /// 用来排列招募到的物品卡牌展示的先后顺序
        /// </summary>
        private int SortRank(RewardInfo a, RewardInfo b)
        {
            // The comparison is reversed to give descending order: a larger Index sorts earlier.
            if (a.Index < b.Index)
            {
                return 1;
            }
            else if(a.Index > b.Index)
            {
                return -1;
            }
            return 0;
        }
    }
}
