/*
 * Building constants for client sync: MaxLevel of 30 and BuildingResourceRecMinTimeSeconds of 5.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ClientSync
{
    public static class ClientSyncConsts
    {
        public class Building
        {
            public const int MaxLevel = 30;

            public const int BuildingResourceRecMinTimeSeconds = 5;
        }
    }
}
