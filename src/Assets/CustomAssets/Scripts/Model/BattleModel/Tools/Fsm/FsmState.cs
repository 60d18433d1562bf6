/*
 * Base class for states that an FsmManager owns. InitState binds the id and manager, clears both
 * force flags, then calls OnStateInit. By default every hook does nothing and every transition
 * check returns true.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm
{
    public abstract class FsmState
    {
        protected FsmState()
        {
        }

        public bool ForceChangeToOtherState { get; protected set; }
        public bool ForceChangeFromOtherState { get; protected set; }

        public int StateId;
        public FsmManager Manager;

        /// <summary>
        /// The flags are cleared before OnStateInit runs, so an override can set them and keep
        /// them.
        /// </summary>
        public void InitState(int stateId, FsmManager manager)
        {
            StateId = stateId;
            Manager = manager;
            ForceChangeToOtherState = false;
            ForceChangeFromOtherState = false;
            OnStateInit();
        }

        public virtual void OnStateInit()
        {
        }

        /// <summary>
        /// Returning true allows a change to any state. Override it to refuse particular targets.
        /// </summary>
        public virtual bool CheckCanChangeToOtherState(FsmState changeToState)
        {
            return true;
        }

        public virtual bool CheckCanChangeFromOtherState(FsmState changeFromState)
        {
            return true;
        }

        public virtual void OnStateBeforeStart()
        {
        }

        public virtual void OnStateStart()
        {
        }

        public virtual void OnStateUpdate()
        {
        }

        public virtual void OnStateBeforeEnd()
        {
        }

        public virtual void OnStateEnd()
        {
        }

        public virtual void OnStateDestroy()
        {
        }
    }
}
