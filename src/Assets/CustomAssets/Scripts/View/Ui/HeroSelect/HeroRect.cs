/*
 * Fills one hero tile from a player hero, a hero config id or a config entry, and opens the hero
 * check window when the tile is tapped. SetData(ProtoHero) stores the hero and passes its TypeId
 * down through SetData(int) to SetData(HeroList), which sets the icon, rarity background and
 * arms-type icon; it then writes star and level. Only that overload sets _currentHero, which
 * OnTouchClick reads, so a tile filled by id or by config opens nothing unless a hero was set on
 * it earlier.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Campaign;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroRect : MonoBehaviour
    {
        [SerializeField]
        protected Image Icon;

        [SerializeField]
        protected Text StarNum;

        [SerializeField]
        protected Text LevelNum;

        [SerializeField]
        protected Text NameTxt;

        [SerializeField]
        protected Text DetailTxt;

        [SerializeField]
        protected Button TouchBtn;

        [SerializeField]
        protected Image ArmyTypeIcon;

        [SerializeField]
        protected Image QualityBg;

        private ProtoHero _currentHero;

        void Start()
        {
            // TouchBtn is optional; without it the tile only displays data.
            if (TouchBtn != null)
            {
                TouchBtn.onClick.AddListener(OnTouchClick);
            }
        }

        void OnTouchClick()
        {
            if (_currentHero != null)
            {
                CampaignFormationCheckHeroModelView.CampaignHeroParam param = new CampaignFormationCheckHeroModelView.CampaignHeroParam();
                param.HeroData = _currentHero;
                param.ViewType = CampaignFormationCheckHeroModelView.CheckHeroType.BattleMail;
                CODWindowManager.Instance.Open(UiViewEnum.CampaignFormationCheckHeroView, param);
            }
        }


        public void SetData(ProtoHero hero)
        {
            _currentHero = hero;
            // Icon, background and arms-type icon are set from the hero's config before star and
            // level are written.
            SetData(hero.TypeId);
            SetStar(hero.Star);
            SetLevel(hero.Level);
            HeroList heroCfg = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_currentHero.TypeId);
            AddBg(heroCfg.Rare);
            AddArmyType(heroCfg.ArmsType);
        }

        void AddBg(int rare)
        {
            // A missing QualityBg skips the background; the rarity value is passed to
            // CODUtil.GetHeroRareBg as it is.
            if (QualityBg != null)
            {
                QualityBg.sprite = CODUtil.GetHeroRareBg(rare);
            }
        }

        void AddArmyType(int armsType)
        {
            if (ArmyTypeIcon == null)
            {
                return;
            }
            // Arms types map in pairs to four icons: 1 and 2 to soldier, 3 and 4 to tank, 5 and 6
            // to mecha, 7 and 8 to plane. Any other value leaves the current sprite in place, so a
            // reused tile keeps its previous icon.
            switch (armsType)
            {
                //步
                case 1:
                case 2:
                    ArmyTypeIcon.sprite = CODUtil.GetSpriteByName("ArmyType_Soldier");
                    break;
                //车
                case 3:
                case 4:
                    ArmyTypeIcon.sprite = CODUtil.GetSpriteByName("ArmyType_Tank");
                    break;
                //机
                case 5:
                case 6:
                    ArmyTypeIcon.sprite = CODUtil.GetSpriteByName("ArmyType_Mecha");
                    break;
                //空
                case 7:
                case 8:
                    ArmyTypeIcon.sprite = CODUtil.GetSpriteByName("ArmyType_Plane");
                    break;
            }
        }

        /// <summary>
        /// Looks up the config entry by hero list id and applies it; background and arms-type icon
        /// are set again after SetData(HeroList) has already set them.
        /// </summary>
        public void SetData(int herolistid)
        {
            HeroList heroCfg = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(herolistid);
            SetData(heroCfg);
            AddBg(heroCfg.Rare);
            AddArmyType(heroCfg.ArmsType);

        }

        public void SetData(HeroList hl)
        {
            // Icon, StarNum, LevelNum, NameTxt and DetailTxt are used without null checks, so each
            // setter needs its field assigned in the inspector.
            Icon.sprite = CODUtil.GetHeroIconSpritByName(hl.Icon);
            AddBg(hl.Rare);
            AddArmyType(hl.ArmsType);
        }

        public void SetStar(int value)
        {
            StarNum.text = value.ToString();
        }

        public void SetLevel(int value)
        {
            LevelNum.text = value.ToString();
        }

        public void SetName(string value)
        {
            NameTxt.text = value;
        }

        public void SetSprite(Sprite sp)
        {
            Icon.sprite = sp;
        }

        public void SetDetail(string value)
        {
            DetailTxt.text = value;
        }
    }
}
