/*
 * Main hospital window: it lists wounded soldiers, tracks how many of each unit the player picked
 * to heal, and keeps the resource cost, the capacity text and the select-all toggle in line with
 * that choice. InitData reads the wounded list from the model view, selects every wounded unit in
 * full, and wires the list's per-unit callback. Each change to the selection updates _mapWillTreat
 * and then calls Refresh. Events from EventHelper reload everything or update the queue area while
 * the window is enabled.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hospital;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
#pragma warning disable CS3003 // Type is not CLS-compliant
namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    /// <summary>
    /// 治疗界面
    /// </summary>
    public class HospitalNewView : Window<HospitalNewModelView>
    {
        /// <summary>
        /// 关闭按钮
        /// </summary>
        [Tooltip("关闭按钮")]
        [SerializeField]
        protected Button BtnBack;


        /// <summary>
        /// 医院容量
        /// </summary>
        [Tooltip("医院容量")]
        [SerializeField]
        protected Text TxtCapacity;

        /// <summary>
        /// 全部选择
        /// </summary>
        [Tooltip("全部选择")]
        [SerializeField]
        protected Toggle TogSelectAll;

        /// <summary>
        /// 伤兵列表
        /// </summary>
        [Tooltip("伤兵列表")]
        [SerializeField]
        protected SoldierWoundedListRect RectSoldierWoundedList;


        /// <summary>
        /// 资源消耗
        /// </summary>
        [Tooltip("资源消耗")]
        [SerializeField]
        protected SoldierTreatResConsumeRect RectSoldierTreatResConsume;


        /// <summary>
        /// 消耗名字
        /// </summary>
        [Tooltip("消耗名字")]
        [SerializeField]
        protected GameObject ResourceTitleTransFrom;

        /// <summary>
        /// 暂无伤兵
        /// </summary>
        [Tooltip("暂无伤兵")]
        [SerializeField]
        protected Transform _objNoWounded;

        /// <summary>
        /// 战士治疗
        /// </summary>
        private Dictionary<int, int> _mapWillTreat;

        /// <summary>
        /// 队列显示
        /// </summary>
        [Tooltip("队列显示")]
        [SerializeField]
        protected SoldierTreatQueRect ObjHospitalQueue;

        /// <summary>
        /// 人口显示
        /// </summary>
        [Tooltip("人口显示")]
        [SerializeField]
        protected GameObject PopulationList;

        /// <summary>
        /// 人口按钮
        /// </summary>
        [Tooltip("人口按钮")]
        [SerializeField]
        protected Button PopulationBtn;
        /// <summary>
        /// 人口按钮
        /// </summary>
        [Tooltip("人口按钮")]
        [SerializeField]
        protected Button PopulationBtn2;
#pragma warning restore CS3003 // Type is not CLS-compliant
        /// <summary>
        /// The map is created before InitData, which clears and refills it.
        /// </summary>
        private void Start()
        {
            _mapWillTreat = new Dictionary<int, int>();
            InitData();
            BtnBack.onClick.AddListener(() =>
            {
                Close(WindowAni.CloseAniNone);
            });
            // Tags the close button as a back button.
            BtnBack.tag = "BackBtn";
            TogSelectAll.onValueChanged.AddListener(OnChangeSelectAll);
            PopulationBtn.onClick.AddListener(OnTotalArmyBtnClick);
            PopulationBtn2.onClick.AddListener(OnTotalArmyBtnClick);
        }

        /// <summary>
        /// Each press of either population button flips the population panel between shown and
        /// hidden.
        /// </summary>
        private void OnTotalArmyBtnClick()
        {
            PopulationList.SetActive(!PopulationList.activeSelf);
        }

        /// <summary>
        /// 选择回调
        /// </summary>
        private void OnChangeSelectAll(bool all)
        {
            // Passes the toggle state to the wounded list, which applies it to every row.
            RectSoldierWoundedList.OnSelectAll(all);
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        protected void InitData()
        {
            var hospitalSoldierCount = PlayerModel.PlayerData.HospitalSoldierNum;
            // The "no wounded" marker shows only when the hospital soldier count is zero.
            _objNoWounded.gameObject.SetActive(hospitalSoldierCount == 0);
            var mapArmy = ModelView.GetAllList();
            RefreshWillTreat(mapArmy);
            // The callback is set before SetData, so that changes made while the list fills reach
            // this view.
            RectSoldierWoundedList.OnSelectedTreatSoldier = OnSelectTreatSoldier;
            RectSoldierWoundedList.SetData(mapArmy, TogSelectAll.isOn);
            // Passes null to the queue display.
            ObjHospitalQueue.SetData(null);
            Refresh();
        }

        #region 数据刷新
        /// <summary>
        /// 刷新将会治疗的士兵
        /// </summary>
        protected void RefreshWillTreat(Dictionary<int, ArmyInfo> armyInfos)
        {
            // Rebuilt from scratch: every unit with a positive count is selected in full; null
            // entries and zero counts are skipped.
            _mapWillTreat.Clear();
            foreach (var info in armyInfos)
            {
                if (info.Value == null)
                {
                    continue;
                }

                if (info.Value.Count <= 0)
                {
                    continue;
                }

                // Dictionary.Add throws if two entries carry the same ArmyId.
                _mapWillTreat.Add(info.Value.ArmyId, info.Value.Count);   
            }
           
        }


        /// <summary>
        /// 单选治疗兵种Call
        /// </summary>
        private void OnSelectTreatSoldier(ArmyInfo info, int count)
        {
            // Inserts or overwrites the picked count for this unit; a count of zero is kept as an
            // entry, not removed.
            if (_mapWillTreat.ContainsKey(info.ArmyId))
            {
                _mapWillTreat[info.ArmyId] = count;
            }
            else
            {
                _mapWillTreat.Add(info.ArmyId, count);
            }

            Refresh();
        }


        /// <summary>
        /// 刷新
        /// </summary>
        private void Refresh()
        {
            // Cost is updated before capacity, and both read the same _mapWillTreat.
            UpdateConsume();
            UpdateCapacity();
        }

        /// <summary>
        /// 刷新医院容量
        /// </summary>
        private void UpdateCapacity()
        {
            // Compares the sum of picked counts with all soldiers in hospital: 120 of 120 turns
            // the toggle on, 100 of 120 turns it off.
            long all = PlayerModel.PlayerData.HospitalSoldierNum;
            long selected = 0;
            foreach (var csi in _mapWillTreat)
            {
                selected += csi.Value;
            }

            if (TogSelectAll != null)
            {
                // Listeners are removed while isOn is set, so this change does not call
                // OnChangeSelectAll and reset the list's choices; note that RemoveAllListeners
                // also drops any other listener added in code.
                TogSelectAll.onValueChanged.RemoveAllListeners();
                TogSelectAll.isOn = selected == all;
                TogSelectAll.onValueChanged.AddListener(OnChangeSelectAll);
            }

            if (TxtCapacity != null)
            {
                // Shows soldiers in hospital over capacity, e.g. "120/500".
                TxtCapacity.text = string.Format("{0}/{1}", all, ModelView.GetHospitalCapacity());
            }
        }

        /// <summary>
        /// 更新资源消耗
        /// </summary>
        private void UpdateConsume()
        {
            if ((RectSoldierTreatResConsume != null))
            {
                // Hands the whole selection map to the cost panel, which works out what it
                // consumes.
                RectSoldierTreatResConsume.OnTreatGroupChange(_mapWillTreat);
            }
        }

        #endregion ------ 数据刷新

        #region 事件
        /// <summary>
        /// 治疗列队更新
        /// </summary>
        private void HospitalQueueUpdate(Dictionary<long, HospitalQueueInfo> obj)
        {
            // The queue display and the resource title take turns: the queue shows while any
            // treatment queue is left, the title when none is.
            ObjHospitalQueue.gameObject.SetActive(ModelView.NumLeftTreatQue > 0);
            ResourceTitleTransFrom.SetActive(ModelView.NumLeftTreatQue <= 0);
            ObjHospitalQueue.SetData(null);
        }

        /// <summary>
        /// 治疗信息更新
        /// </summary>
        private void HospitalInfoUpdate(Dictionary<int, ArmyInfo> obj)
        {
            // Any change to the hospital list reloads the whole selection, dropping the player's
            // partial picks.
            InitData();
        }
        #endregion 事件

        /// <summary>
        /// Paired with OnDisable, so the handlers are attached only while the window is enabled and
        /// never twice.
        /// </summary>
        public void OnEnable()
        {
            EventHelper.InitHospitalQueueListAction += HospitalQueueUpdate;
            EventHelper.InitHospitalListAction += HospitalInfoUpdate;
        }

        public void OnDisable()
        {
            EventHelper.InitHospitalQueueListAction -= HospitalQueueUpdate;
            EventHelper.InitHospitalListAction -= HospitalInfoUpdate;
        }

        /// <summary>
        /// Required by the Window base class; this view refreshes through its own private Refresh
        /// instead.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {}
    }
}
