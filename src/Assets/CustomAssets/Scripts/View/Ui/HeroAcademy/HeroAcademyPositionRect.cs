/*
 * Shows one training slot of a hero academy building in one of three states: locked with its
 * unlock conditions, empty with an add button, or training/complete with the hero and an
 * experience bar. SetData picks the state from the slot data and the player's data; while
 * training, a coroutine recomputes the experience from server time once a second. Button presses
 * become network requests to open the slot, train a hero, stop early or receive the result. Slots
 * coordinate through the static PositionSelectAction: the slot whose add button was pressed keeps
 * _selected and the others clear it, so only that slot sends the train request when a hero is
 * picked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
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
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Assets.CustomAssets.Scripts.View.Ui.HeroView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroAcademy
{
    public class HeroAcademyPositionRect : MonoBehaviour
    {
        #region Signs

        /// <summary>
        /// Shared by every slot instance: OnAddHero posts its position here, and each slot's
        /// OnPositionSelectAction clears its own selection when the position is not its own.
        /// </summary>
        public static Action<int> PositionSelectAction;

        #endregion

        #region PublicMember

        public HeroCollegeInfo HeroCollegeInfo
        {
            get { return _heroCollegeInfo; }
        }

        #endregion

        #region ProtectedMember

        [SerializeField] protected GameObject LockedObj;

        [SerializeField] protected Button UnlockBtn;

        [SerializeField] protected Text UnlockText;

        [SerializeField] protected GameObject TrainingObj;

        [SerializeField] protected Text NameText;

        [SerializeField] protected Text LevelText;

        [SerializeField] protected Text TimeTitleText;

        [SerializeField] protected Text TimeText;

        [SerializeField] protected Text ExpText;

        [SerializeField] protected Text ExpTitleText;

        [SerializeField] protected Image HeroIcon;

        [SerializeField] protected Slider ExpSlider;

        [SerializeField] protected GameObject CompleteObj;

        [SerializeField] protected Button CompleteBtn;

        [SerializeField] protected Text CompleteBtnText;

        [SerializeField] protected Button AddBtn;

        [SerializeField] protected Text AddText;

        [SerializeField] protected Image Mask;

        [SerializeField] protected StarGroup StarGroups;

        [SerializeField] protected GameObject ReceiveBtnIcon;

        [SerializeField] protected HeroInfoRect InfoRect;

        [SerializeField] protected PropertyItem NumInfoBtn;

        #endregion

        #region PrivateMember

        private Color _originalColor;
        private HeroCollegeInfo _heroCollegeInfo;

        /// <summary>
        /// Building id from SetData, passed to every network request this slot sends.
        /// </summary>
        private long _buildingId;

        /// <summary>
        /// Set by OnAddHero and cleared when another position is posted; gates whether a picked
        /// hero is sent to the server for this slot.
        /// </summary>
        private bool _selected;

        /// <summary>
        /// Countdown handle; it is stopped before a restart in SetData, by SecondEvent once the
        /// slot is Complete, and in OnDestroy.
        /// </summary>
        private Coroutine _countEvent;
        /// <summary>
        /// Result of SetData's locked-state check; OnUnlock reads it.
        /// </summary>
        private bool _canUnlock;
        private PositionSetting _positionSetting;
        private HeroList _heroList;
        private ProtoHero _protoHero;
        /// <summary>
        /// Experience shown on the bar; SecondEvent recomputes it each second while training, and
        /// ShowAddHeroExp spends it while counting level-ups.
        /// </summary>
        private float _exp;

        #endregion

        #region Event

        /// <summary>
        /// Caches the mask's editor color so Update can restore it when the slot is scaled down, and
        /// follows the hero and slot choices until OnDestroy.
        /// </summary>
        private void Start()
        {
            _originalColor = Mask.color;
            HeroAcademySelectView.HeroSelectAction += OnHeroSelectAction;
            PositionSelectAction += OnPositionSelectAction;
        }

        private void Update()
        {
            // Buttons take clicks only at exactly full scale, and the mask turns clear there; a
            // slot at scale 0.8, for example, ignores clicks and shows the mask in its original
            // color.
            UnlockBtn.GetComponent<Image>().raycastTarget = transform.localScale == Vector3.one;
            AddBtn.GetComponent<Image>().raycastTarget = transform.localScale == Vector3.one;
            CompleteBtn.GetComponent<Image>().raycastTarget = transform.localScale == Vector3.one;
            Mask.color = transform.localScale == Vector3.one ? Color.clear : _originalColor;
        }

        private void OnDestroy()
        {
            HeroAcademySelectView.HeroSelectAction -= OnHeroSelectAction;
            PositionSelectAction -= OnPositionSelectAction;
            // The countdown was started through Utility rather than on this component, so it is
            // stopped here explicitly.
            if (_countEvent != null)
            {
                Foundation.Common.Utility.UtilityStopCoroutine(_countEvent);
            }
        }

        #endregion

        #region PublicMethod

        /// <summary>
        /// The ids are stored before the early return below, so the handlers use the new data even
        /// when the display is left as it was.
        /// </summary>
        public void SetData(long builidngId, HeroCollegeInfo heroCollegeInfo)
        {
            _buildingId = builidngId;
            _heroCollegeInfo = heroCollegeInfo;

            if (!CompleteBtn.interactable)
            {
                return;
            }

            // The state roots are hidden first so that only the branch taken below re-enables one.
            LockedObj.SetActive(false);
            TrainingObj.SetActive(false);
            AddBtn.gameObject.SetActive(false);


            // The slot is treated as locked when the player's data has no entry for this building
            // and position, whatever heroCollegeInfo holds.
            if (PlayerModel.PlayerData.GetHeroCollegeInfo(builidngId, _heroCollegeInfo.Position) == null)
            {
                LockedObj.SetActive(true);
                UnlockText.text = string.Empty;
                // Starts true and is ANDed with each condition below, so one unmet condition makes
                // it false, and with no conditions it stays true.
                _canUnlock = true;
                _positionSetting =
                    GdsManager.Instance.GetGds<GdsPositionSetting>().GetItemById(_heroCollegeInfo.Position);
                if (!string.IsNullOrEmpty(_positionSetting.BuildingCondition))
                {
                    // Each inner list is read as building type then required level. Every listed
                    // building must be met; each pass overwrites UnlockText, so the last one is named.
                    List<List<int>> lists = FunUtil.GetIntListFromString(_positionSetting.BuildingCondition);
                    foreach (List<int> list in lists)
                    {
                        // Only the highest-level building of the type is checked; with none built,
                        // the condition fails.
                        BuildingInfo buildingInfo = PlayerModel.PlayerData.GetMaxLevelBuildingInfoByType(list[0]);
                        _canUnlock = _canUnlock && buildingInfo != null && buildingInfo.Level >= list[1];
                        BuildingBasic bb =
                            GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(list[0]);
                        if (bb != null)
                        {
                            UnlockText.text = LangUtil.GetString("UI_HeroCollege_TrainingPosition_Lock_Building",
                                list[1].ToString(), LangUtil.GetString(bb.Name));
                        }
                    }
                }

                // The VIP check is combined with the earlier result, so an unmet building
                // condition still counts once a VIP condition exists.
                if (_positionSetting.VipCondition > 0)
                {
                    _canUnlock = _canUnlock &&
                        PlayerModel.PlayerData.VipLevel >= _positionSetting.VipCondition;
                    // The VIP and cost lines are appended after the building line, so all set
                    // conditions appear together.
                    UnlockText.text += LangUtil.GetString("UI_HeroCollege_TrainingPosition_Lock_VIP",
                        _positionSetting.VipCondition.ToString());
                }

                // The gold check runs last and is combined with the earlier result, so with a cost
                // set, unlocking is offered only when every condition is met.
                if (_positionSetting.CostCondition > 0)
                {
                    _canUnlock = _canUnlock &&
                                 PlayerModel.PlayerData.GetAllResourceByResourceType(ResourceType.Gold) >=
                                 _positionSetting.CostCondition;
                    UnlockText.text += LangUtil.GetString("UI_HeroCollege_TrainingPosition_Lock_Spend",
                        _positionSetting.CostCondition.ToString());
                }

                // A locked slot stops here and never shows the training or add state.
                return;
            }

            // NumInfoBtn is optional; when assigned it shows the total-experience description.
            if (NumInfoBtn != null)
            {
                NumInfoBtn.SetContent(string.Empty, GetTotalExpContent());
            }

            // Busy and Complete share the training view; CompleteObj is only visible for Complete.
            if (_heroCollegeInfo.HeroCollegeStatus == HeroCollegeStatus.Busy
                || _heroCollegeInfo.HeroCollegeStatus == HeroCollegeStatus.Complete)
            {
                TrainingObj.SetActive(true);
                CompleteObj.SetActive(_heroCollegeInfo.HeroCollegeStatus == HeroCollegeStatus.Complete);
                ExpTitleText.text = LangUtil.GetString("UI_HeroCollege_HeroTraining_TrainingExperience");
                _protoHero = PlayerModel.PlayerData.GetHeroDataByKeyId(_heroCollegeInfo.HeroId);
                // Seeded from the stored value; in the Busy branch SecondEvent overwrites it at
                // once with the time-based estimate.
                _exp = _heroCollegeInfo.Exp;
                if (_protoHero != null)
                {
                    InfoRect.SetData(_protoHero);
                    _heroList =
                        GdsManager.Instance.GetGds<GdsHeroList>()
                            .GetItemById(_protoHero.TypeId);
                    if (_heroList != null)
                    {
                        HeroIcon.sprite = _heroList.Icon.GetHeroIconSpritByName();
                    }
                }

                if (_heroCollegeInfo.HeroCollegeStatus == HeroCollegeStatus.Busy)
                {
                    ReceiveBtnIcon.SetActive(true);
                    // The old countdown is stopped first so that repeated SetData calls leave a
                    // single one running.
                    if (_countEvent != null)
                    {
                        Foundation.Common.Utility.UtilityStopCoroutine(_countEvent);
                    }

                    // Fills the bar and label at once instead of waiting for the coroutine.
                    SecondEvent();
                    _countEvent = Foundation.Common.Utility.UtilityStartCoroutine(CountDown());
                }
                else if (_heroCollegeInfo.HeroCollegeStatus == HeroCollegeStatus.Complete)
                {
                    CompleteBtnText.text = LangUtil.GetString("UI_Button_HeroCollege_Receive");
                    ReceiveBtnIcon.SetActive(false);
                    ExpSlider.value = 1;
                    // A finished slot shows the stored experience as both parts, e.g. 500/500,
                    // with a full bar.
                    ExpText.text = "<color=#ffffff>" + _heroCollegeInfo.Exp + "</color>/" + _heroCollegeInfo.Exp;
                }
            }
            else
            {
                AddBtn.gameObject.SetActive(true);
                AddText.text = LangUtil.GetString("UI_HeroCollege_HeroTraining_AddHero");
            }
        }

        #endregion

        #region PrivateMethod

        /// <summary>
        /// Loops until stopped from outside; SecondEvent stops it once the status is Complete.
        /// </summary>
        private IEnumerator CountDown()
        {
            while (true)
            {
                SecondEvent();
                yield return new WaitForSeconds(1);
            }
        }

        /// <summary>
        /// Experience grows linearly from UpdateTime at OutputSpeed. E.g. Exp 400 of TotalExp 1000,
        /// speed 0.1 and server time 1000 past UpdateTime: the bar reads 500/1000 at 0.5,
        /// finishTime lies 6000 past UpdateTime, and the 5000 left, divided by 1000, is shown as 5
        /// seconds.
        /// </summary>
        private void SecondEvent()
        {
            // Once Complete, the loop stops itself and leaves the display unchanged.
            if (_heroCollegeInfo.HeroCollegeStatus == HeroCollegeStatus.Complete)
            {
                if (_countEvent != null)
                {
                    Foundation.Common.Utility.UtilityStopCoroutine(_countEvent);
                }

                return;
            }

            long finishTime = (long) ((_heroCollegeInfo.TotalExp - _heroCollegeInfo.Exp) / _heroCollegeInfo.OutputSpeed) +
                              _heroCollegeInfo.UpdateTime;
            _exp = _heroCollegeInfo.Exp +
                   (Foundation.Common.Utility.GetServerTime() - _heroCollegeInfo.UpdateTime) *
                   _heroCollegeInfo.OutputSpeed;

            ExpText.text = "<color=#ffffff>" + (long) _exp + "</color>/" + _heroCollegeInfo.TotalExp;
            ExpSlider.value = _exp / _heroCollegeInfo.TotalExp;
            // The difference is cast to int before the division by 1000, which turns the
            // millisecond gap into seconds for formatting.
            CompleteBtnText.text =
                Foundation.Common.Utility.FormatTimeFromSeconds((int) (finishTime -
                                                                       Foundation.Common.Utility.GetServerTime()) /
                                                                1000);
        }

        /// <summary>
        /// Acts only when every condition is met and a gold cost is set; it asks for confirmation,
        /// and CostUnlock sends the request.
        /// </summary>
        private void OnUnlock()
        {
            if (_canUnlock && _positionSetting.CostCondition > 0)
            {
                MessageBoxInfo info = new MessageBoxInfo()
                {
                    Title = LangUtil.GetString("IDS_Name_BoardTitle_Attention"),
                    Contents = LangUtil.GetString("UI_HeroCollege_TrainingPosition_Lock"),
                    ConfirmText = LangUtil.GetString("UI_Button_Sure"),
                    ConfirnAction = CostUnlock,
                    CancelText = LangUtil.GetString("UI_Button_Cancel"),
                    CancelAction = MessageBoxManager.BoxHide
                };

                Singleton<MessageBoxManager>.Instance.Show(info);
            }
        }

        private void CostUnlock()
        {
            PlayerNetManager.Instance.OpenHeroAcademyPosition(_buildingId, _heroCollegeInfo.Position);
        }

        /// <summary>
        /// When the local estimate has reached the total, or the slot is Complete, the result is
        /// received at once; otherwise the player must confirm stopping early.
        /// </summary>
        private void OnStop()
        {
            if (_exp >= _heroCollegeInfo.TotalExp || _heroCollegeInfo.HeroCollegeStatus == HeroCollegeStatus.Complete)
            {
                PlayerNetManager.Instance.RecHeroAtAcademy(_buildingId, _heroCollegeInfo.Position);
                // Must run after _exp has its final value for this session, since ShowAddHeroExp
                // reports and then consumes it.
                ShowAddHeroExp();
            }
            else
            {
                MessageBoxInfo info = new MessageBoxInfo()
                {
                    Title = LangUtil.GetString("IDS_Name_BoardTitle_Attention"),
                    Contents = LangUtil.GetString("UI_HeroCollege_TrainingComplete"),
                    ConfirmText = LangUtil.GetString("UI_Button_Sure"),
                    ConfirnAction = StopTrianing,
                    CancelText = LangUtil.GetString("UI_Button_Cancel"),
                    CancelAction = MessageBoxManager.BoxHide
                };
                Singleton<MessageBoxManager>.Instance.Show(info);
            }
        }

        private void StopTrianing()
        {
            PlayerNetManager.Instance.StopHeroAtAcademy(_buildingId, _heroCollegeInfo.Position);
            ShowAddHeroExp();
        }

        /// <summary>
        /// Requires _heroList and _protoHero from SetData's training branch. It walks the level
        /// table from the hero's level, spending _exp per step. E.g. level 3 with 50 exp, level 4
        /// needing 200 and level 5 needing 300, and 500 gained: 150 is spent to reach 4, leaving
        /// 350, then 300 to reach 5, leaving 50. The event then posts level 5.
        /// </summary>
        private void ShowAddHeroExp()
        {
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_HeroCollege_HeroTraining_GetExperience_Tips",
                ((int) _exp).ToString(CultureInfo.InvariantCulture), LangUtil.GetString(_heroList.Name)));
            int level = _protoHero.Level;
            int nowLevelExp;
            while (true)
            {
                HeroLevelData heroLevelData =
                    GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(level + 1);
                // The walk ends at the last level in the table.
                if (heroLevelData == null)
                {
                    break;
                }

                // Only the first step subtracts the exp the hero already has toward the next
                // level.
                if (level == _protoHero.Level)
                {
                    nowLevelExp = heroLevelData.HeroExp - _protoHero.Exp;
                }
                else
                {
                    nowLevelExp = heroLevelData.HeroExp;
                }

                // Strictly greater: an exact match does not count as a level-up.
                if (_exp > nowLevelExp)
                {
                    level += 1;
                    _exp -= nowLevelExp;
                }
                else
                {
                    break;
                }
            }

            // The event is only posted when at least one level was gained.
            if (level > _protoHero.Level)
            {
                Foundation.Common.Utility.SafePostEvent(HeroAcademyView.HeroLevelUpAction, _protoHero, level);
            }
        }

        /// <summary>
        /// Builds the description from the slot's total experience, the per-position bonus and any
        /// building bonus; it is empty when no slot data is set.
        /// </summary>
        private string GetTotalExpContent()
        {
            if (_heroCollegeInfo == null)
            {
                return string.Empty;
            }

            Dictionary<int, PositionEffect> dict =
                GdsManager.Instance.GetGds<GdsPositionEffect>().GetAllItem();
            int posExp = 0;
            foreach (var value in dict.Values)
            {
                // The first entry matching position and quality wins; with no match the bonus
                // stays 0.
                if (value.PositionId == _heroCollegeInfo.Position && value.QualityType == _heroCollegeInfo.Quality)
                {
                    posExp = value.Experience;
                    break;
                }
            }

            string totalExpContent = LangUtil.GetString("IDS_CommanderTraining_Des_Exp", _heroCollegeInfo.TotalExp.ToString(),
                posExp.ToString());
            // Looks the building up by the BuildingId in the slot data, not by _buildingId.
            BuildingInfo building = PlayerModel.PlayerData.GetBuildingInfoById(_heroCollegeInfo.BuildingId);
            if (building != null)
            {
                int effectValue =
                    BuildingManager.GetBuildingBasicEffectValue(PlayerModel.PlayerData,
                        EffectType.EtHerocollegeExp, building.TypeId);
                // Building bonus text is appended only for a positive effect value.
                if (effectValue > 0)
                {
                    totalExpContent = LangUtil.GetString("IDS_CommanderTraining_Des_Exp",
                                          _heroCollegeInfo.TotalExp.ToString(),
                                          posExp.ToString()) + "+" +
                                      LangUtil.GetString("IDS_CommanderTraining_Des_Exp2", effectValue.ToString());
                }
            }

            return totalExpContent;
        }

        private void OnAddHero()
        {
            // Set before posting, so this slot's own handler sees a matching position and keeps
            // it, while every other slot clears its own.
            _selected = true;
            CODWindowManager.Instance.Open(UiViewEnum.HeroAcademySelectView, _buildingId);
            Foundation.Common.Utility.SafePostEvent(PositionSelectAction, _heroCollegeInfo.Position);
        }

        private void OnHeroSelectAction(long heroKeyId)
        {
            // Every slot receives each pick; only the selected one sends it, and the flag stays
            // set afterwards.
            if (_selected)
            {
                PlayerNetManager.Instance.TrainHeroAtAcademy(_buildingId, _heroCollegeInfo.Position, heroKeyId);
            }
        }

        private void OnPositionSelectAction(int position)
        {
            if (_heroCollegeInfo.Position != position)
            {
                _selected = false;
            }
        }

        #endregion

        #region UnityMethod

        /// <summary>
        /// Button listeners are added here and removed in OnDisable.
        /// </summary>
        private void OnEnable()
        {
            UnlockBtn.onClick.AddListener(OnUnlock);
            CompleteBtn.onClick.AddListener(OnStop);
            AddBtn.onClick.AddListener(OnAddHero);
        }

        private void OnDisable()
        {
            UnlockBtn.onClick.RemoveListener(OnUnlock);
            CompleteBtn.onClick.RemoveListener(OnStop);
            AddBtn.onClick.RemoveListener(OnAddHero);
        }

        #endregion
    }
}
