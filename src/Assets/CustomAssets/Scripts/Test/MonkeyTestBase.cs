/*
 * Shared base for the monkey tests. It holds the inspector settings, the scan result sets and the
 * lazily found raycasters, and it orders tests through dependencies. On enable it clears the sets,
 * then either starts the subclass's MonkeyAction at once or, when DependList has entries, listens
 * to the static DependItemComplete event. It removes each finished test from the list and starts
 * once the list is empty. Subclasses post DependItemComplete from CompleteAction, which is what
 * lets one test gate the next.
 */
namespace Assets.CustomAssets.Scripts.Test
{
    using System.Collections;
    using System.Collections.Generic;

    using Assets.CustomAssets.Scripts.Foundation.Common;

    using UnityEngine;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;

    /// <summary>
    /// 对猴子测试进行一个封装 可能需要依赖其他的MonkeyTest即分步骤测试
    /// </summary>
    public abstract class MonkeyTestBase : MonoBehaviour
    {
        /// <summary>
        /// The GraphicRaycaster getter reads its component from here, so this must be assigned
        /// before that getter is used.
        /// </summary>
        [SerializeField]
        protected Canvas Canvas = null;

        /// <summary>
        /// Tests that must finish first. Entries are removed as they complete, so the list empties
        /// during the run.
        /// </summary>
        [SerializeField]
        protected List<MonkeyTestBase> DependList = null;

        [SerializeField]
        protected int SideLength = 50;

        /// <summary>
        /// 时间间隔
        /// </summary>
        [SerializeField]
        protected int WaitTime = 2;

        protected readonly HashSet<Selectable> _raycastSelectableHashSet = new HashSet<Selectable>();
        protected readonly HashSet<GameObject> _raycastGameObjectHashSet = new HashSet<GameObject>();
        /// <summary>
        /// Instance IDs of objects already picked. The set survives between scan passes, and only
        /// OnEnable clears it.
        /// </summary>
        protected readonly HashSet<int> _checkSet = new HashSet<int>();
        /// <summary>
        /// Handed to LogAllUiInfos on each pass and read by PrintType; this class never clears it.
        /// </summary>
        protected readonly HashSet<System.Type> _selectableTypeHashSet = new HashSet<System.Type>();

        private GraphicRaycaster _graphicRaycaster;
        private PhysicsRaycaster _physicRaycaster;
        private int _step;

        /// <summary>
        /// 依赖项完成后抛出的事件
        /// </summary>
        public static System.Action<MonkeyTestBase> DependItemComplete;

        public enum MonkeyStatus
        {
            Unknown,
            Start,
            Success,
            Error,
        }

        public int Step
        {
            get
            {
                return this._step;
            }

            set
            {
                this._step = value;
            }
        }

        public MonkeyStatus Status
        {
            get;
            set;
        }

        /// <summary>
        /// Looked up once from the Canvas, then served from the cache.
        /// </summary>
        public GraphicRaycaster GraphicRaycaster
        {
            get
            {
                if (this._graphicRaycaster != null)
                {
                    return this._graphicRaycaster;
                }

                var result = this.Canvas.GetComponent<GraphicRaycaster>();
                this._graphicRaycaster = result;
                return this._graphicRaycaster;
            }
        }

        /// <summary>
        /// Uses the main camera's PhysicsRaycaster. The result is cached only when one is found, so
        /// when it is missing, null is returned and the lookup repeats on the next read.
        /// </summary>
        public PhysicsRaycaster PhysicRaycaster
        {
            get
            {
                if (this._physicRaycaster != null)
                {
                    return this._physicRaycaster;
                }

                Camera physicRaycastCamera = Camera.main;
                PhysicsRaycaster result = physicRaycastCamera.gameObject.GetComponent<PhysicsRaycaster>();
                if (result != null)
                {
                    this._physicRaycaster = result;
                    return this._physicRaycaster;
                }

                return null;
            }
        }

        public virtual void Stop()
        {
            this.StopAllCoroutines();
        }

        /// <summary>
        /// Clearing first drops the picks from any earlier enable, so every control becomes
        /// eligible again.
        /// </summary>
        public virtual void OnEnable()
        {
            this._checkSet.Clear();
            this._raycastGameObjectHashSet.Clear();
            this._raycastSelectableHashSet.Clear();

            if (this.DependListIsEmptyOrNull())
            {
                // 没有依赖项
                this.MonkeyAction();
                this.Status = MonkeyStatus.Start;
            }
            else
            {
                // Because the event is static, every test that completes reaches CheckDependItem,
                // and those not in DependList are ignored.
                DependItemComplete += this.CheckDependItem;
                this.Status = MonkeyStatus.Unknown;
            }
        }

        public bool DependListIsEmptyOrNull()
        {
            return this.DependList == null || this.DependList.Count == 0;
        }

        /// <summary>
        /// Removes the finished test if it is listed. Once the list is empty it starts the test,
        /// unsubscribes so later completions are ignored, and sets Status to Start after
        /// MonkeyAction has run.
        /// </summary>
        public void CheckDependItem(MonkeyTestBase item)
        {
            if (this.DependList.Contains(item))
            {
                this.DependList.Remove(item);
            }

            if (this.DependListIsEmptyOrNull())
            {
                this.MonkeyAction();
                DependItemComplete -= this.CheckDependItem;
                this.Status = MonkeyStatus.Start;
            }
        }

        /// <summary>
        /// 猴子测试过程
        /// </summary>
        public abstract void MonkeyAction();

        /// <summary>
        /// 猴子测试过程
        /// </summary>
        public abstract IEnumerator MonkeyCroutine();

        /// <summary>
        /// 猴子测试完成
        /// </summary>
        public abstract void CompleteAction(bool flag);
    }
}
