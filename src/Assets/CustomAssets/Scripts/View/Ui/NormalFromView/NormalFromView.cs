/*
 * Window that lists where an item can be obtained. Each Refresh rebuilds one NormalFromCell for
 * each id in the model view's JumpIds, cloned from the Rect template under Contents. The Close and
 * Cancel buttons close it, and while it is enabled it also closes on the global
 * NormalFromViewCloseAction event.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.ModelView.Ui.Weapon;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.NormalFromView
{
public class NormalFromView : Window<NormalFromModelView>
{
	[SerializeField]
	protected NormalFromCell Rect;

	[SerializeField]
	protected Transform Contents;

	[SerializeField]
	protected Button CloseButton;

	[SerializeField]
	protected Button CancelButton;

	private MachineInfo _machineInfo;

	private readonly List<NormalFromCell> list = new List<NormalFromCell>();

	private void Start()
	{
		CloseButton.onClick.AddListener(OnCloseClick);
		CancelButton.onClick.AddListener(OnCloseClick);
	}

	private void OnEnable()
	{
		// Paired with the removal in OnDisable, so the static event holds no handler for this
		// window while it is disabled.
		EventHelper.NormalFromViewCloseAction += OnCloseClick;
	}

	private void OnDisable()
	{
		EventHelper.NormalFromViewCloseAction -= OnCloseClick;
	}

	private void OnCloseClick()
	{
		Close();
	}

	protected override void Refresh(object dataChangedInfos = null)
	{
		// Old cells are destroyed first, so repeated refreshes never stack duplicate rows; an
		// empty JumpIds leaves the list empty.
		foreach (NormalFromCell item in list)
		{
			Object.Destroy(item.gameObject);
		}
		list.Clear();
		foreach (int jumpId in base.ModelView.JumpIds)
		{
			NormalFromCell normalFromCell = Utility.AddChildAsLastSibling(Rect, Contents);
			normalFromCell.SetData(jumpId);
			list.Add(normalFromCell);
		}
	}
}
}
