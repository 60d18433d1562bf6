/*
 * Finishes a building's construction for free when it is tapped and the time left is within the
 * player's free allowance. It plays particles and a collect animation, sends a free speed-up
 * request after 0.3 s, and then posts an event with the building info.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

public class InnerCityFreeSpeedUpIcon : MonoBehaviour
{
    [SerializeField] protected Button BuildBtn;

    [SerializeField] protected ParticleSystem Particle;

    private BuildingBaseModelView _data;

    public void Start()
    {
        BuildBtn.onClick.AddListener(OnBuildBtnClick);
    }

    private void OnBuildBtnClick()
    {
        // Remaining time in whole seconds: an end time 290,000 ms away gives 290, which passes
        // when the free allowance is 300 and does nothing when it is 240.
        long time = (_data.BuildingInfo.EndTime - Utility.GetServerTime()) /1000;
        int freeTime = PlayerModel.PlayerData.BuildBaseFreeTime;
        if (time <= freeTime)
        {
            //播放动画和粒子
            Particle.Play();
            StartCoroutine("BuildSure");
        }
    }

    public IEnumerator BuildSure()
    {
        transform.GetChild(0).gameObject.GetComponent<Animator>().SetTrigger("collect");
        yield return new WaitForSeconds(0.3f);
        NotifyBuildingSpeedup.Types.SpeedupCostType sct =
            NotifyBuildingSpeedup.Types.SpeedupCostType.TypeFree;
        PlayerNetManager.NotifyBuildingSpeedUp(_data.BuildingInfo.BuildingId, sct, 0, 0);
        Utility.SafePostEvent(EventHelper.ShowBuildingFreeSpeedParticle, _data.BuildingInfo);
    }

    public void SetData(BuildingBaseModelView bbmv)
    {
        _data = bbmv;
    }
}
