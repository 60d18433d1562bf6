/*
 * Applies a change of garrison hero: the requested HeroId is written through UpdateGarrisonHero,
 * then the city-wall hero assignment success event is posted. Validation adds nothing to the base
 * check.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas {
	public class UpdataGarrisonEventData : SyncEventData {
		public ReqUpdateGarrison Req ;
		
		public UpdataGarrisonEventData() {
		}

		public virtual bool IsEventValid(PlayerData playerData) {
			if (!base.IsEventValid(playerData))
				return false;
			return true;
		}

		protected override void DirectUpdate(PlayerData playerData) {
			playerData.UpdateGarrisonHero(Req.HeroId);
			FunUtil.SafePostEvent(EventHelper.OnCityWallAssignHeroSuccess);
		}
	}
}
