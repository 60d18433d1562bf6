/*
 * Shows a collect button over a troop-producing building once its army queue has finished, and on
 * click plays a collect animation and sound before handing the collection on. SetData binds the
 * building, picks the icon from the building's army type and evaluates the button at once. Start
 * hooks the click and starts a loop that re-evaluates the button every second, so the button
 * appears without outside calls. Clicking runs PlayAni, which either settles fake-soldier queues
 * locally in player data or ends by asking PlayerNetManager to collect for the building.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity {
    public class InnerCitySoldierIcon : MonoBehaviour {
        [SerializeField] protected Image Icon;
        [SerializeField] protected Button Btn;
        /// <summary>
        /// Shown and hidden together with the button's parent, so both follow the same
        /// finished-queue test.
        /// </summary>
        [SerializeField] protected GameObject CollectGroup;
        /// <summary>
        /// Stays null until SetData runs, and UpdateBtnStatus returns early while it is null.
        /// </summary>
        private BuildingBaseModelView _buildingBaseModelView;

        void Start() {
            Btn.onClick.AddListener(OnBtnClick);
            StartCoroutine(RefreshCollect());
        }
        
        /// <summary>
        /// Loops without end, waiting one second between checks; as a Unity coroutine it ends when
        /// this object is disabled or destroyed.
        /// </summary>
        IEnumerator RefreshCollect()
        {
            while (true)
            {
                yield return new WaitForSeconds(1.0f);
                UpdateBtnStatus();
            }
        }

        IEnumerator PlayAni() {
            // The first child must carry an Animator with a "collect" trigger, or this line throws
            // before anything else runs.
            gameObject.transform.GetChild(0).gameObject.GetComponent<Animator>().SetTrigger("collect");
            // The 0.4 second wait lets the animation play before the sound and the collect
            // request.
            yield return new WaitForSeconds(0.4f);
            // The army type derived from the building type picks the sound; a type outside these
            // four cases plays no sound.
            var type = CODUtil.GetArmyTypeByBuildingType(_buildingBaseModelView.BuildingTypeId);
            switch (type) {
                    case ArmyType.Infantry:
                    {
                        AudioUtil.PlayAmbientEffect(AudioNameEnum.Ambient_Default_CollectSoldier.ToString());
                        break;
                    }
                    case ArmyType.Tank:
                    {
                        AudioUtil.PlayAmbientEffect(AudioNameEnum.Ambient_Default_CollectTank.ToString());
                        break;
                    }
                    case ArmyType.Helicopter:
                    {
                        AudioUtil.PlayAmbientEffect(AudioNameEnum.Ambient_Default_CollectAircraft.ToString());
                        break;
                    }
                    case ArmyType.Missile:
                    {
                        AudioUtil.PlayAmbientEffect(AudioNameEnum.Ambient_Default_CollectMisslelauncher.ToString());
                        break;
                    }
            }

            // Fake-soldier data is settled on the client: the building stops working, the gain
            // feedback event is posted and the building's queues are removed.
            if (PlayerModel.PlayerData.IsFakeSoldier) {
                _buildingBaseModelView.Working = false;
                var armyQue = PlayerModel.PlayerData.GetArmyQueueFromBuildingUid(_buildingBaseModelView.Id);
                // When QueueType is 1, the feedback reports TargetArmyId; otherwise it reports
                // ArmyId, in both cases with the queue's TotalCount.
                Utility.SafePostEvent(EventHelper.GainArmyFeedBack, new ArmyInfo{ArmyId = armyQue.QueueType == 1 ? armyQue.TargetArmyId : armyQue.ArmyId, Count = armyQue.TotalCount});
                PlayerModel.PlayerData.RemoveAllArmyQueueByBuildingId(_buildingBaseModelView.Id);
                StopCoroutine("PlayAni");
                yield return null;
            }
            PlayerNetManager.CollectSolider(_buildingBaseModelView.Id);
        }
        
        private void UpdateBtnStatus()
        {
            if (_buildingBaseModelView == null)
            {
                return;
            }
            ArmyQueueInfo queueInfo = PlayerModel.PlayerData.GetArmyQueueFromBuildingUid(_buildingBaseModelView.Id);
            // A queue counts as finished once server time reaches EndTime; with EndTime 5000,
            // server time 5000 shows the button and 4999 hides it.
            if (queueInfo != null && Utility.GetServerTime() >= queueInfo.EndTime)
            {
                Btn.transform.parent.gameObject.SetActive(true);
                CollectGroup.gameObject.SetActive(true);
            }
            else
            {
                Btn.transform.parent.gameObject.SetActive(false);
                CollectGroup.gameObject.SetActive(false);
            }
        }

        public void SetData(BuildingBaseModelView buildingBaseModelView) {
            _buildingBaseModelView = buildingBaseModelView;
            Icon.sprite = CODUtil.GetTypeIconByType(CODUtil.GetArmyTypeByBuildingType(_buildingBaseModelView.BuildingTypeId));
            Btn.transform.parent.gameObject.SetActive(false);
            UpdateBtnStatus();
        }
        
        private void OnBtnClick() {
            // Started by name so that the string-based StopCoroutine("PlayAni") inside the
            // coroutine can refer to it.
            StartCoroutine("PlayAni");
        }
    }
}
