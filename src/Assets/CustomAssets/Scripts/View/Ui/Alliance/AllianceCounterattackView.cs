/*
 * Lists the alliance's counterattack records in a scroll view. On start it asks the server for the
 * list and builds one row per returned record, showing the empty placeholder when none come back.
 * While enabled it watches alliance updates and backs out to the home view if the player is no
 * longer in an alliance.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceCounterattackView : Window<AllianceCounterattackModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected ScrollRect Scroll;
        [SerializeField] protected AllianceCounterattackCell Rect;
        [SerializeField] protected GameObject NoListObj;

        /// <summary>
        /// Holds the rows built from the last response; they are destroyed before each rebuild.
        /// </summary>
        private readonly List<AllianceCounterattackCell> _list = new List<AllianceCounterattackCell>();

        
        private void OnEnable()
        {
            EventHelper.AllianceUpdate += AllianceUpdate;
        }

        private void OnDisable()
        {
            EventHelper.AllianceUpdate -= AllianceUpdate;
        }

        private void AllianceUpdate()
        {
            if (!PlayerModel.PlayerData.IsInAlliance())
            {
                CODWindowManager.Instance.CloseUntil(UiViewEnum.PveHomeNewView);
            }
        }

        /// <summary>
        /// The back listener is added once here rather than on enable, and the list request carries
        /// no body.
        /// </summary>
        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqAllianceCounterattackList, null, GetMsgBack);
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// The old rows are cleared before parsing so a later reply does not duplicate them.
        /// NoListObj is turned on exactly when the reply holds zero records.
        /// </summary>
        private void GetMsgBack(byte[] obj)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                Destroy(_list[i].gameObject);
            }
            _list.Clear();
            ResAllianceCounterattackList response = ResAllianceCounterattackList.Parser.ParseFrom(obj);
            for (int i = 0; i < response.Info.Count; i++)
            {
                AllianceCounterattackCell cell = Rect.AddChildAsLastSibling(Scroll.content);
                cell.SetData(response.Info[i]);
                _list.Add(cell);
            }

            NoListObj.SetActive(_list.Count <= 0);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
