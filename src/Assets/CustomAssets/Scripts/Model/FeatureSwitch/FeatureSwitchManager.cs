/*
 * Holds an open flag and the registered components for each Feature value except None, and shows
 * or hides those components when a flag changes. SwitchChannel picks the Develop or Product list,
 * opens the features in it and closes the rest. Until then every tracked feature stays closed,
 * because the flags start false. None, or any query made before Init, reports open.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.FeatureSwitch
{
    public class FeatureSwitchManager : Singleton<FeatureSwitchManager>
    {
        /// <summary>
        /// Per-feature state; ComponentSet is a HashSet, so registering the same component twice
        /// has no effect.
        /// </summary>
        private class FeatureInfo
        {
            public bool IsOpen;
            public HashSet<FeatureComponent> ComponentSet;
        }

        /// <summary>
        /// Serialized lists that name the features opened for each channel.
        /// </summary>
        [SerializeField] protected List<Feature> DevelopFeatureList;
        [SerializeField] protected List<Feature> ProductFeatureList;

        private Dictionary<Feature, FeatureInfo> _featureList;
        private Channel _channel;

        protected override void Awake()
        {
            Init();
        }

        #region API

        /// <summary>
        /// Ignores None and the channel that is already active. A value with no case here is still
        /// recorded but changes no feature.
        /// </summary>
        public void SwitchChannel(Channel channel)
        {
            if (channel != _channel && channel != Channel.None)
            {
                switch (channel)
                {
                    case Channel.Develop:
                        SwitchChannel(DevelopFeatureList);
                        break;
                    case Channel.Product:
                        SwitchChannel(ProductFeatureList);
                        break;
                }

                _channel = channel;
            }
        }

        /// <summary>
        /// Visits every Feature value; a null list leaves every flag unchanged.
        /// </summary>
        private void SwitchChannel(List<Feature> featureList)
        {
            if (featureList == null)
            {
                return;
            }

            Utility.ProcessEnums<Feature>((feature) =>
            {
                if (featureList.Contains(feature))
                {
                    Open(feature);
                }
                else
                {
                    Close(feature);
                }
            });
        }

        /// <summary>
        /// Runs once; any later call returns early because the dictionary already exists.
        /// </summary>
        private void Init()
        {
            if (IsInit())
            {
                return;
            }

            _featureList = new Dictionary<Feature, FeatureInfo>();

            Utility.ProcessEnums<Feature>(feature =>
            {
                if (feature == Feature.None)
                {
                    return;
                }

                var info = new FeatureInfo {ComponentSet = new HashSet<FeatureComponent>()};

                _featureList.Add(feature, info);
            });
        }

        private bool IsInit()
        {
            return _featureList != null;
        }

        private bool Have(Feature feature)
        {
            if (!IsInit())
            {
                return false;
            }
            return _featureList.ContainsKey(feature);
        }

        #endregion

        #region PublicAPI

        public Channel GetChannel()
        {
            return _channel;
        }

        /// <summary>
        /// Features that are not tracked, including None, count as open, so components tied to them
        /// are never hidden.
        /// </summary>
        public bool IsOpen(Feature feature)
        {
            if (!Have(feature))
            {
                return true;
            }

            return _featureList[feature].IsOpen;
        }

        public void Register(FeatureComponent component, Feature feature)
        {
            if (Have(feature))
            {
                _featureList[feature].ComponentSet.Add(component);
            }
        }

        public void Unregister(FeatureComponent component, Feature feature)
        {
            if (Have(feature))
            {
                _featureList[feature].ComponentSet.Remove(component);
            }
        }

        /// <summary>
        /// The flag is set before Activate is called. Activating fires the component's OnEnable,
        /// which checks IsOpen and would hide the object again if the flag were still false.
        /// </summary>
        public void Open(Feature feature)
        {
            if (Have(feature))
            {
                _featureList[feature].IsOpen = true;
                var componentList = _featureList[feature].ComponentSet;
                foreach (var component in componentList)
                {
                    component.Activate();
                }

                Debug.Log("Feature Open : " + feature);
            }
        }

        /// <summary>
        /// Components that register after a close are hidden by their own Awake or OnEnable check
        /// rather than by this loop.
        /// </summary>
        public void Close(Feature feature)
        {
            if (Have(feature))
            {
                _featureList[feature].IsOpen = false;
                var componentList = _featureList[feature].ComponentSet;
                foreach (var component in componentList)
                {
                    component.Deactivate();
                }

                Debug.Log("Feature Close : " + feature);
            }
        }

        #endregion
    }
}
