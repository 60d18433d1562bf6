/*
 * Holds the TrapInfo for a trap window and keeps it current. SetData stores the passed trap, and
 * while the component is enabled it listens to EventHelper.TrapDataUpdateAction, reloading the
 * trap from PlayerModel.PlayerData by its TrapId and posting a data-change event.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class TrapInfoModelView:WindowModelViewBase
    {
        public TrapInfo CurrentTrapData;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentTrapData = (TrapInfo) param;

         
            SafePostDataChangeEvent();
        }


        public void RefreshData()
        {
            // The lookup uses the id of the trap already stored, so SetData must have run first;
            // with CurrentTrapData still null this line throws.
            CurrentTrapData = PlayerModel.PlayerData.GetTrapInfoByTrapId(CurrentTrapData.TrapId);
            SafePostDataChangeEvent();
        }


        #region UNITY CALLBACK

        public void OnEnable()
        {
            EventHelper.TrapDataUpdateAction += RefreshData;
        }

        public void OnDisable()
        {
            EventHelper.TrapDataUpdateAction -= RefreshData;
        }
        #endregion
    }    
}
