/*
 * Stores one tile coordinate given through SetData and, while enabled, posts it on
 * SmallMapView.OnPostGotoTileAction when the go-to button is clicked; the listener is added in
 * OnEnable and removed in OnDisable, so it is attached at most once.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.View.World;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
	public class WorldMapAllianceMemPosView : MonoBehaviour
	{
		[SerializeField]
		protected Button GotoBtn;
		private TileCoordinate LocalPos;

		public void OnEnable()
		{
            GotoBtn.onClick.AddListener(OnGotoClick);
		}

		public void OnDisable()
		{
            GotoBtn.onClick.RemoveListener(OnGotoClick);
		}

		public void SetData(TileCoordinate pos)
		{
			LocalPos = pos;
		}

		private void OnGotoClick()
		{
			FunUtil.SafePostEvent<TileCoordinate>(SmallMapView.OnPostGotoTileAction, LocalPos);
		}
	}
}
