/*
 * Drives one row of the wounded-soldier list for a single army: a slider picks how many soldiers
 * to act on, with +1/−1, Max and Min buttons and a dismiss button that asks for confirmation.
 * SetArmyInfo has to run before Start, because Start reads the stored army to fill in the name,
 * level and icon. Every slider change goes through OnChangeBarNum. That method reports the army
 * and the chosen count to OnSelectedTreatSoldier and then refreshes the count texts.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    public class SoldierTreatRect : MonoBehaviour
    {
        [Tooltip("进度条")] [SerializeField] protected Slider BarNum;
        [Tooltip("增加数量")] [SerializeField] protected Button BtnAddNum;
        [Tooltip("减少数量")] [SerializeField] protected Button BtnSubNum;
        [Tooltip("遣散士兵")] [SerializeField] protected Button BtnSendAway;
        [Tooltip("士兵名称")] [SerializeField] protected Text TxtName;
        [Tooltip("士兵等级")] [SerializeField] protected Text TxtLevel;
        [Tooltip("士兵当前数量")] [SerializeField] protected Text TxtNumCur;
        [Tooltip("士兵总数量")] [SerializeField] protected Text TxtNumAll;
        [Tooltip("最小治疗数量")] [SerializeField] protected Text MinNumTxt;
        [Tooltip("士兵Icon")] [SerializeField] protected Image ImgIcon;
        [Tooltip("Max按钮")] [SerializeField] protected Button MaxBtn;
        [Tooltip("Min按钮")] [SerializeField] protected Button MinBtn;
        /// <summary>
        /// Callback raised on every slider change with this row's army and the chosen count; the
        /// owning list assigns it.
        /// </summary>
        public OnSelectTreatSoldier OnSelectedTreatSoldier = null;
        private ArmyInfo _dataArmyInfo;

        /// <summary>
        /// Stores the army and resizes the slider to the range 0..Count; the slider value itself is
        /// left for Select or the user to set.
        /// </summary>
        public void SetArmyInfo(ArmyInfo armyInfo)
        {
            _dataArmyInfo = armyInfo;
            if (BarNum != null)
            {
                BarNum.minValue = 0;
                BarNum.maxValue = _dataArmyInfo.Count;
            }

        }

        /// <summary>
        /// Sets the slider to the full count or to 0. OnChangeBarNum is then called directly,
        /// because a Unity slider raises no change event when it is set to the value it already
        /// holds.
        /// </summary>
        public void Select(bool all)
        {

            BarNum.value = all ? _dataArmyInfo.Count : 0;
            OnChangeBarNum(BarNum.value);
        }
        // Use this for initialization
        void Start()
        {
            // From here on, every value change, whether from buttons or dragging, reaches the
            // selection callback and RefreshData.
            BarNum.onValueChanged.AddListener(OnChangeBarNum);

            BtnSubNum.onClick.AddListener(() =>
            {
                // The slider clamps to its range, so −1 at 0 stays at 0 and +1 at Count stays at
                // Count.
                BarNum.value--;
                BtnSendAway.interactable = BarNum.value > 0f;
            });

            BtnAddNum.onClick.AddListener(() =>
            {
                BarNum.value++;
                BtnSendAway.interactable = BarNum.value > 0f;
            });

            BtnSendAway.onClick.AddListener(() =>
            {
                // A count of 0 has nothing to dismiss, so no confirmation is shown.
                if (BarNum.value <= 0)
                {
                    return;
                }

                MessageBoxUtils.ShowMessageBox(LangUtil.GetString("UI_Message_Text_Dismiss"), () =>
                {
                    // The float slider value is truncated to an int for the request.
                    PlayerNetManager.ReqDimissedSoldier(_dataArmyInfo.ArmyId, (int)BarNum.value);
                }, null, string.Empty);
            });

            var armsDataGds = GdsManager.Instance.GetGds<GdsArmsData>();
            var armsData = armsDataGds.GetItemById(_dataArmyInfo.ArmyId);
            // If the army has no config entry, the method stops here, so the name, icon, Max and
            // Min setup below are all skipped.
            if (armsData == null)
            {
                return;
            }

            if (TxtName != null)
            {

                if (TxtLevel != null)
                {
                    // The level is the last two digits of the config id, e.g. id 10305 gives
                    // "Lv.5".
                    TxtLevel.text = $"Lv.{armsData.Id % 100}";
                    TxtName.text = LangUtil.GetString(armsData.Name);

                }
                else
                {
                    // A prefab without a separate level text shows the level and the name together
                    // in the name text.
                    TxtName.text = $"Lv.{armsData.Id % 100} {LangUtil.GetString(armsData.Name)}";
                }
            }

            if (ImgIcon != null)
            {
                ImgIcon.sprite = CODUtil.GetSpriteByName(armsData.IconS, CODUtil.DefaultItemIcon);
            }

            MaxBtn.onClick.AddListener(() =>
            {
                BarNum.value = _dataArmyInfo.Count;
                // The text is also set directly, but the slider's change event rewrites it through
                // RefreshData whenever the value actually changes.
                TxtNumCur.text = CommonUtils.Num_K(_dataArmyInfo.Count);

            });
            MinBtn.onClick.AddListener(() =>
            {
                // Min means one soldier, not the slider's minimum of 0.
                BarNum.value = 1;
                TxtNumCur.text = "1";

            });

        }

        /// <summary>
        /// Refreshes the texts for the chosen count. It enables the dismiss button for any count of
        /// 0 or more; the dismiss handler itself ignores 0.
        /// </summary>
        private void RefreshData(int current)
        {
            if (TxtNumCur != null)
            {
                TxtNumCur.text = CommonUtils.Num_K(current);
            }

            if (TxtNumAll != null)
            {
                TxtNumAll.text = CommonUtils.Num_K(_dataArmyInfo.Count);
            }

            if (BtnSendAway != null)
            {
                BtnSendAway.interactable = current >= 0;
            }

            if (MinNumTxt != null)
            {
                MinNumTxt.text = "1";
            }
        }

        /// <summary>
        /// Truncates the slider's float to an int before notifying the listener, then redraws.
        /// </summary>
        private void OnChangeBarNum(float arg0)
        {
            if (OnSelectedTreatSoldier != null)
            {
                OnSelectedTreatSoldier(_dataArmyInfo, (int)arg0);
            }
            RefreshData((int)arg0);
        }
    }
}
