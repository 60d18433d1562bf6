/*
 * Builds a table of alliance permissions and marks which titles in the player's own alliance hold
 * each one. Start creates one cell per permission type, skipping the unused type, keeps the cells
 * in a dictionary and then calls FillData to read the permissions from the player's alliance info.
 * While the window is enabled it listens to two events. A permissions update clears every cell and
 * fills it again, and an alliance update closes windows back to the home view once the player is
 * no longer in an alliance.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceCheckAuthorityView : Window<AllianceCheckAuthorityModelView>
    {
        [SerializeField] protected Button CloseBtn;

        [SerializeField] protected ScrollRect Scroll;

        [SerializeField] protected AllianceAuthorityCell Rect;

        /// <summary>
        /// Maps each permission shown in the table to its cell; filled once in Start, then used by
        /// FillData to find cells and by the permissions update to reset them.
        /// </summary>
        private readonly Dictionary<AlliancePermissionType, AllianceAuthorityCell> _dic =
            new Dictionary<AlliancePermissionType, AllianceAuthorityCell>();

        /// <summary>
        /// Nothing to do here: the content is built in Start and kept current by the two event
        /// handlers.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        private void Start()
        {
            CloseBtn.onClick.AddListener(OnCloseClick);

            int index = 0;

            foreach (var item in Enum.GetValues(typeof(AlliancePermissionType)))
            {
                AlliancePermissionType type = (AlliancePermissionType) item;

                // The unused placeholder value gets no row.
                if (type == AlliancePermissionType.PermissionTypeUnUse)
                {
                    continue;
                }

                var cell = Rect.AddChildAsLastSibling<AllianceAuthorityCell>(Scroll.content);
                cell.SetGdsData(type);
                // index advances only for cells that were actually added, so skipping the unused
                // type leaves no gap in the single/double alternation.
                cell.SetSingleOrDouble(index);

                _dic.Add(type, cell);

                index++;
            }

            // Runs after every cell exists, because FillData only fills cells it finds in _dic.
            FillData();
        }

        private void OnEnable()
        {
            EventHelper.AlliancePermissionsUpdate += AlliancePermissionsUpdate;
            EventHelper.AllianceUpdate += AllianceUpdate;
        }


        private void OnDisable()
        {
            EventHelper.AlliancePermissionsUpdate -= AlliancePermissionsUpdate;
            EventHelper.AllianceUpdate -= AllianceUpdate;
        }

        private void AllianceUpdate()
        {
            if (!PlayerModel.PlayerData.IsInAlliance())
            {
                CODWindowManager.Instance.CloseUntil(UiViewEnum.PveHomeNewView, true);
            }
        }

        private void AlliancePermissionsUpdate()
        {
            foreach (var VARIABLE in _dic)
            {
                // Cells are cleared before refilling so a permission taken away from a title no
                // longer shows as held.
                VARIABLE.Value.Reset();
            }

            FillData();
        }

        private void OnCloseClick()
        {
            Close();
        }

        private void FillData()
        {
            // With no alliance info, every cell stays as it was built or reset.
            if (PlayerModel.PlayerData.GetAllianceInfo() != null)
            {
                for (int i = 0; i < PlayerModel.PlayerData.GetAllianceInfo().Permissions.Count; i++)
                {
                    AlliancePermissionInfo data = PlayerModel.PlayerData.GetAllianceInfo().Permissions[i];

                    for (int j = 0; j < data.Permission.Count; j++)
                    {
                        AlliancePermissionType type = (AlliancePermissionType) data.Permission[j];

                        // Skips permission values that have no cell, such as the unused type or a
                        // value the enum does not cover.
                        if (_dic.ContainsKey(type))
                        {
                            // Called once for each title holding this permission, so a permission
                            // shared by several titles gets several SetData calls.
                            _dic[type].SetData(data.Title, true);
                        }
                    }
                }
            }
        }
    }
}
