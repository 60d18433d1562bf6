/*
 * Gives the hospital window the player's hospital soldiers, its capacity and a count of active
 * treatment queues, all read from PlayerModel's data on demand. It also holds WaitList and
 * SelectList.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Hospital
{
    /// <summary>
    /// 治疗
    /// </summary>
    public class HospitalNewModelView : WindowModelViewBase
    {
        public Dictionary<int, ArmyInfo> AllList { get; set; }

        public RepeatedField<ArmyInfo> WaitList = new RepeatedField<ArmyInfo>();
        public readonly List<ArmyInfo> SelectList = new List<ArmyInfo>();

        public int NumLeftTreatQue
        {
            get
            {
                // Counts the queues whose LeftCount is above zero. For example, counts of 2, 0 and
                // 5 give 2.
                var num = 0;
                foreach (var item in Model.Player.PlayerModel.PlayerData.MapHospitalTreatQue)
                {
                    if (item.Value.LeftCount > 0)
                        num++;
                }

                return num;
            }
        }

        public void Awake()
        {
        }

        public Dictionary<int, ArmyInfo> GetAllList()
        {
            // When the player's map is null, the last AllList is returned instead. That is null if
            // no map was ever read.
            if (Model.Player.PlayerModel.PlayerData.MapHospitalSoldier != null)
            {
                AllList = Model.Player.PlayerModel.PlayerData.MapHospitalSoldier;
            }


            return AllList;
        }

        public long GetHospitalCapacity()
        {
            return Model.Player.PlayerModel.PlayerData.GetHospitalCapacity();
        }


        public void Start()
        {
        }

        public void OnDestroy()
        {
        }
    }
}
