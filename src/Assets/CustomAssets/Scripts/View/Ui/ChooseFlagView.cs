/*
 * Lets the player pick a flag from every row of the flag table and submit it as a profile change.
 * Refresh fills a MultiTableView with fixed 256x176 cells and marks the cell whose icon equals
 * ViewParam.SelectFlag. Clicks reach OnFlagItemClick through FlagItem's static event and are held
 * in _flag. Confirming validates the change, applies it to local player state and then sends it to
 * the server; the window closes when the flag-update event fires or the close button is pressed.
 */
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Ui.SettingView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ChooseFlagView : Foundation.ModelView.Window<ChooseFlagModelView>, TableViewDataSource
    {
        [SerializeField]
        protected FlagItem FlagPrefab;
        [SerializeField]
        protected RectTransform FlagGroupRoot;
        [SerializeField]
        protected MultiTableView TableView;
        [SerializeField]
        protected Button CloseBtn;
        [SerializeField]
        protected Button SureBtn;
        [SerializeField]
        protected Text TitleText;
        [SerializeField]
        protected Text SureText;

        private string _flag;
        private List<Flag> _flags;
        private readonly Vector2 _cellV2 = new Vector2(256, 176);

        protected void OnEnable()
        {
            CloseBtn.onClick.AddListener(CloseWindow);
            SureBtn.onClick.AddListener(OnSureBtnClick);
            FlagItem.OnFlagItemClick += OnFlagItemClick;
            EventHelper.OnPLayerFlagUpdateAction += CloseWindow;
        }

        protected void OnDisable()
        {
            CloseBtn.onClick.RemoveAllListeners();
            SureBtn.onClick.RemoveAllListeners();
            FlagItem.OnFlagItemClick -= OnFlagItemClick;
            EventHelper.OnPLayerFlagUpdateAction -= CloseWindow;
        }

        private void CloseWindow()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// The local state update runs before the request is sent, and both happen only when
        /// IsEventValid accepts the event against the current player data.
        /// </summary>
        private void OnSureBtnClick()
        {
            var curTime = Utility.GetServerTime();
            var eventData = new ChooseFlagSyncEventData() { UpdateTime = curTime };
            var reqData = new ReqModifyPlayerSimpleData();
            // _flag stays null until an item is clicked, so confirming without a pick does
            // nothing.
            if (string.IsNullOrEmpty(_flag))
            {
                return;
            }
            reqData.PlayerSimpleData.Add(new PlayerSimpleData() { FieldName = PlayerSimpleData.Types.FieldName.Flag, FieldValue = _flag });
            eventData.Req = reqData;
            if (!eventData.IsEventValid(PlayerModel.PlayerData))
            {
                return;
            }
            PlayerState.UpdateState(PlayerModel.PlayerData, eventData, curTime);
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqModifyPlayerSimpleData, eventData.Req);
        }

        private void OnFlagItemClick(string selected)
        {
            // _flag is not reset by Refresh or OnEnable, so an earlier pick survives a reopen of
            // this same instance.
            _flag = selected;
        }

        /// <summary>
        /// Rebuilds the list from the table on every Refresh; row order follows the dictionary's
        /// enumeration.
        /// </summary>
        private void RefreshList()
        {
            var gds = GdsManager.Instance.GetGds<GdsFlag>().GetAllItem();
            _flags = new List<Flag>(gds.Values);
            TableView.UpdateTable(this, FlagPrefab.gameObject, _flags.Count);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshList();
            // View types other than the two listed leave the title and button text unchanged.
            switch (ModelView.ViewParam.ViewType)
            {
                case OpenFlagType.ChatChooseFlag:
                    TitleText.text = LangUtil.GetString("UI_Option_Title_Setting");
                    SureText.text = LangUtil.GetString("UI_Button_Change");

                    break;
                case OpenFlagType.SearchFlag:
                    TitleText.text = LangUtil.GetString("");
                    SureText.text = LangUtil.GetString("");
                    break;
            }
        }

        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {
            return _cellV2;
        }

        /// <summary>
        /// FreeCell supplies a reused cell. The Icon doubles as the flag value and is compared
        /// against ViewParam.SelectFlag to mark the current choice; an index past the list gets the
        /// cell back without data.
        /// </summary>
        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {
            var cell = table.FreeCell(idx);
            var item = (FlagItem)cell;
            if (item != null && idx < _flags.Count)
            {
                item.SetData(_flags[idx].Icon, _flags[idx].Icon == ModelView.ViewParam.SelectFlag);
            }
            return cell;
        }
    }


}
