/*
 * Model view for one road tile at a serialized grid coordinate. It holds its root, build state,
 * and selection and placement flags, and each change posts a data-change event. RoadInfo is looked
 * up again on every access: from the visited city's road table when viewing another city,
 * otherwise from the player's own. Electric is derived from that info.
 */
using UnityEngine;

using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Road
{
    public class RoadModelView : ModelViewBase
    {
        [SerializeField]protected CoordPos _coordPos;

        private RoadStateEnum _roadStateEnum;

        private RoadRootModelView _roadRootModelView;

        private bool _select;

        private bool _canPlace;

        public RoadModelView()
        {
        }

        public CoordPos CoordPos => _coordPos;

        public RoadStateEnum RoadStateEnum
        {
            get
            {
                return _roadStateEnum;
            }
            set
            {
                // Assigning the current state again posts no event, so only real changes refresh
                // views.
                if (_roadStateEnum == value)
                {
                    return;
                }

                _roadStateEnum = value;
                this.SafePostDataChangeEvent();
            }
        }

        public RoadRootModelView RoadRootModelView => _roadRootModelView;

        public bool Select => _select;

        public RoadInfo RoadInfo
        {
            get
            {
                //如果是访问别的城市，查找别的城市的数据。
                if (PlayerModel.PlayerData.IsOtherCityModel)
                {
                    // Both tables are keyed by the coordinate's Index; a tile with no entry gives
                    // null rather than an exception.
                    int index = _coordPos.Index;
                    if (PlayerModel.PlayerData.OtherRoadInfoDic.ContainsKey(index))
                    {
                        return PlayerModel.PlayerData.OtherRoadInfoDic[index];
                    }

                    return null;
                }

                //寻找本城市的数据。
                int index1 = _coordPos.Index;
                if (PlayerModel.PlayerData.RoadInfoDic.ContainsKey(index1))
                {
                    return PlayerModel.PlayerData.RoadInfoDic[index1];
                }

                return null;
            }
        }

        /// <summary>
        /// False when the tile has no road info, otherwise its Power flag; since RoadInfo is
        /// re-read each time, this follows whichever city is being viewed.
        /// </summary>
        public bool Electric => RoadInfo != null && RoadInfo.Power;

        public bool CanPlace => _canPlace;

        public void SetData(RoadRootModelView roadRootModelView, RoadStateEnum roadStateEnum = RoadStateEnum.NoBuilding)
        {
            // Writes the field directly rather than through the property, so one event is posted
            // even when the state is unchanged.
            _roadStateEnum = roadStateEnum;
            _roadRootModelView = roadRootModelView;
            this.SafePostDataChangeEvent();
        }

        public void SetElectricPreview()
        {
        }

        public void OpenSelect(bool canPlace)
        {
            _select = true;
            // Only OpenSelect sets _canPlace; CloseSelect leaves the last value in place.
            _canPlace = canPlace;

            this.SafePostDataChangeEvent();
        }

        public void CloseSelect()
        {
            _select = false;
            this.SafePostDataChangeEvent();
        }

        public int GetRoadIndex()
        {
            // Computed from the X and Y coordinates through RoadManager rather than read from
            // _coordPos.Index.
            return RoadManager.GetRoadIndex(_coordPos.XCoord, _coordPos.YCoord);
        }

        protected override void OnEnable()
        {

        }

        private void OnDisable()
        {
        }
    }
}
