/*
 * Shows a collect icon over a trap-building and lets the player gather finished traps. SetData
 * binds the building and sets a fixed sprite. Start hooks the click and starts a loop that every
 * second shows the button's grandparent only while a trap queue exists whose EndTime has passed. A
 * click plays the collect animation, waits 0.4 seconds, then sends ReqGainTrap for the building.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityTrapIcon : MonoBehaviour
    {
        [SerializeField] protected Image Icon;
        [SerializeField] protected Button Btn;
        private BuildingBaseModelView _buildingBaseModelView;

        void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);
            StartCoroutine(RefreshCollect());
        }

        IEnumerator RefreshCollect()
        {
            while (true)
            {
                yield return new WaitForSeconds(1.0f);
                UpdateBtnStatus();
            }
        }

        private void UpdateBtnStatus()
        {
            if (_buildingBaseModelView == null)
            {
                return;
            }
            var trapQueueInfo = PlayerModel.PlayerData.GetTrapQueueFromBuildingUid(_buildingBaseModelView.Id);
            // EndTime equal to the server time already counts as finished.
            if (trapQueueInfo != null && trapQueueInfo.EndTime <= Foundation.Common.Utility.GetServerTime()) {
                // The toggled object is two levels above the button, so the prefab must keep that
                // nesting.
                Btn.transform.parent.parent.gameObject.SetActive(true);
            } else {
                Btn.transform.parent.parent.gameObject.SetActive(false);
            }
        }

        public void SetData(BuildingBaseModelView buildingBaseModelView)
        {
            _buildingBaseModelView = buildingBaseModelView;
            // The sprite is the same for every trap building.
            Icon.sprite=CODUtil.GetSpriteByName("innercircle_sprite_211_Collect");
            Btn.transform.parent.parent.gameObject.SetActive(false);
            UpdateBtnStatus();
        }
        private void OnBtnClick()
        {
            // Started by name, like the soldier icon, through the string overload of
            // StartCoroutine.
            StartCoroutine("PlayAni");
        }

        IEnumerator PlayAni()
        {
            gameObject.transform.GetChild(0).gameObject.GetComponent<Animator>().SetTrigger("collect");
            yield return new WaitForSeconds(0.4f);
            PlayerNetManager.ReqGainTrap(_buildingBaseModelView.Id);
        }
    }
}
