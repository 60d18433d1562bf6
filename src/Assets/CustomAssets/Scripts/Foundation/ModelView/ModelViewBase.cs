/*
 * Base for model views. It tells listeners on DatasChangeEvent that data changed, once on a late
 * update after each enable and again on every language change. SafePostDataChangeEvent refreshes
 * the internal data before each post.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.ModelView
{
    public abstract class ModelViewBase : MonoBehaviour
    {
        public Action DatasChangeEvent;

        protected virtual void SafePostDataChangeEvent()
        {
            // This runs before posting so that listeners such as ViewBase read updated values.
            UpdateInternalDatas();
            Utility.SafePostEvent(DatasChangeEvent);
        }

        protected virtual void OnEnable()
        {
            string funcName = GetType().Name;
            string actionName = funcName + "::OnEnable";
            LangUtil.LangEnumChangeEvent += OnLanguageChangeAction;
            Utility.ActionOnLateUpdate(null, o => SafePostDataChangeEvent(), actionName);
        }

        protected virtual void OnDisable()
        {
            LangUtil.LangEnumChangeEvent -= OnLanguageChangeAction;
        }

        protected virtual void OnLanguageChangeAction()
        {
            SafePostDataChangeEvent();
        }

        protected virtual void UpdateInternalDatas()
        {
        }
    }
}
