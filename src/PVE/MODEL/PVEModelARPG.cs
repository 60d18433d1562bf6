/*
 * Runs the automatic attack loop that works alongside the turns. Once Run is called, each OnUpdate
 * passes the step to every living hero whose NormalSkill is positive, with OnRpgSkill as the
 * callback. The callback finds a target through PVETargetFinder and raises OnArpgRunskill with the
 * caster id, the skill and the target id. If no target is found, the loop halts until Run is
 * called again.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel;
using FixedMath;
using PVE.MODEL;

namespace PVE.MODEL
{
    public class PVEModelARPG
    {
        private PVEModelData _data;

        private PVETargetFinder _finder;

        private bool _isGameOver;

        private bool _isRun;

        public PVEModelARPG()
        {
        }

        public void Init(PVEModelData data)
        {
            _data = data;
            _finder = new PVETargetFinder();
            // The finder gets the same PVEModelData, so it sees the same heroes and the same
            // deaths as the rest of the battle.
            _finder.init(_data);
            _isGameOver = false;
            _isRun = false;
        }

        public void Run()
        {
            _isRun = true;
        }

        public void OnUpdate(Fix32 delta)
        {
            // Nothing moves before Run, or after a failed target search has cleared the flag.
            if(!_isRun) return;
            foreach (var player in _data.AllHeroList)
            {
                if(player.Entity.IsDead) continue;
                if(player.Skill.NormalSkill <= 0) continue;
                player.RunArpgSkill(delta, OnRpgSkill);
            }
        }

        /// <summary>
        /// The target search only happens when something listens on OnArpgRunskill. With no
        /// listener the call does nothing, and the loop keeps running.
        /// </summary>
        private void OnRpgSkill(PVEHeroModel heroModel)
        {
            if (PVEEventHelper.OnArpgRunskill != null)
            {
                var target = _finder.GetArpgTarget(heroModel);
                if (target == null)
                {
                    _isRun = false;
                    return;
                }
                PVEEventHelper.OnArpgRunskill(heroModel.Entity.PveHeroInfo.Id, heroModel.Skill.NormalSkill, target.Entity.PveHeroInfo.Id);
            }
        }

        public void OnDestroy()
        {
            _data = null;
            _finder = null;
        }
    }
}
