/*
 * Describes one prerequisite for a building upgrade: the required building's config id, the level
 * it needs, and the building being upgraded. Whether the requirement is met, and the displayed
 * name, are computed on every read. They come from the city's highest-level building of that type
 * and from the building config table, so they follow current state without a refresh. SetData
 * stores all three values, then posts one change event.
 */
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView
{
	public class BuildingUpgradeFrontBuildingItemModelView : ModelViewBase
	{
		private bool _frontBuildingIsOk;

		public bool FrontBuildingIsOk { 
		get { 
			// A null lookup result, with no building of that type found, counts as not met.
			if (FrontBuildingBaseModelView == null) 
			{
				return false;
			}

			// Example: with a needed level of 5, a highest owned level of 4 gives false; 5 or more
			// gives true.
			if (FrontBuildingBaseModelView.Level < FrontBuildingNeedLevel) 
			{
				return false;
			}
			return true;
		}
		}

		private BuildingBaseModelView _buildingBaseModelView;

		public BuildingBaseModelView BuildingBaseModelView
		{
			get { return _buildingBaseModelView; }
			private set
			{
				if (_buildingBaseModelView == value) return;
				_buildingBaseModelView = value;
			}
		}

		private int _frontBuildingCfgId;
		public int FrontBuildingCfgId
		{
			get { return _frontBuildingCfgId; }
			private set
			{
				if (_frontBuildingCfgId == value) return;
				_frontBuildingCfgId = value;
			}
		}

		private int _frontBuildingNeedLevel;
		public int FrontBuildingNeedLevel
		{
			get { return _frontBuildingNeedLevel; }
			private set
			{
				if (_frontBuildingNeedLevel == value) return;
				_frontBuildingNeedLevel = value;
			}
		}

		public string BuildingName { 
			get {
				// Looks up the config row for FrontBuildingCfgId and localizes its Name key.
				return Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil.GetString(GdsManager.Instance.GetGds<GdsBuildingBasic> ().GetItemById (FrontBuildingCfgId).Name);}}

		public BuildingBaseModelView FrontBuildingBaseModelView {
			get
			{
				return CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId (FrontBuildingCfgId);
			}
		} 

		public void SetData(BuildingBaseModelView buildingBaseModelView, int frontBuildingCfgId, int frontBuildingNeedLevel)
		{
			FrontBuildingCfgId = frontBuildingCfgId;
			FrontBuildingNeedLevel = frontBuildingNeedLevel;
			BuildingBaseModelView = buildingBaseModelView;
			SafePostDataChangeEvent ();
		}

	}
}
