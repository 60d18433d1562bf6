/*
 * Shows a hero's talent board and the panel for its next talent. SetData clamps the hero's star to
 * 1..5, activates only the matching one of five potential groups, and fills the panel with the
 * next learnable talent, or with a max-level state when there is none. The panel is also refreshed
 * when a group raises the static ChangeTalentViewInfo event. Learning checks the shard count
 * against the talent's cost. It then either sends the study request at once or, for the last
 * learnable talent, waits for star clones to fly into the star group and sends the request when
 * enough have landed. SetData must run first, because learning and star events read _ph.
 */
using DG.Tweening;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    public class HeroTalentBox : MonoBehaviour
    {

#region serializeField
        [SerializeField] protected Text StudyCount;

        [SerializeField] protected Text MaxCount;

        [SerializeField] protected Button CloseBtn;

        [SerializeField] [Header("英雄天赋0")] protected HeroDetailPotentialGroup PvpBoard0;

        [SerializeField] [Header("英雄天赋1")] protected HeroDetailPotentialGroup PvpBoard1;

        [SerializeField] [Header("英雄天赋2")] protected HeroDetailPotentialGroup PvpBoard2;

        [SerializeField] [Header("英雄天赋3")] protected HeroDetailPotentialGroup PvpBoard3;

        [SerializeField] [Header("英雄天赋4")] protected HeroDetailPotentialGroup PvpBoard4;

        [SerializeField] protected Text StrengthUpTxt;

        [SerializeField] protected Text TenacityUpTxt;

        [SerializeField] protected Text AlertnessUpTxt;

        [SerializeField] protected Text GuideUpTxt;

        //强化增益
        [SerializeField] protected Text StrengthImproveTxt;

        [SerializeField] protected Text TenacityImproveTxt;

        [SerializeField] protected Text AlertnessImproveTxt;

        [SerializeField] protected Text GuideImproveTxt;

        [SerializeField] protected Image SkillIcon;

        [SerializeField] protected Text SkillUpTxt;

        [SerializeField] protected GameObject SkillItem;

        [SerializeField] protected GameObject StrengthItem;

        [SerializeField] protected GameObject TenacityItem;

        [SerializeField] protected GameObject AlertnessItem;

        [SerializeField] protected GameObject GuideUpItem;

        //强化增益
        [SerializeField] protected GameObject StrengthImproveItem;

        [SerializeField] protected GameObject TenacityImproveItem;

        [SerializeField] protected GameObject AlertnessImproveItem;

        [SerializeField] protected GameObject GuideImproveItem;

        [SerializeField] protected Text Fragment;

        [SerializeField] protected Text MaxLevelTxt;

        [SerializeField] protected GameObject FragmentGameObject;

        [SerializeField] protected Text NormalLevelTxt;

        [SerializeField] protected Button LearnBtn;

        [SerializeField] protected Transform FlyParentTrans;

        [SerializeField] protected StarGroup StarGroupTran;

#endregion

        /// <summary>
        /// Zero means no star level has been seen yet, so the first SetData plays no level-up
        /// sound.
        /// </summary>
        private int _lastStartLevel = 0;

        /// <summary>
        /// The talent shown in the panel, set only by SetTalentRectInfo; the learn button and star
        /// animation act on it.
        /// </summary>
        private HeroTalent _currentTalent;

        private ProtoHero _ph = null;

        /// <summary>
        /// Set by SetData before the panel is filled; SetTalentRectInfo reads it to choose between
        /// the shard cost and the max-level label.
        /// </summary>
        private bool IsMaxLevelTalent = false;

        /// <summary>
        /// Counts star clones that have finished flying during a last-talent learn; reset to 0 when
        /// that learn starts.
        /// </summary>
        private int _collectStar = 0;

        /// <summary>
        /// The close listener is added once here, while the learn listener is tied to enable and
        /// disable.
        /// </summary>
        private void Start () 
	{
            if (CloseBtn != null)
            {
                CloseBtn.onClick.AddListener(OnCloseClick);                
            }
	}

        /// <summary>
        /// Static events keep a reference to this box, so each subscription is paired with a
        /// removal in OnDisable; otherwise a disabled or destroyed box would still be called.
        /// </summary>
        private void OnEnable()
        {
            HeroDetailPotentialGroup.ChangeTalentViewInfo += SetTalentRectInfo;
            EventHelper.PlayGetHeroStarAction += PlayGetHeroStarAction;
            LearnBtn.onClick.AddListener(OnLearnBtnClick);   
        }

        private void OnDisable()
        {
            HeroDetailPotentialGroup.ChangeTalentViewInfo -= SetTalentRectInfo;
            EventHelper.PlayGetHeroStarAction -= PlayGetHeroStarAction;
            LearnBtn.onClick.RemoveListener(OnLearnBtnClick);
        }

        void OnCloseClick()
        {
            Utility.SafePostEvent(HeroDetailInfoCard.HeroDetailSoldierCloseAction, true);
        }

        /// <summary>
        /// Entry point for showing a hero; it must be called before learning or star events, since
        /// those use _ph.
        /// </summary>
        public void SetData(ProtoHero ph)
        {
            _ph = ph;
            ProtoItem item = PlayerModel.PlayerData.GetItemByBehavier(ItemBehavior.HeroShardItem, ph.TypeId);
            int count = item == null ? 0 : item.Count;
            int pbStar = ph.Star;
            // Clamps the star to 1..5: star 0 becomes 1, star 7 becomes 5, and star 3 stays 3.
            int starLevel;
            if (pbStar <= 1)
            {
                starLevel = 1;
            }
            else if (pbStar >= 5)
            {
                starLevel = 5;
            }
            else
            {
                starLevel = ph.Star;
            }
            // The sound plays only when an earlier call saw a different level, e.g. level 2
            // followed by level 3.
            if (_lastStartLevel > 0 && _lastStartLevel != starLevel)
            {
                AudioUtil.PlayAmbientEffect(AudioNameEnum.Ambient_Default_CommonUpLevel.ToString());
            }
            _lastStartLevel = starLevel;
            // Star levels 1..5 map to group indexes 0..4.
            SwitchGroup(starLevel - 1);
            StarGroupTran.SetStarScale(0.75f);

            // Only the board SwitchGroup just activated receives the hero data.
            if ((PvpBoard0.gameObject.activeSelf))
            {
                PvpBoard0.SetData(ph);
            }

            if ((PvpBoard1.gameObject.activeSelf))
            {
                PvpBoard1.SetData(ph);
            }

            if ((PvpBoard2.gameObject.activeSelf))
            {
                PvpBoard2.SetData(ph);
            }

            if ((PvpBoard3.gameObject.activeSelf))
            {
                PvpBoard3.SetData(ph);
            }

            if ((PvpBoard4.gameObject.activeSelf))
            {
                PvpBoard4.SetData(ph);
            }

            // A null result means no talent is left to learn, which is treated as the max-level
            // state.
            HeroTalent talent = HeroManager.GetCurrentTalentCanLearn(_ph);
            if (talent != null)
            {
                IsMaxLevelTalent = false;
                SetTalentRectInfo(talent);
            }
            else
            {
                IsMaxLevelTalent = true;
                SetMaxLevelTalent();
            }
        }

        /// <summary>
        /// Activates exactly one board for ids 0..4; any other id hides all five.
        /// </summary>
        void SwitchGroup(int id)
        {
            PvpBoard0.gameObject.SetActive(id == 0);
            PvpBoard1.gameObject.SetActive(id == 1);
            PvpBoard2.gameObject.SetActive(id == 2);
            PvpBoard3.gameObject.SetActive(id == 3);
            PvpBoard4.gameObject.SetActive(id == 4);
        }

        /// <summary>
        /// Called from SetData and from the groups' ChangeTalentViewInfo event, so the talent shown
        /// may differ from the one that can be learned now.
        /// </summary>
        private void SetTalentRectInfo(HeroTalent talent)
        {
            _currentTalent = talent;
            HeroTalent tableData = talent;
            // IsMaxLevelTalent keeps its value from the last SetData, including when the panel is
            // refreshed through the event.
            if (IsMaxLevelTalent)
            {
                FragmentGameObject.gameObject.SetActive(false);
                NormalLevelTxt.gameObject.SetActive(false);
                MaxLevelTxt.gameObject.SetActive(true);
            }
            else
            {
                FragmentGameObject.gameObject.SetActive(true);
                NormalLevelTxt.gameObject.SetActive(true);
                MaxLevelTxt.gameObject.SetActive(false);
            }
            // Each bonus row is hidden when its value is 0 or less, but its text is still written.
            StrengthItem.SetActive(tableData.StrengthImprove > 0);
            StrengthUpTxt.text = tableData.StrengthImprove.ToString();

            TenacityItem.SetActive(tableData.TenacityImprove > 0);
            TenacityUpTxt.text = tableData.TenacityImprove.ToString();

            AlertnessItem.SetActive(tableData.AlertnessImprove > 0);
            AlertnessUpTxt.text = tableData.AlertnessImprove.ToString();

            GuideUpItem.SetActive(tableData.GuideImprove > 0);
            GuideUpTxt.text = tableData.GuideImprove.ToString();

            StrengthImproveItem.SetActive(tableData.StrengthGrowImprove > 0);
            StrengthImproveTxt.text = tableData.StrengthGrowImprove.ToString();

            TenacityImproveItem.gameObject.SetActive(tableData.TenacityGrowImprove > 0);
            TenacityImproveTxt.text = tableData.TenacityGrowImprove.ToString();

            AlertnessImproveItem.gameObject.SetActive(tableData.AlertnessGrowImprove > 0);
            AlertnessImproveTxt.text = tableData.AlertnessGrowImprove.ToString();

            GuideImproveItem.gameObject.SetActive(tableData.GuideGrowImprove > 0);
            GuideImproveTxt.text = tableData.GuideGrowImprove.ToString();

            ProtoItem item = PlayerModel.PlayerData.GetItemByBehavier(ItemBehavior.HeroShardItem, _ph.TypeId);
            int count = item == null ? 0 : item.Count;
            // Shows owned shards over cost, e.g. 12 owned and a cost of 20 gives "12/20".
            Fragment.text = string.Format("{0}/{1}", count.ToString(), _currentTalent.CostCardNum.ToString());

            // Learning is enabled only when the shown talent is the one the manager reports as
            // next learnable; showing any other talent disables it.
            HeroTalent checkTalent = HeroManager.GetCurrentTalentCanLearn(_ph);
            if (checkTalent == null || checkTalent.Id != _currentTalent.Id)
            {
                LearnBtn.interactable = false;
            }
            else
            {
                LearnBtn.interactable = true;
            }

            // SkillGetGrow, when positive, is used as the position for looking up the hero's
            // skill.
            if (tableData.SkillGetGrow > 0)
            {
                SkillItem.SetActive(true);
                HeroSkillInfo heroSkillInfo = HeroManager.GetSkillByHeroAndPosition(_ph, tableData.SkillGetGrow);
                // The skill table id is built as SkillId * 10 + SkillLevel; skill 123 at level 4
                // gives 1234.
                PvESkill skill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(heroSkillInfo.SkillId * 10 + heroSkillInfo.SkillLevel);
                Sprite icon = CODUtil.GetSpriteByName(skill.Icon, CODUtil.DefaultItemIcon);
                // If no sprite comes back, the icon keeps its previous sprite.
                if (icon != null)
                {
                    SkillIcon.sprite = icon;
                }
                SkillUpTxt.text = "1";
            }
            else
            {
                SkillItem.SetActive(false);
            }

        }

        /// <summary>
        /// Hides every bonus row and the shard cost, and disables learning; _currentTalent is left
        /// unchanged.
        /// </summary>
        private void SetMaxLevelTalent()
        {
            LearnBtn.interactable = false;
            FragmentGameObject.gameObject.SetActive(false);
            NormalLevelTxt.gameObject.SetActive(false);
            MaxLevelTxt.gameObject.SetActive(true);
            StrengthItem.SetActive(false);
            TenacityItem.SetActive(false);
            AlertnessItem.SetActive(false);
            GuideUpItem.SetActive(false);
            SkillItem.SetActive(false);
            StrengthImproveItem.SetActive(false);
            TenacityImproveItem.SetActive(false);
            AlertnessImproveItem.SetActive(false);
            GuideImproveItem.SetActive(false);
        }

        /// <summary>
        /// Shards are read again here, so the check uses the current count rather than the one
        /// shown in the panel.
        /// </summary>
        private void OnLearnBtnClick()
        {
            if (_currentTalent == null)
            {
                return;
            }
            ProtoItem item = PlayerModel.PlayerData.GetItemByBehavier(ItemBehavior.HeroShardItem, _ph.TypeId);
            int count = item == null ? 0 : item.Count;
            HeroList heroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_ph.TypeId);
            // With a cost of 20 and 12 shards owned, a tip is shown and nothing else happens.
            if (_currentTalent.CostCardNum > count)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_Hero_PotentialStudy_NotEnough"));
                return;
            }
            FunUtil.SafePostEvent(EventHelper.OnStartUpgradeHeroTalentAction, _currentTalent.PointPosition);
            // Disabled right away so that a second click cannot start another request while this
            // one or the animation is running.
            LearnBtn.interactable = false;
            // For the last talent the request is not sent here; it is sent from the tween
            // completion in PlayGetHeroStarAction.
            bool isLastCanLearn = HeroManager.IsLastTalentCanLearn(_ph);
            if (isLastCanLearn)
            {
                _collectStar = 0;
                Utility.SafePostEvent(EventHelper.OnHeroTalentLevelUpAniAction);
            }
            else
            {
                PlayerNetManager.StuduPotential(_ph.KeyId, _currentTalent.Id);
            }
        }

        private Transform GetTargetStart() 
        {
            return StarGroupTran.GetNextDisplayStar();
        }

        /// <summary>
        /// Handles one star event. The sender passes the source RectTransform, and a clone of it
        /// flies to the next star slot.
        /// </summary>
        private void PlayGetHeroStarAction(object obj)
        {
            // A null object returns; any other object that is not a RectTransform makes the cast
            // throw.
            RectTransform rect = (RectTransform)obj;
            if (rect == null)
            {
                return;
            }
            Transform TargetParent = GetTargetStart();
            // When the star group has no next slot to fill, no clone is made.
            if (TargetParent == null)
            {
                return;
            }
            // The clone takes the source's size and world position so that it starts exactly over
            // the source before it flies.
            GameObject clone = Utility.AddChildGameObjectAsLastSibling(rect.gameObject, FlyParentTrans.transform);
            ((RectTransform)clone.transform).sizeDelta = rect.sizeDelta;
            ((RectTransform)clone.transform).position = rect.position;
            clone.gameObject.SetActive(true);
            TalentRect talenRect = clone.gameObject.GetComponent<TalentRect>();
            if (talenRect != null)
            {
                talenRect.SetType(TalentType.Complete);
                talenRect.SetShining(true);
            }
            float duration = 0.6f;
            // Move and shrink run together for 0.6 seconds, and only the move tween's completion
            // does any work.
            Tweener tweener = clone.transform.DOMove(TargetParent.transform.position, duration).SetEase(Ease.InBack);
            Tweener tweener1 = clone.transform.DOScale(Vector3.one * 0.40f, duration).SetEase(Ease.InExpo);
            tweener.OnComplete(() =>
            {
                GameObject.Destroy(clone);
                // Each clone that lands adds one to the count, and the star group is set to one
                // above the hero's current star.
                _collectStar++;
                StarGroupTran.SetStar(_ph.Star + 1);
                if (_collectStar == 1)
                {
                    // The first landing restores the target to full scale, since SetData shrank
                    // the stars to 0.75.
                    TargetParent.transform.localScale = new Vector2(1, 1);
                }
                // The request is sent when the landed count reaches the talent's point position;
                // with position 3, it is sent after the third clone lands, and the target goes
                // back to 0.75 scale.
                if (_currentTalent.PointPosition == _collectStar)
                {
                    TargetParent.transform.localScale = new Vector2(0.75f , 0.75f);
                    PlayerNetManager.StuduPotential(_ph.KeyId, _currentTalent.Id);
                }
            });
        }
    }
}
