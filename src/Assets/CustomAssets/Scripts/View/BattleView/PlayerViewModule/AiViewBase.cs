/*
 * Defines the AI state kinds and their shared base class. InitAiViewBase caches the manager, its
 * PlayerView, that view's team and the team's logic so derived states can read them.
 * CheckRandomTimeIsOver gives each state a randomised wait.
 */
using System;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public enum AiViewType
    {
        //没有行为
        SelectTarget,
        //移动到攻击目标
        MoveToTarget,
        //施放技能
        CastSkill
    }
}

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.AiView
{
    public class AiViewBase : FsmState
    {
        public AiViewBase()
        {

        }

        //BattleView相关
        protected AiManagerView AiManagerView { get; private set; }
        protected PlayerView PlayerView { get; private set; }
        protected PlayerTeamView PlayerTeamView { get; private set; }

        //Logic相关
        protected PlayerLogic PlayerLogic { get; private set; }

        public void InitAiViewBase(AiManagerView aiManagerView)
        {
            AiManagerView = aiManagerView;
            PlayerView = aiManagerView.PlayerView;
            PlayerTeamView = PlayerView.PlayerTeamView;
            PlayerLogic = PlayerTeamView.PlayerLogic;
        }

        /// <summary>
        /// Deadline in game time; 0 means no wait is pending.
        /// </summary>
        private float _randomTime;
        /// <summary>
        /// The first call sets the deadline to Time.time plus a random value between randomMin and
        /// randomMax. It returns true once that time has passed, then resets. Example: at time 10
        /// with 0.5 drawn, it returns false until 10.5, then true.
        /// </summary>
        protected bool CheckRandomTimeIsOver(float randomMin, float randomMax)
        {
            if (_randomTime == 0)
            {
                _randomTime = UnityEngine.Time.time + UnityEngine.Random.Range(randomMin, randomMax);
            }

            if (UnityEngine.Time.time >= _randomTime)
            {
                _randomTime = 0;
                return true;
            }
            return false;
        }
    }
}
