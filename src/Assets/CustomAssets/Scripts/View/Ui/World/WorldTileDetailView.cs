/*
 * Shows one page from the model view's HelpList, with its localized title, description and
 * picture, and its previous and next buttons step CurPage and pass it to SetPage.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.ModelView.Ui.World;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
	public class WorldTileDetailView : Window<WorldTileDetailModelView>
	{
		[SerializeField]
		protected Button BackBtn;

		[SerializeField]
		protected Text TileTitleText;

		[SerializeField]
		protected Text DescText;

		[SerializeField]
		protected Image Icon;

		[SerializeField]
		protected Button PreBtn;

		[SerializeField]
		protected Button NextBtn;

		[SerializeField]
		protected Button OkBtn;

		protected override void Refresh(object dataChangedInfos = null)
		{
			UpdateView();
		}

		/// <summary>
		/// Listeners are added once in Start and never removed, so they persist while the window is
		/// disabled and enabled again.
		/// </summary>
		protected void Start()
		{
			BackBtn.onClick.AddListener(OnClickBack);
			PreBtn.onClick.AddListener(OnPreBtnClick);
			NextBtn.onClick.AddListener(OnNextBtnClick);
			OkBtn.onClick.AddListener(OnOkBtnClick);
		}

		private void UpdateView()
		{
			// Guards against a CurPage past the end of the list; in that case the texts and icon
			// from the previous page stay in place.
			if (ModelView.CurPage < ModelView.HelpList.Count)
			{
				Help help = ModelView.HelpList[ModelView.CurPage];
				TileTitleText.text = LangUtil.GetString(help.Title);
				DescText.text = LangUtil.GetString(help.Name);
				Icon.sprite = CODUtil.GetSpriteByName(help.Picture);
			}
			// Each arrow's parent is hidden at its end; with MaxPage 2, page 0 hides previous and
			// page 2 hides next.
			PreBtn.transform.parent.gameObject.SetActive(ModelView.CurPage > 0);
			NextBtn.transform.parent.gameObject.SetActive(ModelView.CurPage < ModelView.MaxPage);
		}

		private void OnClickBack()
		{
			Close();
		}

		private void OnPreBtnClick()
		{
			ModelView.CurPage--;
			ModelView.SetPage(ModelView.CurPage);
		}

		private void OnNextBtnClick()
		{
			ModelView.CurPage++;
			ModelView.SetPage(ModelView.CurPage);
		}

		private void OnOkBtnClick()
		{
			Close();
		}
	}
}
