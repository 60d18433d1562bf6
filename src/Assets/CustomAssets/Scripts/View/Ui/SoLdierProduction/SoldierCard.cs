/*
 * Shows one army type, trap or campaign army as a card in the troop assignment screen, with icon,
 * count, name, level and an upgrade mark. Each setter stores its source object, reads the player's
 * current holdings and fills the widgets. A setter destroys the card's GameObject when the player
 * holds none. OnEnable and OnDisable pair the subscription to the shared select-army event with
 * the info button listener. A click either posts the campaign army id to every subscribed card or
 * opens the soldier or trap detail window. RefreshInfo replays the stored data so counts follow
 * later player changes.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    //配兵界面的各种兵的卡片
    public class SoldierCard : MonoBehaviour
    {
        [SerializeField] protected Image SoldierImg;//兵的图标
        [SerializeField] protected Text CountNum;//兵的数量
        [SerializeField] protected Text SoldierName;//兵的名字
        [SerializeField] protected Text LevelTxt;//兵的等级
        [SerializeField] protected GameObject UpgradeMark;//兵的可进阶标志
        [SerializeField] protected Button InfoBtn;//详细信息按钮
        /// <summary>
        /// Selection marker, toggled only on campaign cards by OnSelectArmyInfo.
        /// </summary>
        [SerializeField] protected GameObject UseObj;

        private ArmsData _ad;
        private Trap _trap;
        private bool _canUpgrade;
        public int CanTrainCom = 10;
        /// <summary>
        /// Set true only by SetCampaignArmsData, and nothing shown resets it. It gives the campaign
        /// branch priority over _ad and _trap in OnInfoClick.
        /// </summary>
        private bool _campaignFlag = false;
        private ArmyInfo _campaignArmy;
        
        private void Start()
        {
        }

        private void OnEnable()
        {
            EventHelper.OnSelectArmyInfoAction += OnSelectArmyInfo;
            if (InfoBtn != null)
            {
                InfoBtn.onClick.AddListener(OnInfoClick);
            }
        }

        private void OnDisable()
        {
            EventHelper.OnSelectArmyInfoAction -= OnSelectArmyInfo;
            if (InfoBtn != null)
            {
                InfoBtn.onClick.RemoveListener(OnInfoClick);
            }
        }

        private void OnSelectArmyInfo(int id)
        {
            if (_campaignFlag && _campaignArmy != null && UseObj != null)
            {
                // Every subscribed campaign card receives the posted id, so exactly the card whose
                // army id matches shows the marker and all others hide it.
                UseObj.SetActive(_campaignArmy.ArmyId == id);
            }
        }

        private void OnInfoClick()
        {
            // The campaign case is checked first, so a campaign card broadcasts a selection
            // instead of opening a detail window.
            if (_campaignFlag && _campaignArmy != null)
            {
                Utility.SafePostEvent<int>(EventHelper.OnSelectArmyInfoAction, _campaignArmy.ArmyId);

            }else if (_ad != null)
            {
                AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
                // These static CityView values are read when the detail window starts;
                // SoldierInfoView.Start picks its showcase scene from CurArmsType, so they must be
                // set before Open.
                CityView.CurUiModelType = UIModelType.Army;
                CityView.CurArmsType = (ArmyType)_ad.Type;
                CODWindowManager.Instance.Open(UiViewEnum.SoldierInfoView, _ad, WindowLayer.Window,WindowAni.DefaultOpen);
            }
            else if (_trap != null)
            {
                AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
                // The trap window receives the player's trap record, with its count, rather than
                // the configuration Trap stored on the card.
                var playerTrap = PlayerModel.PlayerData.GetTrapInfoByTrapId(_trap.TrapId);
                CODWindowManager.Instance.Open(UiViewEnum.TrapInfoView, playerTrap, WindowLayer.Popup,WindowAni.DefaultOpen);
            }
        }

        /// <summary>
        /// Re-runs whichever setters have stored data, so the card can destroy itself if the
        /// player's count has dropped to zero since it was filled.
        /// </summary>
        public void RefreshInfo()
        {
            if (_ad != null)
            {
                SetArmsData(_ad);
            }
            if (_trap != null)
            {
                SetTrapData(_trap);
            }
        }

        public void SetArmsData(ArmsData ad)
        {
            if (ad == null)
            {
                return;
            }
            _ad = ad;
            var playerAd = PlayerModel.PlayerData.GetArmyInfoByArmsId(_ad.Id);
            // Destroy takes effect at the end of the frame; the widgets are left untouched in this
            // branch.
            if (playerAd == null || playerAd.Count == 0)
            {
                Destroy(gameObject);
            }
            else
            {
                // "n0" adds group separators and no decimals, e.g. 12345 becomes "12,345" under an
                // English culture.
                CountNum.text = playerAd.Count.ToString("n0");
                SoldierName.text = LangUtil.GetString(ad.Name);
                this.SoldierImg.sprite = CODUtil.GetSpriteByName(ad.IconS, CODUtil.DefaultItemIcon);
                LevelTxt.text = ad.TypeId.ToString();
                _canUpgrade = ArmyManager.UpgradeCheck(PlayerModel.PlayerData, _ad);
                UpgradeMark.SetActive(_canUpgrade);
            }
           
        }

        public void SetTrapData(Trap trap)
        {
            if (trap == null)
            {
                return;
            }
            _trap = trap;
            var playerTrap = PlayerModel.PlayerData.GetTrapInfoByTrapId(_trap.TrapId);
            if (playerTrap == null || playerTrap.Count == 0)
            {
                // 0 + string.Empty evaluates to "0", so the count reads zero for the rest of the
                // frame before the object is removed.
                CountNum.text = 0 + string.Empty;
                Destroy(this.gameObject);
            }
            else
            {
                CountNum.text = playerTrap.Count.ToString("n0");
                SoldierName.text = LangUtil.GetString(trap.TrapName);
                this.SoldierImg.sprite = CODUtil.GetSpriteByName(trap.TrapIcon);

                LevelTxt.text = trap.TrapLevel.ToString();
                UpgradeMark.SetActive(false);
            }
            
        }

        /// <summary>
        /// Builds the card from an ArmyInfo instead of player lookup. The count uses plain
        /// ToString, so 12345 shows without separators. The name is not set and the upgrade mark is
        /// always hidden. If the configuration lookup fails, only the count has been written.
        /// </summary>
        public void SetArmsData(ArmyInfo ai)
        {
            if (ai == null || ai.Count == 0)
            {
                Destroy(gameObject);
                return;
            }

            CountNum.text = ai.Count.ToString();
            var ad = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(ai.ArmyId);
            if (ad == null)
            {
                return;
            }

            _ad = ad;
            this.SoldierImg.sprite = CODUtil.GetSpriteByName(ad.IconS, CODUtil.DefaultItemIcon);
            LevelTxt.text = ad.TypeId.ToString();
            UpgradeMark.SetActive(false);

        }

        /// <summary>
        /// Shows how many units of this arms type the hero can carry rather than how many the
        /// player owns. Example: a load limit of 5000 and PopulationCost 3 give 5000 / 3 = 1666,
        /// since integer division truncates.
        /// </summary>
        public void SetCampaignArmsData(ArmyInfo ai,ProtoHero ph)
        {
            // Assigned before the null check, so passing null clears the stored army while
            // _campaignFlag keeps its previous value.
            _campaignArmy = ai;
            if (_campaignArmy == null)
            {
                return;
            }
            // The flag is set before the configuration lookup, so the info button posts the
            // selection even when the lookup below returns early.
            _campaignFlag = true;
            var ad = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(_campaignArmy.ArmyId);
            if (ad == null)
            {
                return;
            }

            var r = GdsManager.Instance.GetGds<GdsRank>().GetItemById(ph.Rank);
            var loadMax= PlayerModel.PlayerData.GetHeroLoadSoldiorLimit(r.Troops);
            var cost = ad.PopulationCost;
            int myCount = loadMax / cost;

            CountNum.text = myCount.ToString("n0");
            SoldierName.text = LangUtil.GetString(ad.Name);
            this.SoldierImg.sprite = CODUtil.GetSpriteByName(ad.IconS, CODUtil.DefaultItemIcon);
            LevelTxt.text = ad.TypeId.ToString();
            // The upgrade check uses the arms data looked up for this campaign army; _ad is not
            // assigned here.
            _canUpgrade = ArmyManager.UpgradeCheck(PlayerModel.PlayerData, ad);
            UpgradeMark.SetActive(_canUpgrade);

        }


    }
}
