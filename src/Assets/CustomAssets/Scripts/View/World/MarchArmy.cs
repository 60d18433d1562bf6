/*
 * Displays a marching army on the world map and moves it along its march between two map points.
 * ShowExpedition takes new MarchInfo, resets running effects through Cleanup, and places the army
 * and its march line. It also sets the troop visuals by march state and plays a sound when the
 * state changes. Update then advances the army each frame while it is going out or coming back.
 * AttackFrom, set per march action, decides how far short of the destination the army halts and
 * where enemies stand; the getters serve the PVE launcher interface.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.World;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UnityEngine;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.Ui.World;
using Assets.CustomAssets.Scripts.ModelView.Ui.World;
using Assets.CustomAssets.Scripts.View.Pve;
using Assets.CustomAssets.Scripts.View.UiManager;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class MarchArmy : ViewBase<MarchArmyModelView>, IPveLauncherOwner
    {
        /// <summary>
        /// Raised by DoAttack when an active army enters battle.
        /// </summary>
        public static Action<MarchArmy> OnMonsterAttack;
        /// <summary>
        /// Must be set before ShowExpedition, which reads its MarchLine component.
        /// </summary>
        [HideInInspector] public Transform MarchLine;

        private PointerResponser _pointerResponser;
        private WorldMapView _worldMapView;
        private MarchState _cachedState;
        [SerializeField] protected MarchTroop Troop;
        private MarchPlayerName _marchPlayerName;
        private Vector3 _moveSpeed;

        private float _pSpeed = 30f; //子弹飞行速度
        /// <summary>
        /// Halt distance before the destination, overwritten by UpdateEndPositionOffset on each
        /// ShowExpedition.
        /// </summary>
        private float AttackFrom = 1.5f;
        private MarchState _lastMarchState;


        protected override void Awake()
        {
            base.Awake();
            _pointerResponser = GetComponent<PointerResponser>();
        }

        void Start()
        {
            Troop.SetMarch(ModelView.MarchInfo);
        }
        
        /// <summary>
        /// PointerClickEvent is static and fires for every responder, so the sender is compared
        /// with this army's own responder.
        /// </summary>
        private void OnPointerClickEvent(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            if (arg1 == _pointerResponser)
            {
                ShowMenu();
            }
        }

        void OnEnable()
        {
            // Subscribing here and removing the handler in OnDisable keeps disabled armies from
            // reacting to clicks.
            PointerResponser.PointerClickEvent += OnPointerClickEvent;
        }

        void OnDisable()
        {
            PointerResponser.PointerClickEvent -= OnPointerClickEvent;
            if (_marchPlayerName != null)
            {
                // Hides the floating name label together with the army; UpdateNameView shows it
                // again.
                _marchPlayerName.gameObject.SetActive(false);
            }
        }

        protected void Update()
        {
            if (ModelView.MarchInfo == null)
            {
                return;
            }

            // Only outgoing and returning marches move here; in other states the army keeps the
            // position ShowExpedition gave it.
            if (ModelView.MarchInfo.MarchState == MarchState.GoBack || ModelView.MarchInfo.MarchState == MarchState.GoOut)
            {
                Vector3 endMarchPoint = ModelView.MarchInfo.ToPoint();
                Vector3 currentMarchPoint = ModelView.MarchInfo.FromPoint();
                Vector3 marchDirection = endMarchPoint - currentMarchPoint;

                float marchDistance = CODUtil.V2Distance(ModelView.MarchInfo.To, ModelView.MarchInfo.From);
                // Divides the march's world length by the distance CODUtil.V2Distance gives for To
                // and From, turning Speed into world units. For example, a world length of 30 and
                // a distance of 10 give 3, so Speed 2 moves 6 world units per second.
                float current2Total_marchViewDistance_ratio = marchDirection.magnitude / marchDistance;
                Vector3 targetPosition = endMarchPoint;
                Vector3 tempPos = transform.position;
                float attakFrom = 0f;
                if (ModelView.MarchInfo.MarchState == MarchState.GoOut)
                {
                    // Outgoing marches aim AttackFrom short of the destination, measured along the
                    // army's facing.
                    targetPosition = endMarchPoint - (transform.forward * AttackFrom);
                    attakFrom = AttackFrom;
                }

                if (ModelView.MarchInfo.MarchState == MarchState.GoBack)
                {
                    targetPosition = endMarchPoint;
                    // Returning marches head for the end point itself and stop moving within 0.1
                    // of it.
                    attakFrom = 0.1f;
                }

                // Once the army is closer to the end point than attakFrom, it stays where it is.
                if ((endMarchPoint - transform.position).magnitude >= attakFrom)
                {
                    Vector3 move = marchDirection.normalized * ModelView.MarchInfo.Speed * Time.deltaTime * current2Total_marchViewDistance_ratio;
                    tempPos = transform.position + move;

                    float movedDistance = (tempPos - currentMarchPoint).magnitude;
                    float totalDistance = (targetPosition - currentMarchPoint).magnitude;
                    // Overshoot is measured from the start point, so a step that would pass the
                    // target lands exactly on it.
                    if (movedDistance > totalDistance)
                    {
                        tempPos = targetPosition;
                    }
                }

                transform.position = tempPos;
            }
        }

        #region data and ui

        public void ShowExpedition(MarchInfo info, WorldMapView worldMapView)
        {
            EDebug.Log("-------------------------ModelView.MarchInfo.MarchState ShowExpedition----------- =");
            _worldMapView = worldMapView;
            // Cleanup runs before the new info is stored, so tweens, coroutines and the menu left
            // from the previous state are cleared.
            Cleanup();
            ModelView.MarchInfo = info;
            // Needs the new MarchInfo already assigned, since it reads MarchAction from it.
            UpdateEndPositionOffset();

            //名字
            UpdateNameView();

            Vector3 endMarchPoint = info.ToPoint();
            Vector3 currentMarchPoint = info.FromPoint();
            Vector3 marchDirection = endMarchPoint - currentMarchPoint;

            Vector2 startMarchTile = new Vector2(info.CurrentPointX, info.CurrentPointY);
            Vector2 start = new Vector2(info.FromTile().X, info.FromTile().Z);
            Vector2 end = new Vector2(info.ToTile().X, info.ToTile().Z);
            float currentMarchDistance = (startMarchTile - start).magnitude;
            float totalMarchDistance = (end - start).magnitude;
            // Progress along the march in tiles; from (0,0) to (10,0) with the current point at
            // (3,0), the ratio is 0.3.
            float current2Total_marchViewDistance_ratio = currentMarchDistance / totalMarchDistance;
            int dstValue = (int)(Vector3.zero - transform.position).magnitude;
            // Only an army still at the world origin, within one unit after integer truncation, is
            // placed from tile progress; later calls keep the position Update has reached.
            if (dstValue == 0)
            {
                // Clamping keeps the placement between start and end even if the current point
                // lies outside them.
                current2Total_marchViewDistance_ratio = Mathf.Clamp(current2Total_marchViewDistance_ratio, 0, 1);
                transform.position = currentMarchPoint + (marchDirection * current2Total_marchViewDistance_ratio);
            }

            // Facing is set here, before the state switch; the GoOut halt point in Update depends
            // on it.
            transform.forward = marchDirection;
            gameObject.SetActive(true);
            MarchLine.GetComponent<MarchLine>().gameObject.SetActive(true);
            switch (info.MarchState)
            {
                case MarchState.GoOut:
                {
                    // An outgoing army already within AttackFrom of the end does not refresh its
                    // troop march visuals.
                    if ((endMarchPoint - transform.position).magnitude >= AttackFrom)
                    {
                        Troop.SetMarch(ModelView.MarchInfo);
                    }
                }
                    break;
                case MarchState.Battle:
                {
                    // In battle, the army stands AttackFrom short of the end on the march
                    // direction, and the march line is hidden.
                    transform.position = endMarchPoint - marchDirection.normalized * (AttackFrom);
                    DoAttack();
                    MarchLine.GetComponent<MarchLine>().gameObject.SetActive(false);
                }
                    break;
                case MarchState.GoBack:
                {
                    Troop.SetMarch(ModelView.MarchInfo);
                }
                    break;
                case MarchState.Collect:
                {
                    // Collecting marches hide both the army and its march line.
                    gameObject.SetActive(false);
                    MarchLine.GetComponent<MarchLine>().gameObject.SetActive(false);
                    break;
                }
                default:
                    break;
            }

            // Sounds play only on a change of state, with _cachedState remembering the last one.
            // The first call counts as a change unless the state equals MarchState's default
            // value.
            if (_cachedState != info.MarchState)
            {
                switch (info.MarchState)
                {
                    case MarchState.GoOut:
                    {
                        // Uses the tile progress ratio, which stays unclamped when the army was
                        // not placed from it above.
                        if (current2Total_marchViewDistance_ratio < 0.1f) //刚出发
                        {
                            AudioUtil.PlayEffect(AudioNameEnum.World_Default_DepartTroop.ToString());
                        }

                        break;
                    }
                    case MarchState.Battle:
                    {
                        if (_cachedState == MarchState.GoOut) //刚到
                        {
                            AudioUtil.PlayEffect(AudioNameEnum.World_Default_AttackTroop.ToString());
                        }

                        break;
                    }
                    case MarchState.Collect:
                    case MarchState.Station:
                    {
                        if (_cachedState == MarchState.GoOut) //刚到
                        {
                            AudioUtil.PlayEffect(AudioNameEnum.World_Default_ArriveTroop.ToString());
                        }

                        break;
                    }
                }

                _cachedState = info.MarchState;
            }

            MarchLine.GetComponent<MarchLine>().Show(info, _worldMapView);
        }

        private void UpdateEndPositionOffset()
        {
            // Player marches halt 1.5 units out, monster and world boss marches 0.5, and any other
            // action 0.
            MarchAction action = ModelView.MarchInfo.MarchAction;
            if (action == MarchAction.Player) //玩家
            {
                AttackFrom = 1.5f;
            }
            else if (action == MarchAction.Monster)
            {
                AttackFrom = 0.5f;
            }
            else if (action == MarchAction.WorldBoss)
            {
                AttackFrom = 0.5f;
            }
            else
            {
                AttackFrom = 0f;
            }
        }

        #endregion

        #region state

        public void Cleanup()
        {
            // Kills this transform's tweens without completing them, closes this march's menu, and
            // drops camera focus when a map view is known.
            Troop.Clearup();
            StopAllCoroutines();
            transform.DOKill(false);
            CloseMenu();
            if (_worldMapView)
            {
                _worldMapView.CancelFocusOnTarget();
            }
        }

        #endregion

        #region others

        protected void OnBecameInvisible()
        {
            EDebug.Log("----------------OnBecameInvisible");
        }

        protected void OnBecameVisible()
        {
            EDebug.Log("---------------------OnBecameVisible");
        }

        private void DoAttack()
        {
            // The event and troop update happen only when the army is active in the hierarchy.
            if (gameObject.activeSelf && gameObject.activeInHierarchy)
            {
                Utility.SafePostEvent<MarchArmy>(OnMonsterAttack, this);
                Troop.SetMarch(ModelView.MarchInfo);
            }
        }

        #endregion

        public Vector3 GetMarchTarget()
        {
            return transform.position;
        }

        public Vector3 GetEnemyAttackPos()
        {
            // Enemies stand behind the army along its facing at twice AttackFrom; for a player
            // march that is 3 units back.
            return transform.position - (transform.forward * AttackFrom * 2);
        }

        public MarchInfo GetMarchInfo()
        {
            return ModelView.MarchInfo;
        }

        /// <summary>
        /// Picks a random point near the destination, within ±1.5 on x and z for player marches and
        /// ±0.5 otherwise, so repeated calls spread out.
        /// </summary>
        public Vector3 GetTarget()
        {
            Vector3 pos = ModelView.MarchInfo.ToPoint();
            if (ModelView.MarchInfo.MarchAction == MarchAction.Player)
            {
                pos.x += UnityEngine.Random.Range(-1.5f, 1.5f);
                pos.z += UnityEngine.Random.Range(-1.5f, 1.5f);
            }
            else
            {
                pos.x += UnityEngine.Random.Range(-0.5f, 0.5f);
                pos.z += UnityEngine.Random.Range(-0.5f, 0.5f);
            }

            return pos;
        }

        public float ProjectileSpeed
        {
            get { return _pSpeed; }
        }

        public bool IsAimed()
        {
            // The army counts as aimed only while in battle.
            return ModelView.MarchInfo.MarchState == MarchState.Battle;
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            
        }

        public void OnHitCallback(long attackerId)
        {
        }

        public long Id()
        {
            return ModelView.MarchInfo.MarchId;
        }
        public void ShowMenu()
        {
            AudioUtil.PlayEffect(AudioNameEnum.World_Default_ProgressTroop.ToString());
            var menuParam = new BuildingMenuModelView.BuildingMenuParam();
            menuParam.marchInfo = ModelView.MarchInfo;
            // Opens the menu with this march's info, then focuses the map camera on the army;
            // _worldMapView must already be set by ShowExpedition.
            CODWindowManager.Instance.Open(UiViewEnum.BuildingMenu, menuParam, WindowLayer.SinglePVEUI, WindowAni.DefaultOpen, true);

            _worldMapView.FocusOnTarget(transform);

            _lastMarchState = ModelView.MarchInfo.MarchState;
        }
        
        public void CloseMenu()
        {
            if (ModelView == null || ModelView.MarchInfo == null)
            {
                return;
            }
            var menuGo = CODWindowManager.Instance.GetWindowByName(UiViewEnum.BuildingMenu.ToString());
            if (!menuGo)
            {
                return;
            }

            var menu = menuGo.GetComponent<BuildingMenu>();
            if (!menu)
            {
                return;
            }

            // Closes the open building menu only when it was opened for this same march and not
            // from its march line.
            if (menu.ModelView.MenuParam.marchInfo != null && !menu.ModelView.MenuParam.isMarchLine
                && menu.ModelView.MenuParam.marchInfo.MarchId == ModelView.MarchInfo.MarchId)
            {
                CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingMenu);
            }
        }
        
        private void UpdateNameView()
        {
            // The follow label is created once, attached to the troop 1.7 units up, and later
            // reused and reactivated.
            if (_marchPlayerName == null)
            {
                FollowParam param = new FollowParam();
                param.FollowCamera = Singleton<WinEventManager>.Instance.GetMainCamera();
                param.Target = Troop.gameObject;
                param.Offset = new Vector3(0f, 1.7f, 0f);
                param.uiViewName = "MarchPlayerName";
                _marchPlayerName = SceneUIManager.Instance.AddFollowUi(param).GetComponentInChildren<MarchPlayerName>();
                _marchPlayerName.SetMarchPlayerName(ModelView.MarchInfo);
            }
            else
            {
                _marchPlayerName.SetMarchPlayerName(ModelView.MarchInfo);
                _marchPlayerName.gameObject.SetActive(true);
            }
        }
    }
}
