/*
 * Lists the radar's march entries in a TableView and offers buttons to go back, ignore all
 * entries, or ask for help. OnEnable wires the buttons and the radar-update event, then loads the
 * list from RadarManager. Each update event reloads that list from RadarManager instead of using
 * the list the event passes in. Start fills the title with the current radar level. OnDisable
 * unhooks everything that OnEnable added.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using Assets.CustomAssets.Scripts.ModelView.Ui.RadarModelView;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using COD;

namespace Assets.CustomAssets.Scripts.View.Ui.RadarView
{
    public class RadarView : Window<RadarModelView>, TableViewDataSource
    {
        //雷达等级
        [SerializeField] protected Text TileText;
        //雷达队列
        [SerializeField] protected TableView RadarTableView;
        /// <summary>
        /// Prefab for each table row; tableCellAtIndex casts the pooled cell to RadarMarchCell.
        /// </summary>
        [SerializeField] protected GameObject RadarMarchCell;
        //按钮
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Button IgnoreButton;
        [SerializeField] protected Text IgnoreText;
        [SerializeField] protected Button AskHelpButton;
        [SerializeField] protected Text AskHelpText;

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackButtonClick);
            IgnoreButton.onClick.AddListener(OnIgnoreButtonClick);
            AskHelpButton.onClick.AddListener(OnAskHelpButtonClick);
            // The event is static, so the unsubscribe in OnDisable is what keeps a hidden window
            // from reloading its list.
            EventHelper.UpdateRadarInfoAction += RadarInfoUpdate;
            ShowRadarList();
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            IgnoreButton.onClick.RemoveListener(OnIgnoreButtonClick);
            AskHelpButton.onClick.RemoveListener(OnAskHelpButtonClick);
            EventHelper.UpdateRadarInfoAction -= RadarInfoUpdate;
            
        }

        public void Start()
        {
            // The level is read once in Start, so the title is not refreshed by later radar
            // updates.
            int level = RadarManager.Instance.GetRadarCurrentLevel();
            TileText.text = LangUtil.GetString("UI_Radar_Name_Radar",new []{level.ToString()});
            IgnoreText.text = LangUtil.GetString("UI_Radar_Button_Radar_Ignore_All");
            AskHelpText.text = LangUtil.GetString("UI_Radar_Name_Radar_Need_Help");
        }


        private void ShowRadarList()
        {
          
            // The list is kept in ModelView so tableCellAtIndex reads the same snapshot whose
            // Count the table was built with.
            ModelView.ShowList = RadarManager.Instance.GetRadarMarchListCanShow();
            RadarTableView.UpdateTable(this, RadarMarchCell, ModelView.ShowList.Count);
        }

        private void RadarInfoUpdate(List<RadarMarchInfo> radarList)
        {
            // The event's own list is ignored; the displayable list always comes from
            // RadarManager.
            ShowRadarList();
        }

        private void OnBackButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnIgnoreButtonClick()
        {
            RadarManager.Instance.IgnoreAllMarchInfo();
            // The window closes straight after ignoring, so the emptied list is never redrawn
            // here.
            Close(WindowAni.CloseAniNone);
        }

        private void OnAskHelpButtonClick()
        {
            // Asking for help leaves the window open.
            RadarManager.Instance.AskHelp();
        }

        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {
            Vector2 size = new Vector2(1000f, 200f);
            return size;
        }


        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {
            TableViewItem tableViewItem = table.FreeCell(idx);
            RadarMarchCell innerCell = (RadarMarchCell)tableViewItem;
            // The cast yields null only when FreeCell returns null; in that case the empty item is
            // returned unchanged.
            if(innerCell != null)
            {
                innerCell.SetData(ModelView.ShowList[idx]);
            }

            return tableViewItem;
        }

        /// <summary>
        /// Data changes reach this window through the radar update event, not through this hook.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {

        }
    }
}
