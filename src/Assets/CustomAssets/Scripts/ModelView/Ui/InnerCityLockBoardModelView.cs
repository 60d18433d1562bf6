/*
 * Backs the area-unlock board window. SetData stores the LockAreaModelView it was opened for and
 * refreshes the views. Gold adds the two gold costs that AreaManager computes from the player's
 * data, one for resources and one for time.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class InnerCityLockBoardModelView : WindowModelViewBase
    {
        [HideInInspector] public LockAreaModelView LockAreaModelView;

        public long Gold
        {
            get
            {
                // Both costs are computed from PlayerData alone, so the total does not depend on
                // which area is stored, and it is recomputed on every read.
                var nGold = AreaManager.GetResourceNeedGold(PlayerModel.PlayerData);
                nGold += AreaManager.GetTimeNeedGold(PlayerModel.PlayerData);
                return nGold;
            }
        }

        public override void SetData(object param)
        {
            base.SetData(param);
            LockAreaModelView = (LockAreaModelView) param;
            SafePostDataChangeEvent();
        }
    }
}
