/*
 * One troop row in a hero's troop editor. SetData reads the arms data and the hero's rank to get
 * the carry cap, which is the hero's load limit divided by the troop's population cost. It also
 * reads the owned count and sizes the slider from these. The slider and the up, down, min and max
 * buttons change the chosen count, but not while the hero's WarPath is set; OnBarDrag clamps the
 * count and updates both labels. Rows share the static SoldierForArmySelectAction: opening one
 * row's edit board broadcasts its army id, and each enabled row keeps its board open only on a
 * match.
 */
using System;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroDetailSoldierSelectRect : MonoBehaviour
    {
        public static Action<ArmyInfo> SoldierForHeroSelect;
        /// <summary>
        /// Static and shared by all rows, so one row opening its edit board makes every other
        /// enabled row close its board.
        /// </summary>
        public static Action<int> SoldierForArmySelectAction;

        [SerializeField] protected Image Icon;
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Slider SoldierBar;
        [SerializeField] protected Button SaveBtn;
        [SerializeField] protected Button SoldierUpBtn;
        [SerializeField] protected Button SoldierDownBtn;
        [SerializeField] protected Button SoldierMaxBtn;
        [SerializeField] protected Button SoldierMinBtn;
        [SerializeField] protected Button SelectBtn;
        [SerializeField] protected Text SoldierLevelTxt;
        [SerializeField] protected Text SoldierCurrentTxt;
        [SerializeField] protected Text SoldierCurrentTxt2;
        [SerializeField] protected Transform EditBoard;

        /// <summary>
        /// Carry cap for this hero and troop, and the slider's maximum.
        /// </summary>
        private int _maxSoldier;
        private int _takeSoldier;
        private int _haveSoldier;
        private ArmyInfo _ai;
        private ProtoHero _ph;

        private void Start()
        {
            SaveBtn.onClick.AddListener(OnSaveBtnClick);
            if (SelectBtn != null)
                SelectBtn.onClick.AddListener(OnSelectBtnClick);
            SoldierBar.onValueChanged.AddListener(OnBarDrag);
            SoldierUpBtn.onClick.AddListener(OnSoldierUpClick);
            SoldierDownBtn.onClick.AddListener(OnSoldierDownClick);
            SoldierMaxBtn.onClick.AddListener(OnSoldierMaxClick);
            SoldierMinBtn.onClick.AddListener(OnSoldierMinClick);
        }

        private void OnSaveBtnClick()
        {
            SaveData();
        }

        private void OnSelectBtnClick()
        {
            // If the board is already open, nothing is rebroadcast.
            if (EditBoard.gameObject.activeSelf) return;
            EditBoard.gameObject.SetActive(true);
            // This row also receives its own broadcast through OnSelectUpdate, which keeps its
            // board open because the ids match.
            Utility.SafePostEvent(SoldierForArmySelectAction, _ai.ArmyId);
        }

        private void OnSelectUpdate(int armyId)
        {
            EditBoard.gameObject.SetActive(armyId == _ai.ArmyId);
        }

        private void OnBarDrag(float value)
        {
            // While WarPath is set, slider changes do not update the labels.
            if (_ph.WarPath) return;
            OnBarDrag(value, false);
        }

        /// <summary>
        /// Example: owned 50, taken 0, cap 80, slider at 70 gives i = 70 &gt; 50, so the slider is
        /// reset to 50. Setting the value raises onValueChanged again, which shows 50 chosen and 0
        /// left owned.
        /// </summary>
        private void OnBarDrag(float arg0, bool save)
        {
            var i = (int)arg0;
            if (i > (_haveSoldier + _takeSoldier))
            {
                i = _haveSoldier + _takeSoldier;
                SoldierBar.value = i;
                return;
            }
            // Only the label is capped at _maxSoldier; the slider value itself is not changed
            // here.
            i = Math.Min(i, _maxSoldier);
            SoldierCurrentTxt2.text = i.ToString("n0");
            // The remaining count is owned plus taken minus chosen, for example 50 + 0 - 30 = 20.
            SoldierCurrentTxt.text = LangUtil.GetString("UI_Army_Text_Owned") + (_haveSoldier + _takeSoldier - i).ToString("n0");
        }

        private void OnSoldierUpClick()
        {
            if (_ph.WarPath) return;
            // Slider clamps the value to its min and max and raises onValueChanged, so the labels
            // update through OnBarDrag.
            SoldierBar.value += 1;
        }

        private void OnSoldierDownClick()
        {
            if (_ph.WarPath) return;
            SoldierBar.value -= 1;
        }

        private void OnSoldierMinClick()
        {
            if (_ph.WarPath) return;
            SoldierBar.value = SoldierBar.minValue;
        }

        private void OnSoldierMaxClick()
        {
            if (_ph.WarPath) return;
            SoldierBar.value = SoldierBar.maxValue;
        }

        /// <summary>
        /// Example: a load limit of 1003 and a population cost of 5 give a cap of 200, because
        /// integer division truncates.
        /// </summary>
        public void SetData(ArmyInfo ai, ProtoHero ph)
        {
            _ai = ai;
            _ph = ph;

            var arms = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(_ai.ArmyId);
            Icon.sprite = CODUtil.GetSpriteByName(arms.IconS, CODUtil.DefaultItemIcon);
            NameTxt.text = LangUtil.GetString(arms.Name);
            var rank = GdsManager.Instance.GetGds<GdsRank>().GetItemById(_ph.Rank);
            var hld = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(_ph.Level);
            var extra = 0;
            var e = PlayerModel.PlayerData.GetHeroLoadSoldiorLimit(rank.Troops + extra);
            _maxSoldier = e / arms.PopulationCost;

            SoldierLevelTxt.text = LangUtil.GetString("UI_City_Text_Lv", arms.TypeId.ToString("n0"));
            _haveSoldier = ai == null ? 0 : ai.Count;
            if (PlayerModel.PlayerData.IsInCampaign())
            {
                // In a campaign the owned count is set so that owned plus taken equals the cap,
                // making the full cap available.
                _haveSoldier = _maxSoldier - _takeSoldier;
            }

            SoldierBar.interactable = true;
            // Only the maximum is set here; the slider keeps its current value until the user
            // moves it.
            SoldierBar.maxValue = _maxSoldier;
        }

        /// <summary>
        /// Subscribed only while enabled, so hidden rows ignore selection broadcasts.
        /// </summary>
        private void OnDisable()
        {
            SoldierForArmySelectAction -= OnSelectUpdate;
        }

        private void OnEnable()
        {
            SoldierForArmySelectAction += OnSelectUpdate;
        }

        /// <summary>
        /// The campaign save returns early without posting close. Outside a campaign, close is
        /// posted even when the save is skipped because the army id is not positive or WarPath is
        /// set.
        /// </summary>
        private void SaveData()
        {
            if (PlayerModel.PlayerData.IsInCampaign())
            {
                // The slider value is truncated to an int before it is sent.
                PlayerNetManager.SavePvPCampaignHeroSoldier(_ph.KeyId, _ai.ArmyId, (int)SoldierBar.value);
                return;
            }
            else
            {
                if (_ai.ArmyId > 0 && !_ph.WarPath)
                {
                    PlayerNetManager.SaveSoldier(_ph.KeyId, _ai.ArmyId, (int)SoldierBar.value);
                }
            }
            Utility.SafePostEvent(HeroDetailInfoCard.HeroDetailSoldierCloseAction, false);
        }
    }
}
