/*
 * Fills the hero details tab with four stats, the description, the level and an experience bar,
 * and opens the level-up popup from its button. SetData stores the hero, runs the base refresh,
 * hides the stat gain labels and sets the level-up red point. The button listener is attached in
 * OnEnable and removed in OnDisable.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    public class HeroDetailBox : MonoBehaviour
    {
        [SerializeField] protected Text StrenthTxt;
        [SerializeField] protected Text StrenthUpTxt;
        [SerializeField] protected Text TenacityTxt;
        [SerializeField] protected Text TenacityUpTxt;
        [SerializeField] protected Text AlertnessTxt;
        [SerializeField] protected Text AlertnessUpTxt;
        [SerializeField] protected Text GuideTxt;
        [SerializeField] protected Text GuideUpTxt;
        [SerializeField] protected Slider HeroExpBar;
        [SerializeField] protected Text ExpText;
        [SerializeField]protected CodButton LevelUpGradeBtn;

        [SerializeField] protected Text DescribeTxt;
        [SerializeField] protected Text LevelTxt;
        private ProtoHero _ph;
        private Rank _nextLevelRank;

        /// <summary>
        /// The level at or above which the hero is treated as fully levelled, compared against the
        /// level table row's Id.
        /// </summary>
        private int _maxLevel = 60;

        public void SetData(ProtoHero data)
        {
            _ph = data;
            RefreshBaseData();
            RefreshSubData();
            RefreshRedPoint();
        }

        public void OnEnable()
        {
            LevelUpGradeBtn.onValueChanged += OnLevelUpGradeClick;
            HeroExpBar.interactable = false;
        }

        public void OnDisable()
        {
            LevelUpGradeBtn.onValueChanged -= OnLevelUpGradeClick;
        }

        private void RefreshBaseData()
        {
            // The vector's x, y, z and w fill strength, tenacity, alertness and guide in that
            // order. "n0" prints each with group separators and no decimals, for example 12345 as
            // 12,345 in an English culture.
            var props = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(_ph);

            StrenthTxt.text = props.x.ToString("n0");
            TenacityTxt.text = props.y.ToString("n0");
            AlertnessTxt.text = props.z.ToString("n0");
            GuideTxt.text = props.w.ToString("n0");

            LevelTxt.text = string.Format(LangUtil.GetString("UI_City_Text_Lv"), _ph.Level);

            HeroList hl = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_ph.TypeId);
            DescribeTxt.text = LangUtil.GetString(hl.Descript);
            // The current and next level rows are looked up by level number. When the current row
            // is missing, the experience bar, the text and the button are left unchanged.
            HeroLevelData levelRank = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(_ph.Level);
            HeroLevelData nextRank = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(_ph.Level + 1);
            if (levelRank != null)
            {
                // At max level the bar is filled, the text shows the max-level string, and the
                // level-up button is made non-interactable so the popup cannot be opened from it.
                if (levelRank.Id >= _maxLevel)
                {
                    //满级
                    if (HeroExpBar != null)
                    {
                        HeroExpBar.value = 100;
                    }

                    if (ExpText != null)
                    {
                        ExpText.text = LangUtil.GetString("UI_Text_User_MaxLevel");
                    }
                    LevelUpGradeBtn.interactable = false;
                }
                else
                {

                    LevelUpGradeBtn.interactable = true;
                    if (nextRank != null)
                    {

                        if (HeroExpBar != null)
                        {
                            // Experience toward the next level as a percentage: with Exp 150 and a
                            // next-level requirement of 600, the bar value is 25.
                            HeroExpBar.value = (float)(_ph.Exp * 100 / (1.0 * nextRank.HeroExp));
                        }

                        if (ExpText != null)
                        {
                            ExpText.text = string.Format("{0}/{1}", _ph.Exp, nextRank.HeroExp);
                        }
                    }
                    else
                    {
                        // Below max level but with no next-level row, the bar is shown full and
                        // the text shows the current experience over itself.
                        if (HeroExpBar != null)
                        {
                            HeroExpBar.value = 100;
                        }

                        if (ExpText != null)
                        {
                            ExpText.text = string.Format("{0}/{1}", _ph.Exp, _ph.Exp);
                        }
                    }
                }
                
                
                
            }
            
        }

        private void RefreshSubData()
        {
           
            // The four gain labels are always hidden; no code in this class shows them.
            StrenthUpTxt.gameObject.SetActive(false);
            TenacityUpTxt.gameObject.SetActive(false);
            AlertnessUpTxt.gameObject.SetActive(false);
            GuideUpTxt.gameObject.SetActive(false);
        }

        private void OnLevelUpGradeClick()
        {
            // Opens the level-up window in the popup layer, with this hero as its data.
            CODWindowManager.Instance.Open(UiViewEnum.HeroLevelUpView,
            _ph, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        private void RefreshRedPoint()
        {
            var playerData = PlayerModel.PlayerData;
            LevelUpGradeBtn.SetRedPoint(HeroManager.CheckHeroCanUpgrade(playerData, _ph));
        }
    }
}
