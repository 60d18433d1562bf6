/*
 * Scene trap that replays its first child's effect when a player of an opposing side comes within
 * TriggerRange, at most once every Cd seconds. The first trigger can come no sooner than Cd
 * seconds after Awake. Opponents are found by scanning every team view whose side differs from the
 * local side.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.ScenesObject
{
    public class FakeTrap : MonoBehaviour
    {
        private float _triggerTime;
        public float Cd = 10;
        public float TriggerRange = 2;

        private void Awake()
        {
            // Assumes at least one child; the effect child starts hidden.
            transform.GetChild(0).gameObject.SetActive(false);
            _triggerTime = Time.time + Cd;
        }

        private void Update()
        {
            if (Time.time < _triggerTime) return;
            if (CheckCanTriggerTrap())
            {
                // Turning the child off and on again restarts its enable-time behaviour even if it
                // is still active from the last trigger.
                transform.GetChild(0).gameObject.SetActive(false);
                transform.GetChild(0).gameObject.SetActive(true);
                // The cooldown restarts only on a trigger; until then the range check runs every
                // frame.
                _triggerTime = Time.time + Cd;
            }
        }

        private void OnDrawGizmos()
        {
            if (!enabled) return;
            // The small solid sphere at a tenth of the range marks the centre inside the wire
            // range sphere.
            Gizmos.DrawSphere(transform.position, TriggerRange * 0.1f);
            Gizmos.DrawWireSphere(transform.position, TriggerRange);
        }

        private bool CheckCanTriggerTrap()
        {
            BattleSide side = BattleLogicHelper.GetSelfSide();
            var viewList = BattleManagerView.Instance.PlayerTeamViews;
            foreach (PlayerTeamView team in viewList.Values)
            {
                if (team.PlayerLogic.Entity.BattleSide == side) continue;
                foreach (PlayerView player in team.PlayerViews)
                {
                    // The distance is full 3D, height included, and a player exactly at
                    // TriggerRange counts.
                    if (Vector3.Distance(player.transform.position, transform.position) <= TriggerRange)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
