/*
 * Shows a hero's gacha detail from its HeroList config row: name, rarity, description, four stats,
 * power, weapon and soldier icons, stars, up to three battle skills and a 3D model. When the
 * player already owns a hero of that type, power, stats and skill levels come from the owned copy
 * instead of the base config. Refresh also sets how the window closes: either it closes itself
 * after AutoCloseTime with BackBtn usable, or CloseBtn is shown and BackBtn is locked. Destroying
 * the window reports the guide click, allows card flipping in the gacha result view again and runs
 * the caller's BackAction.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    using UnityEngine;
    using UnityEngine.UI;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.Components;
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Foundation.Sound;
    using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
    using Assets.CustomAssets.Scripts.Foundation.UI;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
    using Assets.CustomAssets.Scripts.View.Components;
    using Assets.CustomAssets.Scripts.View.Ui.Components;
    using Assets.CustomAssets.Scripts.View.Ui.GaCha;
    using Assets.CustomAssets.Scripts.View.Ui.guide;
    using Assets.CustomAssets.Scripts.View.UiManager;

    using Com.Albetro.Cod.Protocol;

    using UFramework;

    public class HeroDrawInfoView : Window<HeroDrawInfoModelView>
    {
        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected CodOriginalButton CloseBtn;

        [SerializeField]
        protected Text HeroNameTxt;//名字

        [SerializeField]
        protected Text HeroRareTxt;//稀有度

        [SerializeField]
        protected Text BasePowerTxt;

        [SerializeField]
        protected Text DescriptionTxt;

        [SerializeField]
        protected RawImage HeroDisplayImg;
        [SerializeField]
        protected Animator Ani;
        [SerializeField]
        protected bool rotateFlag = false;
        ThreeModelToUI _modelUnit;
        [SerializeField]
        protected float RotateSpeed = 1f;
        private bool _draging;
        //姿态
        [SerializeField]
        protected Text StrenthTxt;
        [SerializeField]
        protected Text AlertnessTxt;
        [SerializeField]
        protected Text TenacityTxt;
        [SerializeField]
        protected Text LeadTxt;

        [SerializeField]
        protected HeroSkillRect Skill1;
        [SerializeField]
        protected HeroSkillRect Skill2;
        [SerializeField]
        protected HeroSkillRect Skill3;

        [SerializeField]
        protected Image WeaponImg;

        [SerializeField]
        protected Text WeaponNameTxt;//枪械枪名字

        [SerializeField]
        protected Text LevelTxt;

        [SerializeField]
        protected Image SoldierImg;//兵种
        [SerializeField]
        protected StarGroup Stars;//英雄星级

        [SerializeField]
        protected GameObject RemindMiniPackBoard;

        /// <summary>
        /// When true, OnBackClick ignores presses; Refresh sets it.
        /// </summary>
        private bool _btnlock;

        private long _currentHeroId = 0;

        private string _currentmodelname;
        private int _index;

        protected override void Refresh(object dataChangedInfos = null)
        {
            this.ShowProtoHero();
            // Above 0.1 seconds the window closes itself. For example, AutoCloseTime 3 fires
            // OnInvokeBackClick after 3 seconds, and that first run cancels the one-second repeat,
            // so it closes once. The close button's parent is hidden and BackBtn stays usable.
            // Otherwise only CloseBtn closes the window, because _btnlock blocks BackBtn.
            if (this.ModelView.CurrentData.AutoCloseTime > 0.1f)
            {
                this.InvokeRepeating("OnInvokeBackClick", this.ModelView.CurrentData.AutoCloseTime, 1);
                this.CloseBtn.transform.parent.transform.gameObject.SetActive(false);
                this._btnlock = false;
            }
            else
            {
                this.CloseBtn.transform.parent.transform.gameObject.SetActive(true);
                this._btnlock = true;
            }
        }

        protected void Update()
        {
        }

        private void ShowProtoHero()
        {
            UFramework.HeroList heroReader = this.ModelView.CurrentHeroData;
            // Looks up an owned hero by the config Id; null means the player does not own this
            // type.
            var heroData = PlayerModel.PlayerData.GetHeroDataByTypeId(this.ModelView.CurrentHeroData.Id);
            if (heroData != null)
            {
                // Computed stats for the owned hero's type, star and level, packed as x strength,
                // y tenacity, z alertness and w lead.
                var heroProps = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(heroData);
                this.BasePowerTxt.text = heroData.Power.ToString();
                this.StrenthTxt.text = heroProps.x.ToString("n0");
                this.TenacityTxt.text = heroProps.y.ToString("n0");
                this.AlertnessTxt.text = heroProps.z.ToString("n0");
                this.LeadTxt.text = heroProps.w.ToString("n0");
            }
            else
            {
                // Unowned: power is the sum of the four base stats, so 10 + 20 + 30 + 40 shows
                // 100, without digit grouping.
                BasePowerTxt.text = (heroReader.BaseStrength + heroReader.BaseTenacity + heroReader.Alertness + heroReader.Guide).ToString();
                StrenthTxt.text = heroReader.BaseStrength.ToString("n0");
                TenacityTxt.text = heroReader.BaseTenacity.ToString("n0");
                AlertnessTxt.text = heroReader.Alertness.ToString("n0");
                LeadTxt.text = heroReader.Guide.ToString("n0");
            }
            // The model is shown only when its asset exists locally; otherwise a reminder board
            // takes the place of the display image.
            if (COD.AssetBundles.CODAssetManager.ExistAsset(heroReader.ModelName))
            {
                RemindMiniPackBoard.SetActive(false);
                InitHeroDisplayCamera(heroReader.ModelName);

                Utility.SafePostEvent(ViewEventHelper.CreateModelEvent, heroReader.ModelName, HeroDisplayImg);
                this.HeroDisplayImg.gameObject.SetActive(true);
            }
            else
            {
                RemindMiniPackBoard.SetActive(true);
                this.HeroDisplayImg.gameObject.SetActive(false);
            }
            HeroRareTxt.text = CODUtil.GetRareTxtByRare(heroReader.Rare);
            this.HeroRareTxt.color = CODUtil.GetColorByRare(heroReader.Rare);
            this.HeroNameTxt.text = LangUtil.GetString(heroReader.Name);
            this.DescriptionTxt.text = LangUtil.GetString(heroReader.Descript);
            // Only the first WeaponType entry is used. An empty list or a value of 0 or less hides
            // the weapon icon.
            int gunId = 0;
            if (heroReader.WeaponType.Count > 0)
            {
                gunId = heroReader.WeaponType[0];
            }
            
            if (gunId > 0)
            {
                if (this.WeaponImg)
                {
                    this.WeaponImg.sprite = CODUtil.GetGunTypeSpriteByType((WeaponListType)gunId);
                    this.WeaponImg.gameObject.SetActive(true);
                }
            }
            else
            {
                if (this.WeaponImg)
                {
                    this.WeaponImg.gameObject.SetActive(false);
                }
            }
            SoldierImg.sprite = CODUtil.GetArmySecondTypeIcon(heroReader.ArmsType);
            Stars.SetMax(heroReader.StarMax);
            // Stars show the config's minimum star against its maximum, not the owned hero's star.
            Stars.SetStar(heroReader.StarMin);

            this.RefleshSkillData();
        }

        /// <summary>
        /// Hides all three skill slots and shows only the ones it fills. Without an owned hero, or
        /// when its PveSkills is null, each nonzero BattleSkill id is shown at level 1. Otherwise a
        /// slot is shown only for an entry of the owned hero's PvpSkills whose SkillId matches a
        /// BattleSkill, at that entry's level; unmatched slots stay hidden.
        /// </summary>
        private void RefleshSkillData()
        {
            UFramework.HeroList heroReader = this.ModelView.CurrentHeroData;
            var heroData = PlayerModel.PlayerData.GetHeroDataByTypeId(heroReader.Id);
            Skill1.gameObject.SetActive(false);
            Skill2.gameObject.SetActive(false);
            Skill3.gameObject.SetActive(false);
            if (heroData == null || heroData.PveSkills == null)
            {
                if (heroReader.BattleSkill1 != 0)
                {
                    Skill1.gameObject.SetActive(true);
                    Skill1.SetData(heroReader.BattleSkill1, 1, true,heroReader);
                }
                if (heroReader.BattleSkill2 != 0)
                {
                    Skill2.gameObject.SetActive(true);
                    Skill2.SetData(heroReader.BattleSkill2, 1, true,heroReader);
                }
                if (heroReader.BattleSkill3 != 0)
                {
                    Skill3.gameObject.SetActive(true);
                    Skill3.SetData(heroReader.BattleSkill3, 1, true,heroReader);
                }
            }
            else
            {
                foreach (var item in heroData.PvpSkills)
                {
                    if (heroReader.BattleSkill1 == item.SkillId)
                    {
                        Skill1.gameObject.SetActive(true);
                        Skill1.SetData(heroReader.BattleSkill1, item.SkillLevel, true,heroReader);
                    }
                    else if (heroReader.BattleSkill2 == item.SkillId)
                    {
                        Skill2.gameObject.SetActive(true);
                        Skill2.SetData(heroReader.BattleSkill2, item.SkillLevel, true, heroReader);
                    }
                    else if (heroReader.BattleSkill3 == item.SkillId)
                    {
                        Skill3.gameObject.SetActive(true);
                        Skill3.SetData(heroReader.BattleSkill3, item.SkillLevel, true,heroReader);
                    }
                }

            }
        }

        /// <summary>
        /// Creates the unit once, like the detail view, but loads the model with the
        /// GachaDetailHero display type.
        /// </summary>
        private void InitHeroDisplayCamera(string modelName)
        {
            if (_modelUnit == null)
            {
                _modelUnit = CommonViewUtil.CreateModelToUI(HeroDisplayImg, null);
            }
            _modelUnit.UpdateModel(modelName, UIModelType.GachaDetailHero);
        }
        private void ReleaseHeroDisplayRenderTexture()
        {
            if (_modelUnit)
            {
                _modelUnit.ReleaseDisplayRenderTexture();
            }
        }

        private void Start()
        {
            this.BackBtn.onClick.AddListener(this.OnBackClick);
            this.CloseBtn.onValueChanged += this.OnCloseClick;

            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_CompositeCommander.ToString());
        }

        private void OnEnable()
        {
            // Frees any render texture from a previous showing; does nothing while no model unit
            // exists.
            this.ReleaseHeroDisplayRenderTexture();
        }
        private void OnInvokeBackClick()
        {
            // Runs once on auto close: it stops the repeat, reports the guide click, then goes
            // through OnBackClick, which passes because _btnlock is false in this mode.
            this.CancelInvoke("OnInvokeBackClick");
            ForceGuideManager.Instance.SetClick("AnimationLock2");
            this.OnBackClick();
        }

        private void OnCloseClick()
        {
            // CloseBtn does not check _btnlock and always closes.
            this.Close();
        }
        private void OnBackClick()
        {
            if (this._btnlock)
            {
                return;
            }
            this.Close();
        }
        private void OnDestroy()
        {
            // Cleanup happens on destruction rather than in the click handlers; BackAction is
            // invoked only when the caller set one.
            ForceGuideManager.Instance.SetClick("AnimationLock2");
            GaChaShowResultViewNew.canFlipCard = true;
            if (this.ModelView.CurrentData.BackAction != null)
            {
                this.ModelView.CurrentData.BackAction();
            }
        }
    }
}
