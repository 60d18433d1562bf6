/*
 * Binds a view to a model view of type T, by default the one on the same GameObject. Data-change
 * events from the model become at most one queued Refresh at a time, which runs on a late update
 * after a one-time Init and only while the view is alive and active. ViewSingletonBase adds a
 * static Instance, set in Awake, and keeps the root across scene loads.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using Debug = Assets.CustomAssets.Scripts.Foundation.Common.EDebug;

namespace Assets.CustomAssets.Scripts.Foundation.ModelView
{
    public abstract class ViewBase<T> : MonoBehaviour where T : ModelViewBase
    {
        protected T ModelViewField;

        public T ModelView
        {
            get
            {
                CheckAndSetDefaultModel();
                return ModelViewField;
            }
        }

        public virtual void SetModelView(T modelView)
        {
            // Unsubscribing from the old model first stops it from refreshing this view after the
            // swap; passing null only detaches.
            if (ModelViewField != null)
            {
                ModelViewField.DatasChangeEvent -= RefreshOnLateUpdate;
            }

            ModelViewField = modelView;
            if (ModelViewField != null)
            {
                ModelViewField.DatasChangeEvent += RefreshOnLateUpdate;
            }
        }

        protected virtual void Awake()
        {
            CheckAndSetDefaultModel();
        }

        protected virtual void CheckAndSetDefaultModel()
        {
            if (ModelViewField != null)
            {
                return;
            }

            T model = GetComponent<T>();
            if (model != null)
            {
                SetModelView(model);
            }
            else
            {
                Debug.LogWarning(string.Format("Missing {0} MoldView on the GameObject {1}",
                    typeof(T).Name, gameObject.name), false);
            }
        }

        protected bool RegisterRefresh;
        protected bool IsDestroyed;

        protected virtual void RefreshOnLateUpdate()
        {
            // RegisterRefresh stays true until the queued action runs, so several data changes
            // before then produce a single Refresh.
            if (RegisterRefresh) return;
            RegisterRefresh = true;

            string funcName = GetType().Name;
            string actionName = funcName + "::RefreshOnLateUpdate";
            Utility.ActionOnLateUpdate(null, o =>
            {
                // Unity's null check is true once the component has been destroyed before the
                // action runs.
                if (this == null) return;

                if (!IsDestroyed && gameObject != null && gameObject.activeInHierarchy)
                {
                    CheckInit();
                    Refresh(o);
                }
                // Cleared even when the refresh was skipped, so the next data change can queue
                // another one.
                RegisterRefresh = false;
            }, actionName);
        }

        protected bool InitFlag; //防止刷新数据在view加载完成之前
        protected abstract void Refresh(object dataChangedInfos = null);

        protected void CheckInit()
        {
            if (InitFlag) return;

            Init();
            InitFlag = true;
        }

        protected virtual void Init()
        {
        }

        protected virtual void OnDestroy()
        {
            IsDestroyed = true;
        }
    }

    public abstract class ViewSingletonBase<T> : ViewBase<T> where T : ModelViewBase
    {
        public static ViewSingletonBase<T> Instance { get; private set; }
        [SerializeField] protected bool ActiveAfterAwake;

        protected override void Awake()
        {
            base.Awake();
            // Keeps the whole root hierarchy alive across scene loads; the last instance to awaken
            // becomes Instance.
            DontDestroyOnLoad(transform.root);
            Instance = this;
            gameObject.SetActive(ActiveAfterAwake);
        }
    }
}
