/*
 * Icon over the city wall with two buttons, a normal one and a danger one, of which SetData shows
 * exactly one, depending on whether the wall building is on fire. Either button requests the wall
 * defense info from the server. The reply is stored in player data and then opens CityWallView
 * with the stored info.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityWallRepairIcon:MonoBehaviour
    {
        [SerializeField] protected Image Icon;
        [SerializeField] protected Image DangerIcon;
        [SerializeField] protected Button Btn;
        [SerializeField] protected Button DangerBtn;
        private BuildingBaseModelView _buildingBaseModelView;

        void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);
            // Both buttons share one handler, so the fire state changes only which button is seen,
            // not what a click does.
            DangerBtn.onClick.AddListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqSyncCityWallDefenseInfo,new ReqSyncCityWallDefenseInfo(),OnReceiveCityWallDefenseInfo);
        }

        /// <summary>
        /// Receives the raw reply bytes and parses them as a ResSyncCityWallDefenseInfo message.
        /// </summary>
        private void OnReceiveCityWallDefenseInfo(byte[] data)
        {
            var response = ResSyncCityWallDefenseInfo.Parser.ParseFrom(data);
            CityWallDefenseInfo info = response.CityWallDefenseInfo;
            PlayerModel.PlayerData.SetCityWallDefenseInfo(info);
            CODWindowManager.Instance.Open(UiViewEnum.CityWallView, PlayerModel.PlayerData.CityWallDefenseInfo,Foundation.UI.WindowLayer.Window,Foundation.UI.WindowAni.DefaultOpen,true);
        }

        public void SetData(BuildingBaseModelView buildingBaseModelView) {
            _buildingBaseModelView = buildingBaseModelView;
            Icon.sprite = CODUtil.GetSpriteByName("innercircle_sprite_42601");
            // Both icons use the same sprite; only the visible button differs.
            DangerIcon.sprite = CODUtil.GetSpriteByName("innercircle_sprite_42601");
            Btn.transform.parent.gameObject.SetActive(true);

            // The fire state is read only here, so SetData must be called again when it changes.
            if (_buildingBaseModelView.IsOnFire)
            {
                DangerBtn.gameObject.SetActive(true);
                Btn.gameObject.SetActive(false);
            }
            else
            {
                DangerBtn.gameObject.SetActive(false);
                Btn.gameObject.SetActive(true);
            }

        }
    
    }
}
