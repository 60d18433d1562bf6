/*
 * Shows one item-source entry. SetData looks up an ObtainConfig by id and shows its localized
 * description, and the Go button passes that config to NormalFromJumpManager.GoView.
 * NormalFromView clones this cell from a template and calls SetData once for each jump id.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.ComponentsC;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.NormalFromView
{
public class NormalFromCell : MonoBehaviour
{
	[SerializeField]
	protected Button GoButton;

	[SerializeField]
	protected Text DescText;

	private int configId;

	private ObtainConfig data;

	private void Start()
	{
		GoButton.onClick.AddListener(OnGoClick);
	}

	private void OnGoClick()
	{
		Singleton<NormalFromJumpManager>.Instance.GoView(data);
	}

	public void SetData(int id)
	{
		configId = id;
		// If no config has this id, data stays null, the text keeps its previous value, and a
		// later click passes null to GoView.
		data = GdsManager.Instance.GetGds<GdsObtainConfig>().GetItemById(configId);
		if (!(data == null))
		{
			DescText.text = LangUtil.GetString(data.Description);
		}
	}
}
}
