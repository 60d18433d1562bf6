/*
 * A window for renaming an alliance's member titles. Start wires the buttons and builds one
 * AllianceRenameTitleCell per permission of the player's alliance. The same rebuild runs whenever
 * a permission update event fires while the window is enabled. Confirming turns every row into one
 * entry of a modify request and sends it through PlayerNetManager. The window stays open after
 * confirming.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceRenameTitleView : Window<AllianceRenameTitleModelView>
    {
        [SerializeField]
        protected Button CloseBtn;
        [SerializeField]
        protected Button CancelBtn;
        [SerializeField]
        protected Button SureBtn;
        [SerializeField]
        protected ScrollRect Scroll;
        [SerializeField]
        protected AllianceRenameTitleCell Cell;

        /// <summary>
        /// The rows on screen. They are kept so a rebuild can destroy them and confirming can read
        /// their inputs.
        /// </summary>
        private readonly List<AllianceRenameTitleCell> _list = new List<AllianceRenameTitleCell>();

        protected override void Refresh(object dataChangedInfos = null)
        {
            
        }

        /// <summary>
        /// Unity runs Start once, after the first OnEnable, so the first build happens here and the
        /// event subscription handles later updates.
        /// </summary>
        private void Start()
        {
            CloseBtn.onClick.AddListener(OnCloseClick);
            CancelBtn.onClick.AddListener(OnCloseClick);
            SureBtn.onClick.AddListener(OnSureClick);
            AlliancePermissionsUpdate();
        }

        private void OnEnable()
        {
            EventHelper.AlliancePermissionsUpdate += AlliancePermissionsUpdate;
        }

        private void OnDisable()
        {
            EventHelper.AlliancePermissionsUpdate -= AlliancePermissionsUpdate;
        }

        /// <summary>
        /// Rebuilding destroys the old rows, so any names typed but not yet confirmed are lost.
        /// </summary>
        private void AlliancePermissionsUpdate()
        {
            for (int i = 0; i < _list.Count; i++)
            {
                Destroy(_list[i].gameObject);
            }
            _list.Clear();
            // The player must be in an alliance here, because Permissions is read from the
            // returned info without a check.
            AllianceInfo alliance = PlayerModel.PlayerData.GetAllianceInfo();
            for (int i = 0; i < alliance.Permissions.Count; i++)
            {
                AllianceRenameTitleCell cell = Cell.AddChildAsLastSibling<AllianceRenameTitleCell>(Scroll.content);
                cell.SetData(alliance.Permissions[i]);
                _list.Add(cell);
            }
        }

        private void OnCloseClick()
        {
            Close();
        }

        private void OnSureClick()
        {
            // Sends one entry per row, changed or not.
            RepeatedField<ReqModifyAlliancePermissionName.Types.ModifyPermissionName> list = new RepeatedField<ReqModifyAlliancePermissionName.Types.ModifyPermissionName>();
            for (int i = 0; i < _list.Count; i++)
            {
                ReqModifyAlliancePermissionName.Types.ModifyPermissionName name = new ReqModifyAlliancePermissionName.Types.ModifyPermissionName();
                // A blank input keeps the row's current name. For example, leaving the minister
                // row empty sends the minister title with its existing name.
                if (string.IsNullOrEmpty(_list[i].GetNewName()))
                {
                    name.Name = _list[i].GetData().Name;
                }
                else
                {
                    name.Name = _list[i].GetNewName();
                }
                name.Title = _list[i].GetData().Title;
                list.Add(name);
            }
            PlayerNetManager.ReqModifyAlliancePermissionMsg(list);
        }
    }
}
