/*
 * Lists alliance log entries newest first, rebuilding every row from
 * PlayerModel.PlayerData.AllianceLogs on each EventHelper.AllianceLogUpdate. Start shows the
 * cached logs immediately and requests the log from the server with argument 0. Rows arriving
 * later come through the event. Refresh is empty, so window refreshes do not redraw the list.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceLogView : Window<AllianceLogModelView>
    {
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected ScrollRect Scroll;
        [SerializeField]
        protected AllianceEventCell Rect;

        /// <summary>
        /// Holds the cells of the latest build only; it is cleared along with the destroyed rows.
        /// </summary>
        private readonly List<AllianceEventCell> _loglist = new List<AllianceEventCell>();

        /// <summary>
        /// Subscribed on enable, which runs before Start, so an update arriving early still
        /// rebuilds the list.
        /// </summary>
        void OnEnable()
        {
            EventHelper.AllianceLogUpdate += AllianceLogUpdate;
        }

        void OnDisable()
        {
            EventHelper.AllianceLogUpdate -= AllianceLogUpdate;
        }

        /// <summary>
        /// Start runs once per object, so the back button listener is added once even if the window
        /// is re-enabled.
        /// </summary>
        void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            AllianceLogUpdate();
            PlayerNetManager.ReqGainAllianceLogMsg(0);
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void AllianceLogUpdate()
        {
            // Every rebuild starts from an empty content; a null log list leaves the view empty.
            Scroll.content.DestroyAllChildren();
            _loglist.Clear();
            if (PlayerModel.PlayerData.AllianceLogs == null)
            {
                return;
            }
            // Iterates from the end so the last stored log becomes the top row.
            for (int i = PlayerModel.PlayerData.AllianceLogs.Count - 1; i >= 0; i--)
            {
                AllianceEventCell cell = Rect.AddChildAsLastSibling(Scroll.content);
                cell.SetData(PlayerModel.PlayerData.AllianceLogs[i]);
                // Striping follows the source index, not the row position: with 4 logs the rows
                // i=3,2,1,0 get false, true, false, true.
                cell.SetSingle(i % 2 == 0);
                _loglist.Add(cell);
            }
        }
        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
