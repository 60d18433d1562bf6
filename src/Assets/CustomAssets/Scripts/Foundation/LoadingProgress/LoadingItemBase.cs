/*
 * Runs loading steps that share static state: each item adds itself and its weight in
 * StartProgress, then runs its subclass coroutine at once, or after every item in its dependency
 * list reaches progress 1. Every enabled item handles the shared progress event: it recomputes the
 * weighted LoadingRate, starts itself when its dependencies are done, and posts the all-complete
 * event once. OnRestartGame clears that state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.LoadingProgress
{
    public abstract class LoadingItemBase : MonoBehaviour
    {
        /// <summary>
        /// 所有的LoadingItem加载完毕回调
        /// </summary>
        public static Action AllItemsLoadingCompleteEvent;
        /// <summary>
        /// 某个LoadingItem进度变化事件
        /// </summary>
        public static Action<LoadingItemBase> LoadingProgressChangeEvent;

        /// <summary>
        /// 所有的加载进度
        /// </summary>
        public static float LoadingRate { get; private set; }
        protected static List<LoadingItemBase> AllLoadingItemBases = new List<LoadingItemBase>();

        [SerializeField] protected List<LoadingItemBase> DependLoadingItemList;
        /// <summary>
        /// LoadingItem之间的进度间隔参考值
        /// </summary>
        [SerializeField] protected int LoadingIntervalRelativeRate;
        public float LoadingProgressField;
        private bool _startLoading;
        /// <summary>
        /// Static so the completion event is posted once across all items until an item is disabled
        /// or the game restarts.
        /// </summary>
        private static bool _hasNotifyFinish;

        public virtual float LoadingProgress
        {
            get { return LoadingProgressField; }
            protected set
            {
                Utility.SetValueAndSendChangeEvent(value, ref LoadingProgressField,
                    () => Utility.SafePostEvent(LoadingProgressChangeEvent, this));
            }
        }

        protected abstract IEnumerator ActualLoadingCoroutine();

        public void StartProgress()
        {
            AllLoadingItemBases.Add(this);
            // AllRate is the denominator of LoadingRate; the manager sets it to zero before items
            // add their weights.
            LoadingItemsManagerBase.AllRate += LoadingIntervalRelativeRate;

            if (IsDependLoadingItemListNullOrEmpty())
            {
                StartCoroutine(LoadingCoroutine());
            }
        }

        protected virtual void OnEnable()
        {
            LoadingProgressChangeEvent += OnLoadingProgressChangeEvent;

            if (IsDependLoadingItemListNullOrEmpty())
            {
                return;
            }

            // Only items with dependencies register the restart callback that clears the shared
            // state.
            NoObjSingleton<RestartStrategy>.Instance.RegRestartCallback(OnRestartGame);
        }

        protected virtual void OnDisable()
        {
            LoadingProgressChangeEvent -= OnLoadingProgressChangeEvent;
            // When any item is disabled, the completion event can be posted again for all items.
            _hasNotifyFinish = false;
        }

        private bool IsDependLoadingItemListNullOrEmpty()
        {
            return DependLoadingItemList == null || DependLoadingItemList.Count == 0;
        }

        private IEnumerator LoadingCoroutine()
        {
            _startLoading = true;

            DateTime start = DateTime.Now;
            yield return ActualLoadingCoroutine();
            DateTime end = DateTime.Now;
            TimeSpan span = end - start;

            string logStr = "start:" + start;
            logStr += ";end:" + end;
            logStr += ";consume:" + (int)span.TotalMilliseconds;

            CommonUtils.SendAdjustLog(gameObject.name.ToLower(), "consume_time", logStr);


            // The completion and dependency checks need exactly 1, which pretend progress never
            // reaches.
            LoadingProgress = 1;
        }

        private void OnLoadingProgressChangeEvent(LoadingItemBase loadingItemBase)
        {
            // Weighted mean of item progress, e.g. weights 30 and 70 at progress 0.5 and 1 give
            // (15 + 70) / 100 = 0.85.
            LoadingRate = AllLoadingItemBases.Sum(loadingItem => loadingItem.LoadingProgress * loadingItem.LoadingIntervalRelativeRate) /
                          LoadingItemsManagerBase.AllRate;

            // _startLoading stops a waiting item from being started again on each later progress
            // event.
            if (!_startLoading && !IsDependLoadingItemListNullOrEmpty())
            {
                if (DependLoadingItemList.All(item => Math.Abs(item.LoadingProgress - 1) < Mathf.Epsilon))
                {
                    StartCoroutine(LoadingCoroutine());
                }
            }
            // Each enabled item runs this on every change, so the shared flag is needed.
            if (AllLoadingItemBases.All(loadingItem => Math.Abs(loadingItem.LoadingProgress - 1) < Mathf.Epsilon) &&
                !_hasNotifyFinish)
            {
                _hasNotifyFinish = true;
                Utility.SafePostEvent(AllItemsLoadingCompleteEvent);
            }
        }

        public static void OnRestartGame()
        {
            LoadingRate = 0;
            // Setting the events to null also drops all subscribers, including the ones added in
            // OnEnable.
            AllLoadingItemBases.Clear();
            AllItemsLoadingCompleteEvent = null;
            LoadingProgressChangeEvent = null;
            _hasNotifyFinish = false;
        }

        protected void UpdatePretendProgress()
        {
            // From 0, about 39 calls of +0.025 pass 0.96, and progress is held there until
            // LoadingCoroutine sets 1.
            LoadingProgress += 0.025f;
            float boundary = 0.96f;
            if (LoadingProgress > boundary)
            {
                LoadingProgress = boundary;
            }
        }
    }
}
