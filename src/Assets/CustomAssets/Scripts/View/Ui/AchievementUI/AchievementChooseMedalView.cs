/*
 * Window for choosing which medal to show at medal position 1 to 3. Refresh lists the choosable
 * medals for ModelView.MedalPos as reusable cells and preselects the equipped one. Cell clicks
 * arrive through EventHelper.AchievementMedalUIClickSelf and move the single selection. OK sends a
 * show request only when the choice differs from the equipped medal, then closes.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Achievement;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using System.Collections.Generic;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.AchievementUI
{
    public class AchievementChooseMedalView : Window<AchievementChooseMedalModelView>
    {
        [SerializeField]
        protected Text _txtTip;
        [SerializeField]
        protected ScrollRect _scroll;

        [SerializeField]
        protected Button _btnClose;
        [SerializeField]
        protected Button _btnCancel;
        [SerializeField]
        protected Button _btnOk;
        private List<AchievementMedalCellUI> _listMedalUI = new List<AchievementMedalCellUI>();
        /// <summary>
        /// Config id equipped at this position when the list was built, used by OnBtnOk to skip
        /// unchanged choices.
        /// </summary>
        private int _equipedCfgId;
        /// <summary>
        /// The one selected cell, or null when nothing is selected.
        /// </summary>
        private AchievementMedalCellUI _selectUI;

        void Start()
        {
            _btnClose.onClick.AddListener(OnBtnClose);
            _btnCancel.onClick.AddListener(OnBtnClose);
            _btnOk.onClick.AddListener(OnBtnOk);
        }

        private void OnEnable()
        {
            // Subscribed only while enabled and removed in OnDisable, so a hidden window ignores
            // cell clicks and re-enabling does not add a second handler.
            EventHelper.AchievementMedalUIClickSelf += OnAchievementMedalUIClickSelf;
        }
        private void OnDisable()
        {
            EventHelper.AchievementMedalUIClickSelf -= OnAchievementMedalUIClickSelf;
        }

        /// <summary>
        /// Clicking the already selected medal does nothing. Otherwise the old cell is deselected
        /// and the first cell with the clicked config id becomes the selection.
        /// </summary>
        private void OnAchievementMedalUIClickSelf(int obj)
        {
            int cfgid = obj;
            if (_selectUI != null)
            {
                if (_selectUI.GetDataId() == cfgid)
                {
                    return;
                }
                _selectUI.SetSelect(false);
            }
            foreach (var item in _listMedalUI)
            {
                if (item.GetDataId() == cfgid)
                {
                    _selectUI = item;
                    _selectUI.SetSelect(true);
                    break;
                }
            }
        }

        /// <summary>
        /// The window closes either way; keeping the equipped medal or having no selection sends no
        /// request.
        /// </summary>
        void OnBtnOk()
        {
            if (_selectUI != null && _selectUI.GetDataId() != _equipedCfgId)
            {
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_WearMetal.ToString());
                PlayerNetManager.Instance.ReqAchievementMedalShow(ModelView.MedalPos, _selectUI.GetDataId());
            }

            Close(WindowAni.CloseAniNone);
        }

        void OnBtnClose()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Stops with a log when there is no model view or the position is outside 1 to 3. Cells
        /// are reused by index, surplus cells are hidden, and the tip shows only when no medal can
        /// be chosen. Example: with 5 cached cells and 3 medals, cells 3 and 4 are hidden.
        /// </summary>
        protected override void Refresh(object dataChangedInfos)
        {
            if (ModelView == null)
            {
                EDebug.Log("Choose modelview is null.");
                return;
            }
            var choosePos = ModelView.MedalPos;
            if (choosePos < 1 || choosePos > 3)
            {
                EDebug.Log("Choose pos is invalid!" + choosePos);
                return;
            }
            _selectUI = null;
            this._equipedCfgId = PlayerModel.PlayerData.GetAchievementMedalShowCfgIdByPos(choosePos);

            var medalList = PlayerModel.PlayerData.GetAchievementMedalCanChoose(choosePos);
            var index = 0;
            foreach (var item in medalList)
            {
                var cellui = index >= _listMedalUI.Count ? null : _listMedalUI[index];
                if (cellui == null)
                {
                    cellui = AchievementMedalCellUI.Create(_scroll.content);
                    _listMedalUI.Add(cellui);
                }
                else
                {
                    cellui.gameObject.SetActive(true);
                }
                var cfg = GdsManager.Instance.GetGds<GdsAchivementOrder>().GetItemById(item.Config);
                cellui.SetData(cfg);
                cellui.SetCellType(AchievementMedalCellUI.CellType.ChooseMedal);
                // The equipped medal starts selected, so OK without a change sends nothing.
                if (this._equipedCfgId == cfg.Id)
                {
                    cellui.SetSelect(true);
                    _selectUI = cellui;
                }

                index++;
            }
            for (var i = index; i < _listMedalUI.Count; i++)
            {
                _listMedalUI[i].gameObject.SetActive(false);
            }
            _txtTip.gameObject.SetActive(medalList.Count <= 0);
        }
    }
}
