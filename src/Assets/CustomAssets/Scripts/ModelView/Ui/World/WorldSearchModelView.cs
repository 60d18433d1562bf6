/*
 * Backs a world search window. Four static fields keep the last chosen tab and levels across
 * instances, while instance fields hold the highest level per resource type and for monsters.
 * Awake fills these from the resource field and enemy field config tables, starting each of the
 * four resource types at 1.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.World
{
    public class WorldSearchModelView : WindowModelViewBase
    {
        public Dictionary<ResourceType, int> ResMaxLevel = new Dictionary<ResourceType, int>();
        public int MaxMonsterLevel = 0;

        public static int CurrentTab;

        public static int LastChooseMonsterLevel;

        public static int LastChooseCanLevel;
        public static int LastChooseSteelLevel;
        public static int LastChooseOilLevel;
        public static int LastChooseTombarthiteLevel;

        public void SetTab(int tab)
        {
            CurrentTab = tab;
            SafePostDataChangeEvent();
        }

        public void Awake()
        {
            ResMaxLevel[ResourceType.Can] = 1;
            ResMaxLevel[ResourceType.Steel] = 1;
            ResMaxLevel[ResourceType.Oil] = 1;
            ResMaxLevel[ResourceType.Tombarthite] = 1;
            var resourceFields = GdsManager.Instance.GetGds<GdsResourceField>().GetAllItem().Values;
            foreach (var v in resourceFields)
            {
                var key = (ResourceType)v.ResourceType;
                // Adds or raises the entry whenever a row's level is at least the current maximum;
                // steel rows at levels 3 and 7 leave 7. A type outside the four seeded ones enters
                // with its first row's level.
                if (!ResMaxLevel.ContainsKey(key) || v.Level >= ResMaxLevel[key])
                {
                    ResMaxLevel[key] = v.Level;
                }
            }

            var enemyFields = GdsManager.Instance.GetGds<GdsEnemyField>().GetAllItem().Values;
            foreach (var v in enemyFields)
            {
                // MaxMonsterLevel starts at 0, so with no enemy rows it stays 0.
                if (v.Level > MaxMonsterLevel)
                {
                    MaxMonsterLevel = v.Level;
                }
            }
        }
    }
}
