/*
 * Carries the data for a soldier healing request: a list of ArmyInfo entries plus an int payment
 * flag.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class CureSoldierApplySyncEventData : UserActionSyncEventData
    {
        public List<ArmyInfo> ArmsInfo;
        public int IsGold;//是否用金币治疗
    }
}
