/*
 * Lets the player choose amounts of four resources on sliders and send a march that puts them
 * into, or takes them out of, an alliance warehouse at a map tile. The owning view sets it up by
 * calling SetTotal, SetTarget and SetAddOrMinue. SetTotal fills the daily allowance that the
 * slider handlers read in put-in mode. SetAddOrMinue picks the mode, the slider maximums and which
 * action button is visible. Pressing the visible button packs the slider values into a map keyed 1
 * to 4, starts the march and posts the view's close action; the tear-down button only posts the
 * view's teardown confirmation action.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceBuildingDetailDepotRect : MonoBehaviour
    {
        // ========= put in btn 
        [SerializeField]
        protected CodOriginalButton PutInBtn;
        //------------ get out btn
        [SerializeField]
        protected CodOriginalButton GetOutBtn;
        //------------ pull down
        [SerializeField]
        protected CodOriginalButton TearDownBtn;

        [SerializeField, Header("总量")]
        protected Text TotalTxt;

        [SerializeField, Header("单日总量")]
        protected Text DayTxt;

        [SerializeField]
        protected Text Txt1;

        [SerializeField]
        protected Text Txt2;

        [SerializeField]
        protected Text Txt3;

        [SerializeField]
        protected Text Txt4;

        [SerializeField]
        protected CodSlider Bar1;

        [SerializeField]
        protected CodSlider Bar2;

        [SerializeField]
        protected CodSlider Bar3;

        [SerializeField]
        protected CodSlider Bar4;

        /// <summary>
        /// True in put-in mode; only then do the slider handlers cap the combined amount at
        /// _youCanMax.
        /// </summary>
        private bool _isAdd;
        /// <summary>
        /// Warehouse capacity passed to SetTotal and shown in TotalTxt.
        /// </summary>
        private long _totalMax;
        /// <summary>
        /// Today's limit from SetTotal: the smaller of the daily allowance and the capacity still
        /// free.
        /// </summary>
        private long _todayMax;

        /// <summary>
        /// What is left of today's limit after today's use. It can be zero or negative, and then
        /// any slider moved in put-in mode is set back to 0.
        /// </summary>
        private long _youCanMax;

        /// <summary>
        /// Tile the march is sent to, stored by SetTarget.
        /// </summary>
        private TileCoordinate _target;

        #region Unity

        /// <summary>
        /// Handlers are added here and removed in OnDisable as the same set, so each enable leaves
        /// exactly one subscription per control.
        /// </summary>
        private void OnEnable()
        {
            PutInBtn.onValueChanged += OnPutInClick;
            GetOutBtn.onValueChanged += OnGetOutClick;
            TearDownBtn.onValueChanged += OnTearDownClick;

            Bar1.onValueChanged += OnBar1ValueChange;
            Bar2.onValueChanged += OnBar2ValueChange;
            Bar3.onValueChanged += OnBar3ValueChange;
            Bar4.onValueChanged += OnBar4ValueChange;
        }

        private void OnDisable()
        {
            PutInBtn.onValueChanged -= OnPutInClick;
            GetOutBtn.onValueChanged -= OnGetOutClick;
            TearDownBtn.onValueChanged -= OnTearDownClick;

            Bar1.onValueChanged -= OnBar1ValueChange;
            Bar2.onValueChanged -= OnBar2ValueChange;
            Bar3.onValueChanged -= OnBar3ValueChange;
            Bar4.onValueChanged -= OnBar4ValueChange;
        }

        #endregion

        #region on Click

        private void OnPutInClick()
        {
            Send(MarchAction.AllianceWarehouseSend);
        }

        private void OnGetOutClick()
        {            
            Send(MarchAction.AllianceWarehouseGet);
        }

        /// <summary>
        /// Stops with a tip when every slider is below 1. The long casts below drop any fractional
        /// part, so such values would all be sent as 0.
        /// </summary>
        private void Send(MarchAction mach)
        {
            if (Bar1.BarValue < 1 && Bar2.BarValue < 1 && Bar3.BarValue < 1 && Bar4.BarValue < 1)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Building_Warehouse_No_Resource"));
                return;
            }

            // Keys 1 to 4 follow the slider order; a slider left at 0 is still sent, with amount
            // 0.
            MapField<int, long> res = new MapField<int, long>();
            res.Add(1, (long)Bar1.BarValue);
            res.Add(2, (long)Bar2.BarValue);
            res.Add(3, (long)Bar3.BarValue);
            res.Add(4, (long)Bar4.BarValue);

            // The march goes to the tile set through SetTarget, so that must be called before
            // either button is usable.
            RequestNetManager.StartMarch(_target, mach, new List<long>() { }, new Dictionary<int, int>() { }, 0, 0, res);
            // The view subscribes OnBackClick to CloseAct, so sending the march also closes the
            // detail window.
            Utility.SafePostEvent(AllianceBuildingDetailView.CloseAct);
        }

        private void OnTearDownClick()
        {
            Utility.SafePostEvent(AllianceBuildingDetailView.TearSureAct);
        }

        #endregion

        /// <summary>
        /// Sum of the four sliders, each truncated to a whole number; the put-in clamp compares
        /// this sum with _youCanMax.
        /// </summary>
        private long GetTotal()
        {
            long num = (long)Bar1.BarValue;
            num += (long)Bar2.BarValue;
            num += (long)Bar3.BarValue;
            num += (long)Bar4.BarValue;
            return num;
        }

        /// <summary>
        /// In put-in mode, if the new total exceeds today's allowance, this slider is cut to
        /// whatever the other three leave, never below 0. Example: _youCanMax is 1000, the other
        /// sliders are 300, 200 and 0, and this one is dragged to 800. The total is 1300, which is
        /// more than 1000, so this slider becomes 1000 - 500 = 500. Take-out mode applies no cap
        /// beyond BarMax.
        /// </summary>
        private void OnBar1ValueChange()
        {
            long num = GetTotal();
            if (_isAdd)
            {
                if (num > _youCanMax)
                {
                    long d = _youCanMax - (long)Bar2.BarValue - (long)Bar3.BarValue - (long)Bar4.BarValue;
                    Bar1.BarValue = d > 0 ? d : 0;
                }
            }
        }

        /// <summary>
        /// Same clamp as OnBar1ValueChange, applied to the second slider against the other three.
        /// </summary>
        private void OnBar2ValueChange()
        {
            long num = GetTotal();
            if (_isAdd)
            {
                if (num > _youCanMax)
                {
                    long d = _youCanMax - (long)Bar1.BarValue - (long)Bar3.BarValue - (long)Bar4.BarValue;
                    Bar2.BarValue = d > 0 ? d : 0;
                }
            }

        }

        /// <summary>
        /// Same clamp as OnBar1ValueChange, applied to the third slider.
        /// </summary>
        private void OnBar3ValueChange()
        {
            long num = GetTotal();
            if (_isAdd)
            {
                if (num > _youCanMax)
                {
                    long d = _youCanMax - (long)Bar1.BarValue - (long)Bar2.BarValue - (long)Bar4.BarValue;
                    Bar3.BarValue = d > 0 ? d : 0;
                }
            }

        }

        /// <summary>
        /// Same clamp as OnBar1ValueChange, applied to the fourth slider.
        /// </summary>
        private void OnBar4ValueChange()
        {
            long num = GetTotal();
            if (_isAdd)
            {
                if (num > _youCanMax)
                {
                    long d = _youCanMax - (long)Bar1.BarValue - (long)Bar2.BarValue - (long)Bar3.BarValue;
                    Bar4.BarValue = d > 0 ? d : 0;
                }
            }
        }

        /// <summary>
        /// Stores the tile only; nothing is redrawn.
        /// </summary>
        public void SetTarget(TileCoordinate value)
        {
            _target = value;
        }

        /// <summary>
        /// Computes today's put-in limit from setting 1 and the player's data, then updates both
        /// labels. The daily allowance is WarehouseDailySave plus command centre level times
        /// WarehouseDailyBoost, or 0 when setting 1 is missing. Example: save 5000, boost 500 and
        /// level 10 give 10000. With capacity 50000 and 45000 already stored, the free space is
        /// 5000, so _todayMax is 5000.
        /// </summary>
        public void SetTotal(long value)
        {
            _totalMax = value;

            int max = 0;
            UFramework.Setting gobal = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            if (gobal != null)
            {
                max = gobal.WarehouseDailySave + PlayerModel.PlayerData.GetBuildingLevelByTypeId((int)BuildingType.CommandCenter) * gobal.WarehouseDailyBoost;
            }

            // Keeps the smaller of the daily allowance and the free capacity, with both values
            // handled as int.
            max = (int)(_totalMax - PlayerModel.PlayerData.GetWareHouseStoredNum()) > max ? max : (int)(_totalMax - PlayerModel.PlayerData.GetWareHouseStoredNum());

            _todayMax = max;
            long todayUsed = PlayerModel.PlayerData.AllianceTodayResource;
            // Resources already put in today count against today's limit.
            _youCanMax = _todayMax - todayUsed;

            DayTxt.text = CommonUtils.Num_K(todayUsed) + "/" + CommonUtils.Num_K(_todayMax);
            TotalTxt.text = CommonUtils.Num_K(_totalMax);
        }

        /// <summary>
        /// True selects put-in: each slider ranges over the player's own stock of that resource.
        /// False selects take-out: each slider ranges over the alliance warehouse stock of that
        /// resource. In both modes every slider is reset to 0.
        /// </summary>
        public void SetAddOrMinue(bool value)
        {
            _isAdd = value;
            if (_isAdd)
            {
              
                PutInBtn.transform.parent.gameObject.SetActive(true);
                GetOutBtn.transform.parent.gameObject.SetActive(false);
                Bar1.BarMax = PlayerModel.PlayerData.Can;
                Bar2.BarMax = PlayerModel.PlayerData.Steel;
                Bar3.BarMax = PlayerModel.PlayerData.Oil;
                Bar4.BarMax = PlayerModel.PlayerData.Tombarthite;
                Bar1.BarValue = 0;
                Bar2.BarValue = 0;
                Bar3.BarValue = 0;
                Bar4.BarValue = 0;
                Bar1.interactable = true;
                Bar2.interactable = true;
                Bar3.interactable = true;
                Bar4.interactable = true;
                Txt1.text = CommonUtils.Num_K(PlayerModel.PlayerData.Can) + string.Empty;
                Txt2.text = CommonUtils.Num_K(PlayerModel.PlayerData.Steel) + string.Empty;
                Txt3.text = CommonUtils.Num_K(PlayerModel.PlayerData.Oil) + string.Empty;
                Txt4.text = CommonUtils.Num_K(PlayerModel.PlayerData.Tombarthite) + string.Empty;
            }
            else
            {
                PutInBtn.transform.parent.gameObject.SetActive(false);
                GetOutBtn.transform.parent.gameObject.SetActive(true);

                long can = PlayerModel.PlayerData.GetAllianceWareCountByType(ResourceType.Can);
                // An empty or negative warehouse stock locks the slider at 0 with a maximum of 1
                // and shows 0. The other three resources follow the same pattern.
                if (can <= 0)
                {
                    Bar1.BarMax = 1;
                    Bar1.BarValue = 0;
                    Bar1.interactable = false;
                    Txt1.text = "0";
                }
                else
                {
                    Bar1.BarMax = can;
                    Bar1.BarValue = 0;
                    Bar1.interactable = true;
                    Txt1.text = CommonUtils.Num_K(can);
                }

                can = PlayerModel.PlayerData.GetAllianceWareCountByType(ResourceType.Steel);
                if (can <= 0)
                {
                    Bar2.BarMax = 1;
                    Bar2.BarValue = 0;
                    Bar2.interactable = false;
                    Txt2.text = "0";
                }
                else
                {
                    Bar2.BarMax = can;
                    Bar2.BarValue = 0;
                    Bar2.interactable = true;
                    Txt2.text = CommonUtils.Num_K(can);
                }

                can = PlayerModel.PlayerData.GetAllianceWareCountByType(ResourceType.Oil);
                if (can <= 0)
                {
                    Bar3.BarMax = 1;
                    Bar3.BarValue = 0;
                    Bar3.interactable = false;
                    Txt3.text = "0";
                }
                else
                {
                    Bar3.BarMax = can;
                    Bar3.BarValue = 0;
                    Bar3.interactable = true;
                    Txt3.text = CommonUtils.Num_K(can);
                }

                can = PlayerModel.PlayerData.GetAllianceWareCountByType(ResourceType.Tombarthite);
                if (can <= 0)
                {
                    Bar4.BarMax = 1;
                    Bar4.BarValue = 0;
                    Bar4.interactable = false;
                    Txt4.text = "0";
                }
                else
                {
                    Bar4.BarMax = can;
                    Bar4.BarValue = 0;
                    Bar4.interactable = true;
                    Txt4.text = CommonUtils.Num_K(can);
                }
            }
        }
    }
}
