/*
 * Potential screen for one hero. Refresh shows the hero's 3D model in HeroDisplayImg and fills
 * PvpBoard from ModelView.CurrentHeroData. While enabled, it listens for hero updates and redraws
 * from the latest data. On disable, it stops listening and releases the model's render texture.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Assets.CustomAssets.Scripts.Model.Player;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
	/// <summary>
	/// 英雄潜能界面
	/// </summary>
	public class HeroTalentView : Window<HeroTalentModelView>
	{
		#region Hide Fields

		/// <summary>
		/// 关闭按钮
		/// </summary>
		[SerializeField]
		protected Button BackBtn;

		/// <summary>
		/// pvp潜能共鸣
		/// </summary>
		[SerializeField]
		protected HeroDetailPotentialCard PvpBoard;

		[SerializeField]
		protected RawImage HeroDisplayImg;

		#endregion
		/// <summary>
		/// Created on first use and then reused, so later refreshes only swap the model.
		/// </summary>
		private ThreeModelToUI _modelUnit;
		private long _currentHeroId;
		private string _currentmodelname;

		protected override void Refresh(object dataChangedInfos = null)
		{
			ShowProtoHero();
		}

		private void ShowProtoHero()
		{
			var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ModelView.CurrentHeroData.TypeId);
			InitHeroDisplayCamera(hero.ModelName);
			// The same model name is loaded into the UI model unit and also posted through
			// CreateModelEvent together with the display image.
			ViewEventHelper.CreateModelEvent.SafePostEvent(hero.ModelName, HeroDisplayImg);

			PvpBoard.SetData(ModelView.CurrentHeroData);
		}
		#region Model

		private void InitHeroDisplayCamera(string modelName)
		{
			if (_modelUnit == null)
			{
				_modelUnit = CommonViewUtil.CreateModelToUI(HeroDisplayImg);

			}
			_modelUnit.UpdateModel(modelName, UIModelType.Hero);
		}

		private void ReleaseHeroDisplayRenderTexture()
		{
			if (_modelUnit)
			{
				_modelUnit.ReleaseDisplayRenderTexture();
			}
		}

		#endregion

		private void OnDisable()
		{
			EventHelper.HeroUpdate -= HeroUpdate;
			// Only the render texture is released; the model unit is kept, so the next refresh
			// reuses it.
			ReleaseHeroDisplayRenderTexture();
		}

		private void OnEnable()
		{
			EventHelper.HeroUpdate += HeroUpdate;
		}

		private void Start()
		{
			BackBtn.onClick.AddListener(OnBackClick);
			BackBtn.tag = "BackBtn";
		}

		/// <summary>
		/// 关闭按钮回调
		/// </summary>
		private void OnBackClick()
		{
			Close();
		}

		private void HeroUpdate()
		{
			ProtoHero hd = PlayerModel.PlayerData.GetHeroDataByKeyId(ModelView.CurrentHeroData.KeyId);
			// If the hero is no longer found, the screen keeps its current data and nothing is
			// redrawn.
			if (hd == null)
				return;
			ModelView.CurrentHeroData = hd;
			Refresh();
			// Refresh already fills PvpBoard, so when the board is active it is filled a second
			// time.
			if (PvpBoard.gameObject.active)
			{
				PvpBoard.SetData(ModelView.CurrentHeroData);
			}

		}
	}
}
