/*
 * Displays one campaign chapter as a button with its id, a lock overlay and a background chosen by
 * difficulty, and reports clicks through the static OnChapterCellEvent with the cell itself as the
 * argument. GetData returns a chapter only after SetData has run, and SetUnLock changes just the
 * lock overlay afterwards.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
    public class ChapterCell : MonoBehaviour
    {
   
        [SerializeField] protected Button TouchButton;
        [SerializeField] protected Text ChapterText;
        [SerializeField] protected GameObject ChapterLock;
        [SerializeField] protected GameObject ChapterEasyBg;
        [SerializeField] protected GameObject ChapterNormalBg;
        [SerializeField] protected GameObject ChapterHardBg;

        private Chapter _curChapter;
        /// <summary>
        /// Shared by every ChapterCell; listeners receive the clicked cell and can read its chapter
        /// through GetData.
        /// </summary>
        public static Action<ChapterCell> OnChapterCellEvent;
        public void SetData(Chapter chapter,int difficulty)
        {
            _curChapter = chapter;
            ChapterText.text = chapter.Id.ToString();
            // The lock overlay shows when the player data reports the chapter locked for this
            // difficulty.
            bool unLock = PlayerModel.PlayerData.CheckChapterUnLock(chapter.Id,difficulty);
            ChapterLock.SetActive(!unLock);
            // Difficulty 1, 2 or 3 activates exactly one background; any other value hides all
            // three and leaves the text color as it was.
            ChapterEasyBg.SetActive(difficulty == 1 ? true : false);
            ChapterNormalBg.SetActive(difficulty == 2 ? true : false);
            ChapterHardBg.SetActive(difficulty == 3 ? true : false);
            switch (difficulty)
            {
                case 1:
                    // Color takes channels from 0 to 1, so each 0–255 component is divided by
                    // 255f, e.g. 19 / 255f ≈ 0.075.
                    ChapterText.color = new Color(19 / 255f, 149 / 255f, 186 / 255f, 1);
                    break;
                case 2:
                    ChapterText.color = new Color(172/ 255f, 124 / 255f, 16 / 255f, 1);
                    break;
                case 3:
                    ChapterText.color = new Color(177 / 255f, 89 / 255f, 49 / 255f, 1);
                    break;
            }
        }

        public void SetUnLock(bool unLock)
        {
            ChapterLock.SetActive(!unLock);
        }

        public void PlayTextAni()
        {
            
        }
        
        public Chapter GetData()
        {
            return _curChapter;
        }

        #region MonoBehaviour

        protected void OnEnable()
        {
            // The listener is added on enable and removed on disable, so a re-enabled cell never
            // holds two subscriptions.
            TouchButton.onClick.AddListener(OnTouchClick);
        }

        protected void OnDisable()
        {
            TouchButton.onClick.RemoveListener(OnTouchClick);
        }
        
        private void OnTouchClick()
        {
            Utility.SafePostEvent(OnChapterCellEvent, this);
        }

        #endregion
    
    }
}
