/*
 * Draws one march route on the world map as a two-point LineRenderer whose texture scrolls over
 * time. It also lays a rotated BoxCollider along the route so the route can be clicked. Show must
 * run first: it stores the march and map view, picks the line texture from the player's relation
 * to the march, sizes and turns the collider, and sets Activated, which Update waits for before
 * scrolling. Clicks arrive through the static PointerResponser.PointerClickEvent, which is
 * subscribed while the line is enabled and filtered to this line's own responder. A click either
 * selects a world tile under the pointer or opens the building menu for the march.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.World;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class MarchLine:MonoBehaviour
    {
        /// <summary>
        /// Texture offset per second along u (and ScrollSpeedY along v). Update multiplies these by
        /// Time.time, so they are rates, not per-frame steps.
        /// </summary>
        public float ScrollSpeedX;
        public float ScrollSpeedY;
        /// <summary>
        /// Must carry the PointerResponser component that Awake looks up. Clicks are matched
        /// against that responder.
        /// </summary>
        public BoxCollider MyBoxCollider;
        
        /// <summary>
        /// False until Show finishes. Update scrolls the texture only while it is true.
        /// </summary>
        [HideInInspector]
        public bool Activated;
        private LineRenderer _renderer;
        private MeshFilter _meshFilter;
        private Vector2 _dir;
        /// <summary>
        /// Random phase added to the scroll offset so this line's scroll is shifted from other
        /// lines; it is set in Show.
        /// </summary>
        private Vector2 _offset;
        private PointerResponser _pointerResponser;
        /// <summary>
        /// Set by Show together with _worldMapView and read by the click handler, so a click before
        /// Show has no march or map view to work with.
        /// </summary>
        private MarchInfo _marchInfo;
        private WorldMapView _worldMapView;
        // Use this for initialization
        void Awake()
        {
            Activated = false;
            _renderer = GetComponent<LineRenderer>();
            _meshFilter = GetComponent<MeshFilter>();  
            _dir = _renderer.material.mainTextureScale;
            // The responder is taken from the collider's object, not from this one.
            _pointerResponser = MyBoxCollider.GetComponent<PointerResponser>();
        }
        
        public void Show(MarchInfo marchInfo,WorldMapView worldMapView)
        {
            _worldMapView = worldMapView;
            _marchInfo = marchInfo;
            
            var worldPosStart = marchInfo.FromPoint();
            var worldPosEnd = marchInfo.ToPoint();
            
            EDebug.Log("marchInfo from:"+marchInfo.From+
                       "|; to:"+marchInfo.To+
                       " |marchId="+marchInfo.MarchId+
                       "|passTime="+marchInfo.PassTime+
                       "|totalTime="+marchInfo.TotalTime+
                       "| marchAtcion="+marchInfo.MarchState);
            
            // Both ends are raised 0.1 units along world up so the line sits just above the
            // march's start and end points.
            _renderer.SetPositions(new[]
            {
                worldPosStart+Vector3.up*0.1f,
                worldPosEnd+Vector3.up*0.1f
            });

            Texture2D texture = null;
            // With an alliance, the player's own-alliance marches get the blue line and marches
            // whose defending side is the player's alliance get the alliance-friendly line; all
            // others get the neutral line. An alliance id of 0 never matches. Without an alliance,
            // a march targeting the player is drawn as enemy and one launched by the player as
            // friendly; the target check runs first.
            if (PlayerModel.PlayerData.GetAllianceInfo() != null)
            {
                //如果是自己的联盟ID
                if (marchInfo.Alliance != 0 && marchInfo.Alliance == PlayerModel.PlayerData.GetAllianceInfo().AllianceId)
                {
                    texture = COD.AssetBundles.CODAssetManager.Load<Texture2D>("asset_line_blue"); 
                }
                //判断防守方是否自己的联盟
                else if (marchInfo.PassiveIdAlliance != 0 && marchInfo.PassiveIdAlliance == PlayerModel.PlayerData.GetAllianceInfo().AllianceId)
                {
                    texture = COD.AssetBundles.CODAssetManager.Load<Texture2D>("asset_line_alliance_frd"); 
                }
                //不是任何敌我目标
                else
                {
                    texture = COD.AssetBundles.CODAssetManager.Load<Texture2D>("asset_line_other");  
                }
            }
            else
            {
                //被攻击方为本人为敌人
                if (marchInfo.PassiveId == PlayerModel.PlayerData.Id)
                {
                    //敌人
                    texture = COD.AssetBundles.CODAssetManager.Load<Texture2D>("asset_line_enemy"); 
                }
                else if (marchInfo.ActiveId == PlayerModel.PlayerData.Id)
                {
                    //自己的队伍
                    texture = COD.AssetBundles.CODAssetManager.Load<Texture2D>("asset_line_frd");  
                }
                //不是任何敌我目标
                else
                {
                    texture = COD.AssetBundles.CODAssetManager.Load<Texture2D>("asset_line_other");   
                }
            }
            
            // Reading _renderer.material gives this renderer its own material instance, so this
            // texture and the scrolling offset affect only this line.
            _renderer.material.SetTexture("_MainTex", texture);
            
            // Random horizontal phase in [-5, 5] so lines with the same speed do not scroll in
            // step.
            _offset.x = UnityEngine.Random.Range(-5f, 5f);
            
    
            Activated = true;
            
            //设置box到线的位置
            var length = Vector3.Distance(worldPosStart, worldPosEnd);
            // Example: length 10 gives width 7 and centerPos 5 + 1.5 - 1 = 5.5. The collider is 3
            // units shorter than the line and centred 0.5 beyond half the length along its local
            // x.
            var width = length - 3;

            var centerPos = length * 0.5f + 1.5f - 1;

            MyBoxCollider.size = new Vector3(width, MyBoxCollider.size.y, MyBoxCollider.size.z);
            MyBoxCollider.center = new Vector3(centerPos, MyBoxCollider.center.y, MyBoxCollider.center.z);

            //旋转以适应线路径
            bool isGoback = (marchInfo.MarchState == MarchState.GoBack);
            
            //反转来源目标
            Vector3 marchFrom = isGoback ? worldPosStart - worldPosEnd : worldPosEnd - worldPosStart;
            Vector3 xdir = Vector3.right;
            
            // Vector3.Angle returns an unsigned 0–180 value, and the sign is taken from z below.
            // For a returning march, the vector is flipped to point from the end back to the
            // start. Example: a vector of (0, 0, -5) gives 90, which is negated to -90.
            var angle = Vector3.Angle(xdir, marchFrom);
            
            if (marchFrom.z < 0)
            {
                angle = -angle;
            }
            
            // Rotating about the collider's local z turns its x axis, along which width and centre
            // were set, onto the route.
            MyBoxCollider.transform.localRotation = Quaternion.Euler(0, 0, angle);
            
            EDebug.Log("isGoback:"+isGoback+";marchFrom:"+worldPosStart.ToString()+";marchTo:"+worldPosEnd.ToString()+";marchDiff:"+marchFrom.ToString()+";angle:"+angle); 
        }
        
        void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {
            if (Activated)
            {
                // The offset is derived from absolute Time.time rather than accumulated per frame,
                // so the scroll position does not depend on frame rate.
                _renderer.material.mainTextureOffset = new Vector2(ScrollSpeedX * Time.time, ScrollSpeedY * Time.time) + _offset;
            }
        }

        void OnEnable()
        {
            // This is a static event shared by every PointerResponser. Removing the handler in
            // OnDisable stops disabled lines from reacting.
            PointerResponser.PointerClickEvent += OnPointerClickEvent;
        }

        void OnDisable()
        {
            PointerResponser.PointerClickEvent -= OnPointerClickEvent;
        }
        
        private void OnPointerClickEvent(PointerResponser arg1, PointerEventData arg2)
        {
            // Only clicks on this line's own collider are handled, even though every enabled line
            // receives the event.
            if( arg1 == _pointerResponser )
            {
                var worldPos = arg2.pointerCurrentRaycast.worldPosition;
                
                var coordinate = WorldMapHelper.GetCoordByPosition(worldPos);
                WorldPoint point = ViewportData.Instance.GetPoint(coordinate);
                // If the clicked grid cell holds a world point of a real type, the click goes to
                // tile selection instead of the march menu.
                if (point != null && point.Type != WorldPointType.PointtypeNone)
                {
                    _worldMapView.SelectTile(worldPos);
                    return;
                }
                    
                // Closes any open building menu and drops map focus before reopening that menu in
                // march-line mode for this line's march.
                CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingMenu);
                _worldMapView.CancelFocusOnTarget();
                BuildingMenuModelView.BuildingMenuParam menuParam = new BuildingMenuModelView.BuildingMenuParam();
                menuParam.delayTime = 0f;
                menuParam.marchInfo = _marchInfo;
                menuParam.isMarchLine = true;
                var sinlePveGo = GameObject.Find("SinglePVEUI");
                // Converts the click's screen position into local coordinates of the object named
                // SinglePVEUI, the same layer the menu opens in.
                var localPos = Utility.GetLocalPosFromScreenPos(
                    Singleton<CanvasInfo>.Instance.GetComponent<RectTransform>(),
                    sinlePveGo.GetComponent<RectTransform>(), arg2.position);
                    
                //设置菜单栏位置
                menuParam.menuPos = (Vector2)localPos;
                CODWindowManager.Instance.Open(UiViewEnum.BuildingMenu, menuParam, WindowLayer.SinglePVEUI, WindowAni.DefaultOpen, true);   
            }
        }
    }
}
