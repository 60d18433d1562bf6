/*
 * Shows the alliance war record list. On Start it asks the server for the records; BackMsg parses
 * the reply, destroys any cells from an earlier reply, clones one cell per record into the scroll
 * content and shows the empty text when there are none. While enabled it listens for the back
 * button, which closes the window, and for alliance updates, which close windows down to the PVE
 * home view once the player is no longer in an alliance.
 */
#region libraryimport

using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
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
using WindowAni = Assets.CustomAssets.Scripts.Foundation.UI.WindowAni;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
	public class AllianceRecordView: Window<AllianceRecordModelView>
	{
		[SerializeField]
		protected CodOriginalButton BackBtn;

		[SerializeField]
		protected ScrollRect Scroll;

		/// <summary>
		/// Template cell that is cloned for each record.
		/// </summary>
		[SerializeField]
		protected AllianceRecordCell Rect;
		[SerializeField]
		protected Text EmptyText;
		
		/// <summary>
		/// Cells built from the latest reply, kept so the next reply can destroy them first.
		/// </summary>
		private readonly List<AllianceRecordCell> _list = new List<AllianceRecordCell>();


		/// <summary>
		/// Handlers added here are removed in OnDisable, so re-enabling the window does not stack
		/// duplicate subscriptions.
		/// </summary>
		private void OnEnable()
		{
			BackBtn.onValueChanged += OnBackClick;
			EventHelper.AllianceUpdate += AllianceUpdate;
		}

		private void OnDisable()
		{
			BackBtn.onValueChanged -= OnBackClick;
			EventHelper.AllianceUpdate -= AllianceUpdate;
		}

		private void AllianceUpdate()
		{
			if (!PlayerModel.PlayerData.IsInAlliance())
			{
				UiManager.CODWindowManager.Instance.CloseUntil(UiViewEnum.PveHomeNewView, true);
			}
		}
		
		private void OnBackClick()
		{
			Close(WindowAni.CloseAniNone, null);
		}

		// Use this for initialization
		private void Start()
		{
    
			// Sent once per window instance with no request body; re-enabling the window does not
			// fetch the records again.
			PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqGetAllianceWarRecord, null, BackMsg, null, false);
		}

		private void BackMsg(byte[] obj)
		{
			ResGetAllianceWarRecord response = ResGetAllianceWarRecord.Parser.ParseFrom(obj);

			// Old cells are removed before rebuilding, so a second reply does not duplicate rows.
			for (int i = 0; i < _list.Count; ++i)
			{
				Destroy(_list[i].gameObject);
			}
			_list.Clear();
        
			for (int i = 0; i < response.Record.Count; ++i)
			{
				// Each clone is appended last under Scroll.content, so the rows keep the reply's
				// record order.
				var obj_ = Utility.AddChildAsLastSibling<AllianceRecordCell>(Rect, Scroll.content, null);
				obj_.SetData(response.Record[i]);
				_list.Add(obj_);
			}
			// Shown only when the reply holds zero records.
			EmptyText.gameObject.SetActive(response.Record.Count <= 0);
		}
		
		protected override void Refresh(object dataChangedInfos = null)
		{
		}
	}
}
