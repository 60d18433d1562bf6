/*
 * Moves a pooled bullet from a start point toward a target every frame. The bullet counts as
 * arrived once enough time has passed to cover the start-to-target distance at the skill's bullet
 * speed. InitBullet must run first, because it loads the skill config that every later step reads
 * and it resets the per-flight state. Update calls UpdateBullet to move and then CheckHit to count
 * time. On the first true result, _OnHit sets a flag that stops all further updates and then runs
 * the overridable OnHit, which subclasses use to show effects and return the object to the pool.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using PVE.MODEL;
using UFramework;
using UnityEngine;

namespace PVE.VIEW
{
    public class PVEBaseBullet : MonoBehaviour
    {
        protected PvESkill PveSkill;//魔弹是个配置表概念
        protected Vector3 TargetPosition;
        protected Quaternion TargetRotation;

        /// <summary>
        /// Unit vector from the start to the target, fixed at init; parabola flight adds its
        /// vertical motion on top of it.
        /// </summary>
        private Vector3 _toDir;
        private bool _isHited;
        private bool _initParabola;//有些子弹是抛物线类型, 此字段是初始化抛物线参数
        private float verticalSpeed;
        private float _passTime;
        private Vector3 _lastPosition;
        private float _flyTime;
        private float _needFlyTime;//超过飞行时间则认为子弹离开屏幕,则消失

        /// <summary>
        /// Resets every per-flight field because the same object is reused from the pool. Example:
        /// a start 10 units from the target at BulletSpeed 20 gives _needFlyTime 0.5 s.
        /// </summary>
        public virtual void InitBullet(Vector3 startPosition, Vector3 targetPosition, int skillId)
        {
            transform.position = startPosition;
            transform.localScale = Vector3.one;
            PveSkill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);
            TargetPosition = targetPosition;
            TargetRotation = Quaternion.identity;
            _toDir = (TargetPosition - transform.position).normalized;
            transform.LookAt(TargetPosition);
            _isHited = false;
            _initParabola = false;
            verticalSpeed = 0f;
            _passTime = 0f;
            var dis = Vector3.Distance(transform.position, TargetPosition);
            _needFlyTime = dis/PveSkill.BulletSpeed;
            _flyTime = 0f;
        }
        
        /// <summary>
        /// Movement comes before the time check, so the frame that reaches the time limit still
        /// moves the bullet.
        /// </summary>
        private void Update()
        {
            if (_isHited)
            {
                return;
            }
            UpdateBullet();
            if (CheckHit())
            {
                _OnHit();
            }
        }

        /// <summary>
        /// A LineTag bullet is not moved at all; any BulletFly value not named here flies in a
        /// straight line.
        /// </summary>
        protected virtual void UpdateBullet() 
        {
            if (PveSkill.BulletFly == (int)PveBulletFly.Line)
            {
                FlyLinear();
            }
            else if (PveSkill.BulletFly == (int)PveBulletFly.Parabola_Light)
            {
                FlyParabola(9.8f);
            }
            else if (PveSkill.BulletFly==(int)PveBulletFly.Parabola_Heavy)
            {
                FlyParabola(50f);
            }
            else if (PveSkill.BulletFly != (int)PveBulletFly.LineTag)
            {
                FlyLinear();
            }
        }

        private void FlyLinear()
        {
            transform.Translate(_toDir * PveSkill.BulletSpeed * Time.deltaTime, Space.World);
        }

        private void FlyParabola(float g)
        {
            // On the first call the flight time is split evenly into rise and fall, and the launch
            // vertical speed g * riseTime falls to zero at mid-flight. Example: 10 units at speed
            // 10 with g 9.8 gives 1 s, a riseTime of 0.5 s and a verticalSpeed of 4.9. Speed is
            // applied per frame, so the end height is only close to the start height.
            if (!_initParabola)
            {
                var dis = Vector3.Distance(transform.position, TargetPosition);
                var flyTime = dis / PveSkill.BulletSpeed;
                float riseTime, downTime;
                riseTime = downTime = flyTime / 2.0f;
                verticalSpeed = g * riseTime;
                _lastPosition = transform.position;
                _initParabola = true;
            }
            _passTime += Time.deltaTime;
            var curVerticalSpeed = verticalSpeed - g * _passTime;
            transform.Translate(Vector3.up * curVerticalSpeed * Time.deltaTime, Space.World);
            transform.Translate(_toDir * PveSkill.BulletSpeed * Time.deltaTime, Space.World);
            // Faces the bullet along this frame's movement so it points along the arc.
            transform.forward = transform.position - _lastPosition;
            _lastPosition = transform.position;
        }
        
        /// <summary>
        /// Arrival is decided by elapsed time alone, with no collision test.
        /// </summary>
        protected virtual bool CheckHit()
        {
            _flyTime += Time.deltaTime;
            if (_flyTime > _needFlyTime)
            {
                return true;
            }
            return false;
        }

        private void _OnHit()
        {
            _isHited = true;
            OnHit();
        }

        protected virtual void OnHit()
        {
            // Shakes only when the skill's IfShake is 1 and something is listening.
            if (PveSkill.IfShake == 1&&PVEEventHelper.OnShake!=null)
            {
                PVEEventHelper.OnShake();
            }
        }
    }
}
