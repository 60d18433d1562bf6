/*
 * Shows one logic-side player as a team of unit views and keeps them in step with the battle
 * logic. InitPlayerTeamView must run before Start, because the creation coroutine reads
 * PlayerLogic and the formation slots that Entity fills at init. Start loads the unit prefab
 * asynchronously, then spawns either one PlayerView per formation slot (one per frame) or a single
 * casemate view. An outside caller drives UpdatePlayerTeamView each tick: it first moves this
 * transform to the logic position, then updates every unit. Units remove themselves through
 * OnPlayerViewDead before they are destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.AiLogic;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic;
using Assets.CustomAssets.Scripts.View.BattleView.ScenesObject;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerTeamViewModule;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule;

namespace Assets.CustomAssets.Scripts.View.BattleView
{
    public class PlayerTeamView : MonoBehaviour
    {
        /// <summary>
        /// Inspector mirrors of the logic state. Update refreshes them only in the editor, and
        /// nothing here reads them back.
        /// </summary>
        public long Id;
        public AiLogicType AiLogicType;
        public ActionLogicType ActionLogicType;
        public int Hp;
        public int HpMax;

        #region Properties

        /// <summary>
        /// Assigned once in InitPlayerTeamView and shared by every unit view of the team.
        /// </summary>
        public PlayerLogic PlayerLogic { get; private set; }

        public List<PlayerView> PlayerViews
        {
            get { return _playerViews; }
            set { _playerViews = value; }
        }
        #endregion

        private bool _isAllInited;

        /// <summary>
        /// Both helpers get this view in InitPlayerTeamView. Entity's formation list decides how
        /// many units the coroutine spawns.
        /// </summary>
        public readonly PlayerTeamEventView Event = new PlayerTeamEventView();
        public readonly PlayerTeamEntityView Entity = new PlayerTeamEntityView();

        /// <summary>
        /// Formation units that are still alive; OnPlayerViewDead removes entries. Casemate views
        /// are only ever added, so they keep getting per-frame updates, but they never count for
        /// IsHavePlayer, circles or traps.
        /// </summary>
        private List<PlayerView> _playerViews = new List<PlayerView>();
        private List<PlayerView> _casemateViews = new List<PlayerView>();
        
        #region Init

        /// <summary>
        /// PlayerLogic is assigned first because both helpers read it during their own init: Event
        /// subscribes to its events and Entity builds the formation offsets.
        /// </summary>
        public void InitPlayerTeamView(PlayerLogic logicPlayer)
        {
            PlayerLogic = logicPlayer;

            Event.InitPlayerTeamEventView(this);
            Entity.InitPlayerTeamEntityView(this);
        }
        #endregion

        #region Logic

        /// <summary>
        /// Counts only surviving formation units; a casemate view does not count.
        /// </summary>
        public bool IsHavePlayer()
        {
            return _playerViews.Count > 0;
        }

        /// <summary>
        /// Blue maps to Red and Red maps to Blue. Any other side logs an error and returns None.
        /// </summary>
        public BattleSide GetEnemyBattleSide()
        {
            if (PlayerLogic.Entity.BattleSide == BattleSide.Blue)
            {
                return BattleSide.Red;
            }
            else if (PlayerLogic.Entity.BattleSide == BattleSide.Red)
            {
                return BattleSide.Blue;
            }
            EDebug.LogError("获取敌对玩家阵营失败", false);
            return BattleSide.None;
        }
        #endregion

        #region View

        public void ShowCircle()
        {
            foreach (PlayerView playerView in PlayerViews)
            {
                playerView.ShowCircle();
            }
        }

        public void HideCircle()
        {
            foreach (PlayerView playerView in PlayerViews)
            {
                playerView.HideCircle();
            }
        }
        #endregion


        /// <summary>
        /// The coroutine spreads unit creation over several frames, so PlayerViews can be partly
        /// filled, or empty, during the first frames.
        /// </summary>
        private void Start()
        {
            StartCoroutine(CreateAllPlayerView());
        }

        private void Update()
        {
            // Editor-only mirroring that runs every frame; builds skip it entirely.
            if (Application.isEditor)
            {
                Id = PlayerLogic.Entity.PvpArmyConfig.ArmyId;
                if (PlayerLogic.AiManagerLogic.CurrentState != null)
                {
                    // The state id is cast straight to the enum, so the logic state ids must match
                    // the AiLogicType values.
                    AiLogicType = (AiLogicType) PlayerLogic.AiManagerLogic.CurrentState.StateId;
                }

                if (PlayerLogic.ActionManagerLogic.CurrentState != null)
                {
                    ActionLogicType = (ActionLogicType) PlayerLogic.ActionManagerLogic.CurrentState.StateId;
                }

                Hp = PlayerLogic.Entity.Hp;
                HpMax = PlayerLogic.Entity.HpMax;
            }
        }

        #region Create Trap

        /// <summary>
        /// Spawns one trap view per surviving formation unit and loads the prefab synchronously on
        /// each call. The casemate view gets no trap.
        /// </summary>
        public void CreateTrap(EffectLogic effectLogic)
        {
            var trapPrefab = Resources.Load<GameObject>("Prefabs/Pvp/BattleTrapView");
            foreach (PlayerView playerView in _playerViews)
            {
                var go = GameObject.Instantiate(trapPrefab);
                go.GetComponent<BattleTrapView>().InitTrapView(playerView, effectLogic.TrapAttacker.Trap);
            }
        }
        #endregion

        #region Create Player View

        /// <summary>
        /// Finds the arms config through the army's config id and loads
        /// "Prefabs/Pvp/Units/&lt;ModelName&gt;". If the prefab is missing it logs and stops,
        /// leaving no units.
        /// </summary>
        private IEnumerator CreateAllPlayerView()
        {
            var armsData =
                GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(PlayerLogic.Entity.PvpArmyConfig.ArmyConfigId);
            var prefabReq = Resources.LoadAsync<GameObject>("Prefabs/Pvp/Units/" + armsData.ModelName);
            // Waits for the asynchronous load to finish before reading asset.
            yield return prefabReq;
            var prefab = prefabReq.asset as GameObject;
            if (prefab == null)
            {
                EDebug.LogError("Prefabs/Pvp/Units/" + armsData.ModelName + "未找到", false);
                yield break;
            }

            // A casemate position of 0 means a normal formation team; any other value creates one
            // casemate view instead.
            if (PlayerLogic.Entity.GetCasematePos() == 0)
            {
                for (int i = 0; i < Entity.FormationPosList.Count; i++)
                {
                    Vector3 formationPosition = Entity.FormationPosList[i];
                    // Slot offsets are in team-local space, so they are converted to world space
                    // here. Units are parented to this object's parent, not to this object, so
                    // later team moves do not drag them along.
                    Vector3 position = transform.TransformPoint(formationPosition);
                    Quaternion rotation = transform.rotation;
                    var viewPlayerGo = GameObject.Instantiate(prefab, position, rotation, transform.parent);
                    // Instantiate appends "(Clone)" to the name; resetting it keeps the weapon
                    // prefab path built from gameObject.name valid.
                    viewPlayerGo.name = prefab.name;
                    var viewPlayer = viewPlayerGo.GetComponent<PlayerView>();
                    viewPlayer.InitPlayerView(this);
                    // The local slot is stored so that Entity.GetFormationPositionInWorld can
                    // later recompute the slot from the team's current transform.
                    viewPlayer.PlayerEntityView.FormationPosition = formationPosition;
                    _playerViews.Add(viewPlayer);
                    // Spawns one unit per frame instead of all of them in one frame.
                    yield return null;
                }
            }
            else
            {
                int casematePos = PlayerLogic.Entity.GetCasematePos();
                Vector3 position = Vector3.zero;
                Quaternion rotation = Quaternion.identity;
                if (casematePos == 1)
                {
                }
                else if (casematePos == 2)
                {
                }

                // The casemate view is created from the position and rotation set just above and
                // gets no FormationPosition.
                var casemateGo = GameObject.Instantiate(prefab, position, rotation, transform.parent);
                casemateGo.name = prefab.name;
                var casemate = casemateGo.GetComponent<PlayerView>();
                casemate.InitPlayerView(this);
                _casemateViews.Add(casemate);
            }

            _isAllInited = true;
        }

        /// <summary>
        /// The team transform is updated before the units so that anything a unit derives from it
        /// this tick uses the new pose.
        /// </summary>
        public void UpdatePlayerTeamView()
        {
            UpdateTransform();
            foreach (var playerView in PlayerViews)
            {
                playerView.UpdatePlayerView();
            }
            foreach (var playerView in _casemateViews)
            {
                playerView.UpdatePlayerView();
            }
        }

        /// <summary>
        /// Called by a unit's death coroutine just before it destroys itself, so later loops here
        /// never touch the destroyed object.
        /// </summary>
        public void OnPlayerViewDead(PlayerView playerView)
        {
            _playerViews.Remove(playerView);
        }

        /// <summary>
        /// Unsubscribes from the logic events so they stop calling into this destroyed view.
        /// </summary>
        private void OnDestroy()
        {
            Event.UnRegistEvent();
        }
        #endregion
        #region Transform

        /// <summary>
        /// Position and facing come entirely from the logic state through BattleViewHelper; nothing
        /// here keeps its own motion.
        /// </summary>
        private void UpdateTransform()
        {
            transform.localPosition = BattleViewHelper.GetLocalPositionByPlayerLogic(PlayerLogic);
            Vector3 forward = BattleViewHelper.GetForwardByPlayerLogic(PlayerLogic);
            transform.localRotation = Quaternion.LookRotation(forward);
        }
        #endregion

        #region DrawGizmo


        /// <summary>
        /// Editor gizmo for the team: green while the casting skill is in its before-time, blue
        /// otherwise, plus a red line to the current attack target.
        /// </summary>
        private void OnDrawGizmos()
        {
            if (PlayerLogic == null || PlayerLogic.Entity.IsDead)
            {
                return;
            }
            if (PlayerLogic.SkillManagerLogic.CastingSkillLogic != null &&
                PlayerLogic.SkillManagerLogic.CastingSkillLogic.IsInBeforeTime())
            {
                Gizmos.color = Color.green;
            }
            else
            {
                Gizmos.color = Color.blue;
            }

            // The box and the forward bar are drawn in the team's local space. The matrix is then
            // reset so that the target line uses world coordinates.
            Gizmos.matrix = transform.localToWorldMatrix;
            Gizmos.DrawWireCube(Vector3.up * 0.5f, new Vector3(2.5f, 0.2f, 2.5f));
            Gizmos.DrawWireCube(Vector3.up * 0.5f + Vector3.forward * 0.8f, new Vector3(0.2f, 0.2f, 1.6f));
            Gizmos.matrix = Matrix4x4.identity;

            if (PlayerLogic.Entity.CurrentAttackTarget != null)
            {
                // Moves the transform to the target's logic position for a moment to turn it into
                // a world point, then restores the saved world position. This works only because
                // both positions share this object's parent space.
                Vector3 forward = transform.position;
                transform.localPosition = BattleViewHelper.GetLocalPositionByPlayerLogic(PlayerLogic.Entity.CurrentAttackTarget);
                Vector3 forward2 = transform.position;
                Gizmos.color = Color.red;
                transform.position = forward;
                Gizmos.DrawLine(transform.position + Vector3.up * 0.5f, forward2 + Vector3.up * 0.5f);
            }
            Gizmos.color = Color.white;
        }
        #endregion

    }
}
