/*
 * Runs a finite state machine over FsmState objects registered by integer id. ChangeState asks the
 * current state to prepare to end and the target to prepare to start, then switches only if both
 * states' permission checks agree. A refused request can be kept pending, and each
 * UpdateFsmManager tick retries it. A successful switch ends the old state, records it as
 * PreState, starts the new one, clears FsmParametersDic and calls the OnChangeStateSuccess hook.
 */
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.Tools.Fsm
{
    public class FsmManager
    {
        public FsmState CurrentState { get; private set; }
        public FsmState PreState { get; private set; }
        public FsmState ChangingToState { get; private set; }

        /// <summary> 状态机参数集合 </summary>
        public Dictionary<string, object> FsmParametersDic = new Dictionary<string, object>();

        /// <summary> 状态机状态与对应字典 </summary>
        private readonly Dictionary<int, FsmState> _fsmStateDic = new Dictionary<int, FsmState>();


        public void Register(int stateId, FsmState fsmState)
        {
            // InitState runs before the Add, so with a duplicate id the state is still initialised
            // against this manager before Dictionary.Add throws.
            fsmState.InitState(stateId, this);
            _fsmStateDic.Add(stateId, fsmState);
        }

        public virtual void OnChangeStateSuccess()
        {
            
        }

        public FsmState GetState(int stateId)
        {
            if (_fsmStateDic.ContainsKey(stateId))
            {
                return _fsmStateDic[stateId];
            }
            return null;
        }

        public List<FsmState> GetAllState()
        {
            List<FsmState> list = new List<FsmState>();
            foreach (FsmState fsmState in _fsmStateDic.Values)
            {
                list.Add(fsmState);
            }
            return list;
        }

        /// <summary>
        /// 改变状态
        /// true 改变状态成功
        /// false 改变状态失败，或者已经处于此状态
        /// </summary>
        public bool ChangeState(int stateId, bool isUpdateChange = false)
        {
            #region fsm

            FsmState state = GetState(stateId);
            if (state == null)
            {
                return false;
            }
            //目标状态就是当前状态
            if (ChangingToState == state)
            {
                return false;
            }

            if (CurrentState != null)
            {
                // Both preparation hooks run before the permission checks, so they are called even
                // when the change is then refused.
                CurrentState.OnStateBeforeEnd();
            }
            state.OnStateBeforeStart();

            ChangingToState = state;

            bool changeSuccess = CheckAndChangeState();

            //immediately or update async
            if (!isUpdateChange)
            {
                ChangingToState = null;
            }

            return changeSuccess;

            #endregion
        }

        public bool CheckCanChangeToState(int stateId)
        {
            FsmState state = GetState(stateId);
            if (state == null)
            {
                return false;
            }
            return CheckCanChangeToState(state);
        }

        private bool CheckCanChangeToState(FsmState otherFsmState)
        {
            if (otherFsmState == null)
            {
                return false;
            }

            //check1 is can force change to other state immediately
            if (CurrentState != null && CurrentState.ForceChangeToOtherState)
            {
                return true;
            }
            if (otherFsmState.ForceChangeFromOtherState)
            {
                return true;
            }

            //check2 can change ?
            if (CurrentState != null && !CurrentState.CheckCanChangeToOtherState(otherFsmState))
            {
                return false;
            }
            if (!otherFsmState.CheckCanChangeFromOtherState(CurrentState))
            {
                return false;
            }
            //check done
            return true;
        }

        private bool CheckAndChangeState()
        {
            if (ChangingToState == null)
            {
                return false;
            }
            if (!CheckCanChangeToState(ChangingToState))
            {
                return false;
            }
            ChangeToState(ChangingToState);
            ChangingToState = null;
            return true;
        }

        private void ChangeToState(FsmState fsmState)
        {
            if (CurrentState != null)
            {
                CurrentState.OnStateEnd();
            }

            PreState = CurrentState;
            CurrentState = fsmState;
            CurrentState.OnStateStart();

            FsmParametersDic.Clear(); //请求下一个状态的时候，自动删除参数
            OnChangeStateSuccess();
        }

        public virtual void UpdateFsmManager()
        {
            // A pending change is retried before the update, so a state that becomes reachable is
            // entered and updated in the same tick.
            CheckAndChangeState();
            if (CurrentState != null)
            {
                CurrentState.OnStateUpdate();
            }
        }

        public virtual void DestroyFsmManager()
        {
            if (CurrentState != null)
            {
                CurrentState.OnStateEnd();
            }
            foreach (FsmState state in _fsmStateDic.Values)
            {
                state.OnStateDestroy();
            }
            FsmParametersDic.Clear();
            _fsmStateDic.Clear();
            CurrentState = null;
            PreState = null;
            ChangingToState = null;
        }
    }
}
