/*
 * Cost panel that manages one ResourceConsumeItem per resource type and combines them. Awake maps
 * each array slot to a ResourceType and subscribes to resource updates, which make every slot
 * re-read what the player owns. Subclasses set or clear planned amounts through the protected
 * helpers. DicWillUse, GetNotEnoughResourceDic and IsResEnough then read the combined result.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    /// <summary>
    /// Base class whose virtual members let subclasses set amounts and change setup.
    /// </summary>
    public class ResourceConsumeRect : MonoBehaviour
    {
#pragma warning disable CS3003 // Type is not CLS-compliant
        /// <summary>
        /// 资源消耗
        /// </summary>
        [Tooltip("资源消耗")]
        [SerializeField]
        protected ResourceConsumeItem[] Resources;

        /// <summary>
        /// Built in Awake; every public query iterates it.
        /// </summary>
        protected Dictionary<ResourceType, ResourceConsumeItem> DicResConsume;
#pragma warning restore CS3003 // Type is not CLS-compliant
        /// <summary>
        /// 将会使用的资源
        /// </summary>
        public Dictionary<ResourceType, long> DicWillUse
        {
            get
            {
                // A fresh dictionary on each read, holding only types with a positive amount, each
                // capped at what is owned.
                var dic = new Dictionary<ResourceType, long>();
                foreach (var item in DicResConsume)
                {
                    if (item.Value == null)
                    {
                        continue;
                    }

                    var v = item.Value.GetWillUseNum();
                    if (v > 0)
                    {
                        dic.Add(item.Key, v);
                    }
                }

                return dic;
            }
        }

        /// <summary>
        /// 获取不能不足资源消耗(返回的数值含义是最小程度应该使用的数量)
        /// </summary>
        public Dictionary<ResourceType, long> GetNotEnoughResourceDic()
        {
            // Lists only the types that are short, with the missing amount: 500 needed with 300
            // owned records 200.
            var dic = new Dictionary<ResourceType, long>();
            foreach (var item in DicResConsume)
            {
                if (item.Value == null)
                {
                    continue;
                }

                var v = item.Value.GetNotEnoughNum();
                if (v > 0)
                {
                    dic.Add(item.Key, v);
                }
            }

            return dic;
        }

        /// <summary>
        /// 当前资源是否足够
        /// </summary>
        public bool IsResEnough
        {
            get
            {
                // True only if every slot has enough; with no slots it stays true.
                var isEnough = true;
                foreach (var item in DicResConsume)
                {
                    isEnough = isEnough && item.Value.IsEnough;
                }

                return isEnough;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        protected virtual void Awake()
        {
            // Slot i is bound to ResourceType value i+1, so the array order in the inspector must
            // follow the enum starting at 1.
            DicResConsume = new Dictionary<ResourceType, ResourceConsumeItem>();
            if (Resources != null)
            {
                for (int i = 0; i < Resources.Length; i++)
                {
                    var item = Resources[i];
                    var type = (ResourceType) (i + 1);
                    item.SetType(type);
                    DicResConsume.Add(type, item);
                }
            }

            // Subscribes after the map is built, so an update cannot arrive before the slots
            // exist.
            Init();
        }

        protected virtual void Start()
        {
        }

        /// <summary>
        /// Unsubscribes from the static event, so a destroyed panel is no longer called.
        /// </summary>
        protected void OnDestroy()
        {
            UnInit();
        }

        protected virtual void Init()
        {
            EventHelper.ResourceUpdate += OnResourceUpdate;
        }

        /// <summary>
        /// 资源更新
        /// </summary>
        protected virtual void OnResourceUpdate(PushResourceType pushResourceType)
        {
            // Refreshes owned amounts for every slot; the push type is not used to filter.
            foreach (var res in Resources)
            {
                res.OnRefresh();
            }
        }

        /// <summary>
        /// 资源更新
        /// </summary>
        protected virtual void UpdateConsume(ResourceType resourceType, long willConsume)
        {
            // Types with no slot are ignored.
            if (DicResConsume.ContainsKey(resourceType))
            {
                DicResConsume[resourceType].SetWillConsume(willConsume);
            }
        }

        /// <summary>
        /// 资源消耗
        /// </summary>
        protected virtual void ClearAllConsume(bool refresh)
        {
            // Each slot is cleared with ClearWillConsume's default argument.
            foreach (var item in Resources)
            {
                item.ClearWillConsume();
            }
        }

        /// <summary>
        /// 资源消耗
        /// </summary>
        protected virtual void ClearConsume(ResourceType resourceType, bool refresh)
        {
            // Types with no slot are ignored; refresh decides whether the slot redraws.
            if (DicResConsume.ContainsKey(resourceType))
            {
                DicResConsume[resourceType].ClearWillConsume(refresh);
            }
        }

        protected virtual void UnInit()
        {
            EventHelper.ResourceUpdate -= OnResourceUpdate;
        }
    }
}
