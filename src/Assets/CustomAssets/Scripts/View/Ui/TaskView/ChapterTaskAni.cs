/*
 * Plays the chapter transition screen. Refresh fills the current and previous chapter titles,
 * descriptions and backgrounds from GdsChapterQuest, using the ids in ModelView.Config. It also
 * tells the Animator whether the current chapter is the one with the highest id. The window closes
 * without animation and turns on the guide mark when ChapterAniFadeOut raises its static action or
 * the skip handler runs. When the window is destroyed, it asks the store-review manager to show a
 * prompt if the config entry for LastChapterId has IsStoreReview set to 1.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.StoreReview;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class ChapterTaskAni : Window<ChapterTaskAniModelView>
    {
        [SerializeField]
        protected Text ChapterTitle;
    
        [SerializeField]
        protected Text ChapterSubTitle;
        
        [SerializeField]
        protected Text ChapterDes;
        
        [SerializeField]
        protected Text LastChapterTitle;
    
        [SerializeField]
        protected Text LastChapterSubTitle;
    
        [SerializeField]
        protected Text LastChapterDes;
        
        [SerializeField]
        protected Animator Ani;
        
        [SerializeField]
        protected GuideSpecialMarkSet GuideMark;
        
        [SerializeField]
        protected Image LastIcon1;
        
        [SerializeField]
        protected Image LastIcon2;

        [SerializeField]
        protected Image CurIcon;

        /// <summary>
        /// Highest chapter id found in the config table by Init; it stays 0 if the table is empty.
        /// </summary>
        private int _maxChapterId;

        /// <summary>
        /// Subscribes to the static fade-out action only while enabled, so a disabled window is no
        /// longer reached through it.
        /// </summary>
        private void OnEnable()
        {
            ChapterAniFadeOut.OnFadeOut += OnFadeOut;
        }

        private void OnDisable()
        {
            ChapterAniFadeOut.OnFadeOut -= OnFadeOut;
        }

        private void OnDestroy()
        {
            // A null Config skips the review check, and an id with no table entry does nothing.
            if (ModelView.Config != null)
            {
                var nextChapter = GdsManager.Instance.GetGds<GdsChapterQuest>().GetItemById(ModelView.Config.LastChapterId);
                if (nextChapter != null && nextChapter.IsStoreReview == 1)
                {
                    NoObjSingleton<StoreReviewManager>.Instance.ShowStoreReview();
                }
            }
        }

        protected override void Init()
        {
            base.Init();

            // The maximum is computed once here, not on each refresh.
            var d = GdsManager.Instance.GetGds<GdsChapterQuest>().GetAllItem();
            foreach (var quest in d.Values)
            {
                if (quest.Id > _maxChapterId)
                {
                    _maxChapterId = quest.Id;
                }
            }
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshUi();
        }

        private void RefreshUi()
        {
            // Ids of 0 or below skip the current-chapter block, leaving its texts and icon as they
            // were.
            if (ModelView.Config.CurChapterId > 0)
            {
                var curChapter =
                    GdsManager.Instance.GetGds<GdsChapterQuest>().GetItemById(ModelView.Config.CurChapterId);
                ChapterTitle.text = LangUtil.GetString("UI_Chapter_Title_CharpterNum", curChapter.Id.ToString());
                ChapterSubTitle.text = LangUtil.GetString(curChapter.Name);
                ChapterDes.text = LangUtil.GetString(curChapter.Intro);
                CurIcon.sprite = CODUtil.GetSpriteByName(curChapter.BG);
            }

            if (ModelView.Config.LastChapterId > 0)
            {
                var lastChapter =
                    GdsManager.Instance.GetGds<GdsChapterQuest>().GetItemById(ModelView.Config.LastChapterId);
                LastChapterTitle.text =
                    LangUtil.GetString("UI_Chapter_Title_CharpterNum", lastChapter.Id.ToString());
                LastChapterSubTitle.text = LangUtil.GetString(lastChapter.Name);
                LastChapterDes.text = LangUtil.GetString(lastChapter.Intro);
                LastIcon1.sprite = CODUtil.GetSpriteByName(lastChapter.BG);
                LastIcon2.sprite = CODUtil.GetSpriteByName(lastChapter.BG);
            }
            
            // Chapter 0 has no table lookup; fixed localized keys fill the previous-chapter texts,
            // and the two previous-chapter icons keep their current sprites.
            if (ModelView.Config.LastChapterId == 0)
                {
                    LastChapterTitle.text =
                        LangUtil.GetString("UI_Chapter_Title_CharpterNum_0");
                    LastChapterSubTitle.text =
                        LangUtil.GetString("IDS_Name_ChapterQuest_0");
                    LastChapterDes.text =
                        LangUtil.GetString("IDS_Intro_ChapterQuest_0");
                }

            // "Completed" is true only when the current chapter id equals _maxChapterId.
            if (ModelView.Config.CurChapterId != _maxChapterId)
            {
                Ani.SetBool("Completed", false);
            }
            else
            {
                Ani.SetBool("Completed", true);
            }
        }

        public void OnSkipTutorialClick()
        {
            OnFadeOut();
        }

        /// <summary>
        /// Shared by the fade-out event and the skip button; the guide mark is switched on after
        /// the close call.
        /// </summary>
        private void OnFadeOut()
        {
            Close(WindowAni.CloseAniNone);
            GuideMark.MarkOn();
        }
    }
}
