/*
 * Shows a popup with two reward tables for the Strongest Lord activity. Refresh looks up the
 * player's activity info, selects tab 1, fills two string lists from reward config, and shows one
 * table. Each list is filled only while it is empty. The window acts as the data source for both
 * tables: the table views call back for row size and row content, and the content comes from
 * whichever list matches the selected tab. Each row is handed a single "key&value" string built
 * from one rank-reward pair.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class StrongestLordActivityRewardView : Window<ActivityCommonModelView>, TableViewDataSource
    {
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Text DesText;
        [SerializeField] protected Button CloseButton;

        [SerializeField] protected View.Components.CodToggle Toggle1;
        [SerializeField] protected View.Components.CodToggle Toggle2;

        [SerializeField] protected TableView Tab1TableView;
        [SerializeField] protected Transform RewardContent;
        [SerializeField] protected TableView Tab2TableView;
        [SerializeField] protected Transform RewardTotalContent;
        [SerializeField] protected GameObject RewardCell;

        private StrongestLordActivityInfo _activityInfo;
        /// <summary>
        /// Tab 1 rows come from the config at StageConfigId and tab 2 rows from StageEndConfigId.
        /// Because InitData only fills an empty list, later Refresh calls keep the rows already
        /// built.
        /// </summary>
        private List<string> rwawrdList1 = new List<string>();
        private List<string> rwawrdList2 = new List<string>();
        private int _mainTabType;
        /// <summary>
        /// Each table is filled at most once per window instance, so later tab switches only change
        /// which table is visible.
        /// </summary>
        private bool _tog1InitFlag;
        private bool _tog2InitFlag;

        private void Start()
        {
            TitleText.text = LangUtil.GetString("UI_Activity_StrongestLord_RwardTitle");
            Toggle1.SetText(LangUtil.GetString("UI_Activity_StrongestLord_RwardTap1"));
            Toggle2.SetText(LangUtil.GetString("UI_Activity_StrongestLord_RwardTap2"));
            DesText.text = LangUtil.GetString("UI_Activity_StrongestLord_RwardSendTip");
            // Both toggles share one handler, and the handler reads both IsOn states instead of
            // its bool argument.
            Toggle1.onValueChanged = OnTogChange;
            Toggle2.onValueChanged = OnTogChange;
        }

        private void OnEnable()
        {
            CloseButton.onClick.AddListener(OnCloseButtonClick);
        }

        private void OnDisable()
        {
            CloseButton.onClick.RemoveListener(OnCloseButtonClick);
        }

        private void OnCloseButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Toggle2 is tested last, so if both report on, tab 2 wins. The content is redrawn only
        /// when the tab value really changes, so a toggle that fires when switching off does not
        /// rebuild anything.
        /// </summary>
        private void OnTogChange(bool flag)
        {
            int oldMainTabType = this._mainTabType;
            if (Toggle1.IsOn)
            {
                _mainTabType = 1;
            }

            if (Toggle2.IsOn)
            {
                _mainTabType = 2;
            }

            if (_mainTabType != oldMainTabType)
            {
                UpdateContent();
            }
        }

        private void UpdateContent()
        {
            // Both tables are hidden first, so exactly one is visible after the branch below.
            Tab1TableView.gameObject.SetActive(false);
            Tab2TableView.gameObject.SetActive(false);
            
            if (_mainTabType == 1)
            {
                Tab1TableView.gameObject.SetActive(true);
                if (!this._tog1InitFlag)
                {
                    _tog1InitFlag = true;
                    // The row count given here is how many times the table will call
                    // tableCellAtIndex, with idx running from 0 to Count-1.
                    Tab1TableView.UpdateTable(this, RewardCell, this.rwawrdList1.Count);
                }
            }
            else
            {
                Tab2TableView.gameObject.SetActive(true);

                if (!_tog2InitFlag)
                {
                    _tog2InitFlag = true;
                    Tab2TableView.UpdateTable(this, RewardCell, this.rwawrdList2.Count);
                }
            }
        }

        /// <summary>
        /// _activityInfo must be set before InitData reads its config ids. _mainTabType is set to 1
        /// before the toggles, so if OnTogChange is raised it sees no change, and the drawing is
        /// left to the explicit UpdateContent below.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            _activityInfo = Model.Player.PlayerModel.PlayerData.GetActivityDataById<StrongestLordActivityInfo>
                (this.ModelView.ActivityCommonData.ActivityId);

            _mainTabType = 1;
            Toggle1.IsOn = true;
            Toggle2.IsOn = false;
            InitData();
            UpdateContent();
        }

        private void InitData()
        {
            // Each reward pair becomes Key + "&" + Value; for example, a pair (3, 50) becomes
            // "3&50". A missing config item leaves the list empty, and the table then gets zero
            // rows.
            if (rwawrdList1.Count == 0)
            {
                var gdsInfo = GdsManager.Instance.GetGds<Model.Gds.GdsMightiestGeneralList>()
                    .GetItemById(_activityInfo.StageConfigId);

                if (gdsInfo != null)
                {
                    var lst = Foundation.Common.NoObjSingleton<Model.Activity.ActivityManager>.Instance.GetRankRewardList(gdsInfo.PersonalRankReward);
                    foreach (var info in lst)
                    {
                        string str = info.Key + "&" + info.Value;
                        rwawrdList1.Add(str);
                    }
                }
            }

            if (rwawrdList2.Count == 0)
            {
                var gdsInfo = GdsManager.Instance.GetGds<Model.Gds.GdsMightiestGeneralList>()
                    .GetItemById(_activityInfo.StageEndConfigId);

                if (gdsInfo != null)
                {
                    var lst = Foundation.Common.NoObjSingleton<Model.Activity.ActivityManager>.Instance.GetRankRewardList(gdsInfo.PersonalRankReward);
                    foreach (var info in lst)
                    {
                        string str = info.Key + "&" + info.Value;
                        rwawrdList2.Add(str);
                    }
                }
            }
        }

        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {
            // Every row in both tables has the same fixed size, 1080 by 140.
            return new Vector2(1080, 140);
        }
        
        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {
            TableViewItem cell = table.FreeCell(idx);
            // A null cell passes this explicit cast and is returned unchanged without data being
            // set.
            var cell1 = (StrongestLordActivityRewardCell) cell;
            if (cell1 != null)
            {
                // The list is chosen by the current tab, because only the visible table is filled
                // at that moment.
                if (_mainTabType == 1)
                {
                    cell1.SetData(rwawrdList1[idx]);
                }
                else
                {
                    cell1.SetData(rwawrdList2[idx]);
                }
            }

            return cell;
        }
    }
}
