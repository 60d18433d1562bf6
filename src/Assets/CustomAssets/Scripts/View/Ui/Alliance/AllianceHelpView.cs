/*
 * Lists alliance help requests in a scroll view and rebuilds every row from the player's alliance
 * data whenever the help-update event fires while the window is enabled. The local player's own
 * requests come first, followed by other members' requests that the player can still help with.
 * Each row is a copy of the Cell template. The help-all button sends, in one request, the ids of
 * every listed row that is not the player's own.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Com.Albetro.Cod.Protocol;
using UFramework;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceHelpView : Window<AllianceHelpModelView>
    {
        #region 界面属性
        [SerializeField]
        protected Button CloseBtn;
        [SerializeField]
        protected ScrollRect Scroll;
        [SerializeField]
        protected AllianceHelpCell Cell;
        [SerializeField]
        protected Button HelpAllBtn;
        /// <summary>
        /// Holds the rows created by the last Refresh, so the next Refresh can destroy them and
        /// OnHelpClick can read their data.
        /// </summary>
        private readonly List<AllianceHelpCell> _list = new List<AllianceHelpCell>();
        #endregion

        #region 事件
        private void OnEnable()
        {
            EventHelper.AllianceHelpUpdata += AllianceHelpUpdata;
        }
        private void OnDisable()
        {
            EventHelper.AllianceHelpUpdata -= AllianceHelpUpdata;
        }
        private void AllianceHelpUpdata()
        {
            Refresh();
        }
        private void Start()
        {
            CloseBtn.onClick.AddListener(OnCloseClick);
            HelpAllBtn.onClick.AddListener(OnHelpClick);
        }
        #endregion

        /// <summary>
        /// Own rows are skipped; other rows were already filtered in Refresh. For example, two own
        /// rows and three others send three ids.
        /// </summary>
        private void OnHelpClick()
        {
            List<long> helpList = new List<long>();
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i].GetData().PlayerData.PlayerId == Model.Player.PlayerModel.PlayerData.Id)
                {
                    continue;
                }
                helpList.Add(_list[i].GetData().Id);
            }
            Model.NetManager.PlayerNetManager.ReqAllianceHelpMsg(helpList);
        }
        private void OnCloseClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());
            Close(WindowAni.CloseAniNone, null);
        }
        /// <summary>
        /// Old rows are destroyed first so repeated refreshes do not stack duplicates. Unity's
        /// Destroy takes effect at the end of the frame, so the old objects stay under the content
        /// until then.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                Destroy(_list[i].gameObject);
            }
            _list.Clear();

            // The first pass collects the player's own requests whatever their progress, so they
            // sit at the top of the list.
            List<AllianceHelpInfo> helpSelfList = new List<AllianceHelpInfo>();
            for (int i = 0; i < PlayerModel.PlayerData.GetAllianceInfo().HelpInfo.Count; i++)
            {
                if (PlayerModel.PlayerData.GetAllianceInfo().HelpInfo[i].PlayerData.PlayerId == PlayerModel.PlayerData.Id)
                {
                    helpSelfList.Add(PlayerModel.PlayerData.GetAllianceInfo().HelpInfo[i]);
                }
            }
            // count carries across both passes so parity keeps alternating: two own rows get 0 and
            // 1, and the first other row gets 2.
            int count = 0;
            for (int i = 0; i < helpSelfList.Count; i++)
            {
                AllianceHelpCell obj = Utility.AddChildAsLastSibling(Cell, Scroll.content, null);
                obj.SetSingleOrDouble(count);
                obj.SetData(helpSelfList[i]);
                _list.Add(obj);
                count++;
            }
            int helpAllCount = 0;
            // The second pass skips own requests (already listed), requests whose PlayerId already
            // contains the local id, and finished ones where Count >= TotalCount, such as 5/5.
            for (int i = 0; i < PlayerModel.PlayerData.GetAllianceInfo().HelpInfo.Count; i++)
            {
                AllianceHelpInfo info = PlayerModel.PlayerData.GetAllianceInfo().HelpInfo[i];
                if (info.PlayerData.PlayerId == Model.Player.PlayerModel.PlayerData.Id)
                {
                    continue;
                }
                if (info.PlayerId.Contains(Model.Player.PlayerModel.PlayerData.Id))
                {
                    continue;
                }
                if (info.Count >= info.TotalCount)
                {
                    continue;
                }
                AllianceHelpCell obj = Utility.AddChildAsLastSibling(Cell, Scroll.content, null);
                obj.SetSingleOrDouble(count);
                obj.SetData(info);
                _list.Add(obj);
                count++;
                helpAllCount++;
            }
            // The help-all container shows only when at least one other member's row was added;
            // own rows never count toward helpAllCount.
            HelpAllBtn.transform.parent.gameObject.SetActive(helpAllCount > 0);
        }
    }
}
