/*
 * Unity-side owner of a single battle. It holds the BattleManagerLogic and the player team views
 * keyed by id, exposes itself through the static Instance set in Awake, and starts the logic in
 * Start from the current PVE data in WorldMapData. Views ask it for team views, the logic
 * timestamp and whether the battle has ended. IsLogicBattleOver reads only the logic state, while
 * IsBattleOver also waits for the losing side's views to have no player left, unless time ran out.
 * OnDestroy tears down the logic and clears the pooled objects.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView
{
    /// <summary>
    /// 战斗管理器
    /// </summary>
    public class BattleManagerView : MonoBehaviour
    {
        /// <summary>
        /// Created together with the view, so LogicBattleManager is never null, even if
        /// initialization is skipped for lack of data.
        /// </summary>
        private readonly BattleManagerLogic _logicBattleManager = new BattleManagerLogic();

        /// <summary>
        /// Keyed by player id. The dictionary itself is handed out through PlayerTeamViews, and
        /// this class only reads it.
        /// </summary>
        private readonly Dictionary<long, PlayerTeamView> _playerTeamViews = new Dictionary<long, PlayerTeamView>();

        /// <summary>
        /// Assigned in Awake without any check, so the last BattleManagerView to wake replaces any
        /// earlier one.
        /// </summary>
        public static BattleManagerView Instance;

        public Transform NodeStartPoint;

        public BattleManagerLogic LogicBattleManager
        {
            get { return _logicBattleManager; }
        }

        public Dictionary<long, PlayerTeamView> PlayerTeamViews
        {
            get { return _playerTeamViews; }
        }

        

        private void Awake()
        {
            Instance = this;
        }

        private void Start()
        {
            InitBattleLogicManagerAndPlayerTeamView();
        }

#region Show_RelatedFunction
        /// <summary>
        /// 通过id获取playerview
        /// </summary>
        /// <param name="id">players的id</param>
        /// <returns></returns>
        public PlayerTeamView GetPlayerTeamView(long id)
        {
            // Returns null for an unknown id instead of throwing, so callers must check the
            // result.
            if (PlayerTeamViews.ContainsKey(id))
            {
                return PlayerTeamViews[id];
            }
            return null;
        }
#endregion
        /// <summary>
        /// 战斗是否结束，处理战斗的Implement请调用这个方法
        /// </summary>
        /// <returns></returns>
        public bool IsLogicBattleOver()
        {
            return LogicBattleManager.BattleState == BattleState.Win || LogicBattleManager.BattleState == BattleState.Lose;
        }
        
        public bool IsBattleOver() 
        {
            // A Win result ends the battle only once no Blue view has a player left; a Lose result
            // waits the same way for Red. For example, state Win, time not over and one Blue view
            // still holding a player gives false.
            if (LogicBattleManager.BattleState == BattleState.Win || LogicBattleManager.BattleState == BattleState.Lose)
            {
                //战斗时间结束后，胜利方一定是胜利了
                if (LogicBattleManager.IsTimeOver)
                {
                    return true;
                }

                if (LogicBattleManager.BattleState == BattleState.Win)
                {
                    return GetPlayerTeamThatHavePlayer(BattleSide.Blue) == null;
                }
                
                if (LogicBattleManager.BattleState == BattleState.Lose)
                {
                    return GetPlayerTeamThatHavePlayer(BattleSide.Red) == null;
                }
            }

            return false;
        }

        public float GetTimeStamp()
        {
            return (float)LogicBattleManager.Timestamp;
        }

        public PlayerTeamView GetPlayerTeamThatHavePlayer(BattleSide battleSide)
        {
            // Returns the first matching view in dictionary order, which is not guaranteed, so
            // with several teams on one side any of them may be returned.
            foreach (var view in PlayerTeamViews.Values)
            {
                if (view.PlayerLogic.Entity.BattleSide != battleSide)
                {
                    continue;
                }

                if (view.IsHavePlayer())
                {
                    return view;
                }
            }

            return null;
        }

        private void InitBattleLogicManagerAndPlayerTeamView()
        {
            // Without PVE data, the logic is never initialized; the error is only logged and the
            // view stays in place.
            if (NoObjSingleton<WorldMapData>.Instance.CurrentPveData == null)
            {
                EDebug.LogError("没有战斗数据");
                return;
            }
            
            LogicBattleManager.InitBattleManagerLogic(NoObjSingleton<WorldMapData>.Instance.CurrentPveData, GdsManager.Instance);
        }
        
        private void OnDestroy()
        {
            // The logic is torn down before the object pool drops its available objects.
            LogicBattleManager.DestroyBattleManagerLogc();
            SingletonUnity<GameObjectPoolMgr>.Instance.DestroyAllGameObjectPoolAvailableGo();
        }
    }
}
