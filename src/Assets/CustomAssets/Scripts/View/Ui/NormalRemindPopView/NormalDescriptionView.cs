/*
 * Generic dialog with a title and text, whose texts and callbacks all come from the model view's
 * Params. Confirm posts ConfirmCallback, while Cancel and Close both post CancelCallback, and in
 * every case the window then closes. Listeners are added in OnEnable and removed in OnDisable, so
 * enabling the window again never doubles them.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.NormalRemindPopView
{
public class NormalDescriptionView : Window<NormalDescriptionModelView>
{
	[SerializeField]
	protected Text TitleText;

	[SerializeField]
	protected Text ContentText;

	[SerializeField]
	protected Button ConfirmButton;

	[SerializeField]
	protected Text ConfirmText;

	[SerializeField]
	protected Button CancleButton;

	[SerializeField]
	protected Text CancleText;

	[SerializeField]
	protected Button CloseButton;

	protected override void Refresh(object dataChangedInfos = null)
	{
		TitleText.text = base.ModelView.Params.Title;
		ContentText.text = base.ModelView.Params.Contents;
		ConfirmText.text = base.ModelView.Params.ConfirmText;
		CancleText.text = base.ModelView.Params.CancelText;
		if (base.ModelView.Params.IsLoadingShow)
		{
			try
			{
				// With IsLoadingShow set, the window moves up to its great-grandparent. The index
				// is read before reparenting, so the window lands second from last: with 5
				// existing children it takes index 4, and the old last child stays above it.
				int siblingIndex = base.transform.parent.parent.parent.childCount - 1;
				base.transform.SetParent(base.transform.parent.parent.parent);
				base.transform.SetSiblingIndex(siblingIndex);
			}
			catch (System.Exception ex)
			{
				// A missing ancestor throws here; the window then stays in its current parent and
				// is only moved to the end of it.
				EDebug.Log(ex.ToString());
				base.transform.SetAsLastSibling();
			}
		}
	}

	protected void OnEnable()
	{
		ConfirmButton.onClick.AddListener(OnConfirmButtonClick);
		CloseButton.onClick.AddListener(OnCloseButtonClick);
		CancleButton.onClick.AddListener(OnCloseButtonClick);
	}

	protected void OnDisable()
	{
		ConfirmButton.onClick.RemoveListener(OnConfirmButtonClick);
		CloseButton.onClick.RemoveListener(OnCloseButtonClick);
		CancleButton.onClick.RemoveListener(OnCloseButtonClick);
	}

	private void OnConfirmButtonClick()
	{
		if (base.ModelView != null && base.ModelView.Params.ConfirmCallback != null)
		{
			Utility.SafePostEvent(base.ModelView.Params.ConfirmCallback);
		}
		Close();
	}

	private void OnCloseButtonClick()
	{
		if (base.ModelView != null && base.ModelView.Params.CancelCallback != null)
		{
			Utility.SafePostEvent(base.ModelView.Params.CancelCallback);
		}
		Close();
	}
}
}
