/*
 * Shows one hero as a selectable card for city wall defense and reports clicks through a static
 * event. SetData fills the card from the hero record and from its config entry, looked up by
 * TypeId. Selection and lock overlays are set from outside through SetSelect and SetLock. A click
 * does not change the selection itself: it posts the hero with the opposite of the current
 * selection flag, so the card only changes when something calls SetSelect.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Ui.CityWallView
{
    public class WallDefendHeroCell : MonoBehaviour
    {
        /// <summary>
        /// Shared by every cell; subscribers receive the clicked hero and the selection state it
        /// would move to.
        /// </summary>
        public static Action<ProtoHero,bool> OnHeroClick;
        [SerializeField]
        protected GameObject NorObj;
        [SerializeField]
        protected GameObject LockObj;
        [SerializeField]
        protected GameObject SelectObj;

        [SerializeField]
        protected Image RareIcon;
        [SerializeField]
        protected Image Icon;
        [SerializeField]
        protected Text LevelNum;
        [SerializeField]
        protected Text StarNum;
        [SerializeField]
        protected Text SoldierNum;
        [SerializeField]
        protected Text NameTxt;
        [SerializeField]
        protected Button Btn;
        [SerializeField]
        protected GameObject WarFlag;
        [SerializeField]
        protected Image ArmyTypeIcon;


        /// <summary>
        /// Mirrors the visibility of SelectObj; only SetSelect writes it.
        /// </summary>
        private bool _isSelect;
        private ProtoHero _hero;
        // Use this for initialization
        void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);

        }

        private void OnBtnClick()
        {
            // An empty slot, set by SetData with null, posts nothing.
            if (_hero == null)
                return;
            Utility.SafePostEvent(OnHeroClick, _hero,!_isSelect);
        }

        public void SetData(ProtoHero hero)
        {
            _hero = hero;
            // Null empties the slot by hiding the normal content; the lock and select overlays are
            // left as they are.
            if (hero == null)
            {
                NorObj.SetActive(false);
                
                return;
            }
            NorObj.SetActive(true);
            WarFlag.SetActive(_hero.WarPath);
            HeroList heroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_hero.TypeId);
            Icon.sprite = CODUtil.GetHeroIconSpritByName(heroList.Icon);
            // Rarity values outside 1 to 5 match no case, so RareIcon keeps whatever sprite it had
            // from earlier data.
            switch (heroList.Rare)
            {
                case 5:
                    RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Legendary");
                    break;
                case 4:
                    RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Epic");
                    break;
                case 3:
                    RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Rare");
                    break;
                case 2:
                    RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Uncommon");
                    break;
                case 1:
                    RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Common");
                    break;
                  
            }


            // Level, star, name and soldier texts are optional and skipped when unassigned;
            // ArmyTypeIcon and the other images are not checked.
            if (LevelNum != null)
                LevelNum.text = _hero.Level.ToString();
            if (StarNum != null)
                StarNum.text = _hero.Star.ToString();
            if(NameTxt != null)
                NameTxt.text = LangUtil.GetString(heroList.Name);

            ArmyTypeIcon.sprite = CODUtil.GetArmySecondTypeIcon(heroList.ArmsType);
            
            if (SoldierNum != null)
            {
                Vector4 v = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(_hero);
                // The w component is raised by the VIP march limit effect divided by 10000: with w
                // 2000 and an effect of 1500, 2000 + (int)(2000*1500/10000f) gives 2300.
                v.w = v.w + (int)(v.w*PlayerModel.PlayerData.GetPerEffectPercent( EffectModulesType.EmtVip,EffectType.EtTroopsMarchLimit)/10000f);
                SoldierNum.text = ((int)v.w).ToString();
            }
        }
    

      

        public ProtoHero GetData()
        {
            return _hero;
        }


        public void SetSelect(bool able)
        {
            _isSelect = able;
            SelectObj.SetActive(_isSelect);
        }

        public void SetLock(bool value)
        {
            LockObj.SetActive(value);
        }
    }
}
