/*
 * Runs the alliance treasure window with three tabs: the player's unopened treasures, the opened
 * ones, and help entries. A toggle change shows the matching board and calls RefreshView, which
 * rebuilds only the visible board from PlayerModel.PlayerData and then updates red points,
 * remaining counts and the refresh cost. Enabling the window subscribes to the toggles and to
 * AllianceTreasureUpdataAction and asks the server for treasure data. Update shows the countdown
 * to the next automatic refresh every frame.
 */
using System.Collections.Generic;
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RedPoint;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;
using Assets.CustomAssets.Scripts.View.Components;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceTreasureView : Window<AllianceTreasureModelView>
    {
        [SerializeField] protected Button CloseBtn;
        [SerializeField] protected Button RefreshBtn;
        [SerializeField] protected CodToggle MyTreasureTog;
        [SerializeField] protected CodToggle OpeningTog;
        [SerializeField] protected CodToggle HelpTog;
        [SerializeField] protected Transform MyTreasureBoard;
        [SerializeField] protected Transform OpeningBoard;
        [SerializeField] protected Transform HelpBoard;
        [SerializeField] protected Transform RefreshCostTrans;

        [SerializeField] protected ScrollRect MyTreasureScrol;
        [SerializeField] protected ScrollRect OpeningScrol;
        [SerializeField] protected ScrollRect HelpScrol;

        [SerializeField] protected Text RefreshTime;
        [SerializeField] protected Text RefreshCost;
        [SerializeField] protected Text RemainOpenTimes;
        [SerializeField] protected Text RemainHelpTimes;
        [SerializeField] protected Text NoBoxTipsText;

        [SerializeField] protected AllianceTreasureCell Rect;
        [SerializeField] protected AllianceTreasureHelpCell HelpRect;

        [SerializeField] protected AllianceTreasureBoard UNOpenBoard;
        [SerializeField] protected AllianceTreasureBoard WaitOpenBoard;
        [SerializeField] protected AllianceTreasureHelpBoard CanHelpBoard;

        /// <summary>
        /// Automatic refresh interval in seconds, read once in Awake. Update multiplies it by 1000
        /// to compare it with millisecond server time.
        /// </summary>
        private long _refreshInterval;
        /// <summary>
        /// Cost of the next manual refresh, set by RefreshTimes, where zero means the refresh is
        /// free.
        /// </summary>
        private int _refreshGold;

        /// <summary>
        /// Id lists handed to the boards. Each is cleared and refilled on refresh, and the board
        /// keeps the same list instance.
        /// </summary>
        private readonly List<long> _myTreasureList = new List<long>();
        private readonly List<long> _openingList = new List<long>();
        private readonly List<long> _helpList = new List<long>();

        private void Awake()
        {
            UFramework.Setting setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            _refreshInterval = setting.AllianceTreasureRefreshDuration;
        }

        void Start()
        {
            CloseBtn.onClick.AddListener(OnCloseClick);
            RefreshBtn.onClick.AddListener(OnRefreshClick);
        }

        void OnEnable()
        {
            MyTreasureTog.onValueChanged += OnValueChanged;
            OpeningTog.onValueChanged += OnValueChanged;
            HelpTog.onValueChanged += OnValueChanged;
            EventHelper.AllianceTreasureUpdataAction += RefreshView;
            // Fresh data is asked for each time the window is enabled.
            PlayerNetManager.RequestAllianceTreasureData();
        }

        void OnDisable()
        {
            EventHelper.AllianceTreasureUpdataAction -= RefreshView;
            MyTreasureTog.onValueChanged -= OnValueChanged;
            OpeningTog.onValueChanged -= OnValueChanged;
            HelpTog.onValueChanged -= OnValueChanged;
        }

        /// <summary>
        /// The argument is ignored, and each board follows its own toggle's current state, so one
        /// handler serves all three toggles.
        /// </summary>
        private void OnValueChanged(bool ison)
        {
            MyTreasureBoard.gameObject.SetActive(MyTreasureTog.IsOn);
            OpeningBoard.gameObject.SetActive(OpeningTog.IsOn);
            HelpBoard.gameObject.SetActive(HelpTog.IsOn);

            RefreshView();
        }

        private void RefreshView()
        {
            // Hidden boards are skipped and get rebuilt when their tab is shown, because switching
            // tabs calls RefreshView again.
            if (MyTreasureBoard.gameObject.activeSelf)
            {
                RefreshMyTreasureView();
            }

            if (OpeningBoard.gameObject.activeSelf)
            {
                RefreshOpeningView();
            }

            if (HelpBoard.gameObject.activeSelf)
            {
                RefreshHelpView();
            }

            OnCheckRed();

            RefreshTimes();
        }

        private void OnCheckRed()
        {
            // Each red point is lit when the count for its tab is above zero.
            OpeningTog.SetRedPoint(RedPointManager.Instance.GetAllianceTreasureCanGainNum() > 0);
            HelpTog.SetRedPoint(RedPointManager.Instance.GetAllianceTreasureHelpCanGainNum() > 0);
        }

        private void OnCloseClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnRefreshClick()
        {
            // Blocks the request only when the refresh costs gold and the player's CODPoint is
            // below that cost. A free refresh is always sent.
            if (_refreshGold > 0 && PlayerModel.PlayerData.CODPoint < _refreshGold)
            {
                MessageBoxInfo boxInfo = new MessageBoxInfo();
                boxInfo.Contents = LangUtil.GetString("UI_Message_Text_Gold_Buy");
                boxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                boxInfo.ConfirnAction = Confirm;
                MessageBoxManager.Instance.Show(boxInfo);
            }
            else
            {
                PlayerNetManager.RequestRefreshAllianceTreasure();
            }
        }

        private void Confirm()
        {
        }

        private void RefreshMyTreasureView()
        {
            _myTreasureList.Clear();
            foreach (var obj in PlayerModel.PlayerData.AllianceTreasures)
            {
                // Each treasure lands in exactly one of the unopened or opened lists, split by its
                // Open flag.
                if (!obj.Value.Open)
                {
                    _myTreasureList.Add(obj.Key);
                }
            }

            UNOpenBoard.SetData(_myTreasureList);
        }

        private void RefreshOpeningView()
        {
            _openingList.Clear();

            foreach (var obj in PlayerModel.PlayerData.AllianceTreasures)
            {
                if (obj.Value.Open)
                {
                    _openingList.Add(obj.Key);
                }
            }

            WaitOpenBoard.SetData(_openingList);
        }

        private void RefreshHelpView()
        {
            GenSortHelpItem();

            CanHelpBoard.SetData(_helpList);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // The framework's refresh reuses the toggle handler, so the passed info is ignored.
            OnValueChanged(false);
        }

        private void RefreshTimes()
        {
            RemainHelpTimes.text = LangUtil.GetString("IDS_Alliance_Chest_Help_Left",
                PlayerModel.PlayerData.AllianceTreasureRemainHelpTimes.ToString());
            RemainOpenTimes.text = LangUtil.GetString("IDS_Alliance_Chest_Today_Limit",
                PlayerModel.PlayerData.AllianceTreasureRemainOpenTimes.ToString());

            UFramework.Setting setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            int freeUpdate = setting.AllianceTreasureFreeRefresh;
            int updateCount = PlayerModel.PlayerData.AllianceTreasureRefreshTimes;
            // Refreshes beyond the free allowance are paid, and the cost scales with how many
            // there are. With 3 free, 5 done and a unit cost of 50, paid is 2 and the next refresh
            // costs 100.
            int paidUpdate = (updateCount - freeUpdate);
            if (paidUpdate > 0)
            {
                _refreshGold = setting.AllianceTreasureRefreshCost * paidUpdate;
                RefreshCost.text = _refreshGold.ToString();
                RefreshCostTrans.gameObject.SetActive(true);
            }
            else
            {
                _refreshGold = 0;
                RefreshCost.text = string.Empty;
                RefreshCostTrans.gameObject.SetActive(false);
            }


            // The refresh timer and button belong to the unopened tab only.
            RefreshTime.gameObject.SetActive(MyTreasureTog.IsOn);
            RefreshBtn.gameObject.SetActive(MyTreasureTog.IsOn);

            if (NoBoxTipsText != null)
            {
                // Reads the list as last built. It is shown only while that tab is on, when
                // RefreshView has just rebuilt it.
                NoBoxTipsText.gameObject.SetActive(MyTreasureTog.IsOn && _myTreasureList.Count == 0);
            }
        }

        private void Update()
        {
            var time = Utility.GetServerTime();
            long preRefreshTime = PlayerModel.PlayerData.AllianceTreasureLastRefreshTime;
            // Milliseconds left until the next automatic refresh, floored at zero. An interval of
            // 3600 with 600,000 ms already passed leaves 3,000,000 ms, which shows as 3000
            // seconds.
            long remain = preRefreshTime + _refreshInterval * 1000 - time;
            remain = System.Math.Max(remain, 0);
            RefreshTime.text = LangUtil.GetString("IDS_Alliance_Chest_Auto_Refresh",
                Utility.FormatTimeFromSeconds((int) (remain / 1000)));
        }

        /// <summary>
        /// Builds the help list with entries that already have a helper first, in dictionary order,
        /// followed by the unhelped ones sorted by treasure quality.
        /// </summary>
        private void GenSortHelpItem()
        {
            _helpList.Clear();
            var list = new List<AllianceTreasureHelpInfo>();
            foreach (var info in PlayerModel.PlayerData.AllianceTreasureHelps.Values)
            {
                if (info.HelpPlayerId > 0)
                {
                    _helpList.Add(info.Id);
                }
                else
                {
                    list.Add(info);
                }
            }

            list.Sort(SortHelpItem);

            foreach (var info in list)
            {
                _helpList.Add(info.Id);
            }
        }

        /// <summary>
        /// Puts higher quality before lower by returning 1 when the first entry is lower. Equal
        /// qualities return 0, and List.Sort does not keep their order.
        /// </summary>
        private int SortHelpItem(AllianceTreasureHelpInfo a1, AllianceTreasureHelpInfo a2)
        {
            Treasure t1 = GdsManager.Instance.GetGds<GdsTreasure>().GetItemById(a1.TreasureConfigId);
            Treasure t2 = GdsManager.Instance.GetGds<GdsTreasure>().GetItemById(a2.TreasureConfigId);
            if (t1.Quality < t2.Quality)
                return 1;
            if (t1.Quality > t2.Quality)
                return -1;

            return 0;
        }
    }
}
