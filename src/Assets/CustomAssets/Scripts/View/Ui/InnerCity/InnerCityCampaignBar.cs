/*
 * A bar whose button opens the campaign window. The click does nothing while the player is limited
 * in building or roads. SetData stores the building the bar belongs to.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
public class InnerCityCampaignBar : MonoBehaviour {
    [SerializeField] protected Button CampaignBtn;

    private BuildingBaseModelView _data;
    private bool _ishelpallbtn;

	// Use this for initialization
	void Start () {
        CampaignBtn.onClick.AddListener(OnCampaignBtnClick);
	}


    private void OnCampaignBtnClick() {
        // Either limit flag blocks the window, so it opens only when both are false.
        if (PlayerModel.PlayerData.IsLimitBuild || PlayerModel.PlayerData.IsLimitRoad)
            return;
        EDebug.Log("OnCampaignBtnClick");
        CODWindowManager.Instance.Open(UiViewEnum.CampaignView);
    }

    public void SetData(BuildingBaseModelView building)
    {
        _data = building;
    }
}
}
