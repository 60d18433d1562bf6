/*
 * Keeps the login server address and port chosen in the server select window, persisted in
 * PlayerPrefs. The server list is serialized on the component. Awake loads the saved url and port,
 * falling back to the first list entry. The Url and Port setters save and post a data-change event
 * only when the value changes. Id hands out a random user id stored in PlayerPrefs.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.UiModelView {
    public class ServerSelectModelView : WindowModelViewBase
    {
        [System.Serializable]
        public class UrlNameInfo {
            public string Url;
            public int Port;
            public string Name;
        }
        [SerializeField]
        protected List<UrlNameInfo> UrlNameInfoListField;
        private string _url;
        private int _port;
        private const string LoginUrlKey = "LoginUrlKey";
        private const string LoginPortKey = "LoginPortKey";

        public string Url
        {
            get { return _url; }
            set
            {
                if (_url == value)
                {
                    return;
                }
                // Assigning inside the call updates the field and saves the same value in one
                // step.
                PlayerPrefs.SetString(LoginUrlKey, _url = value);
                SafePostDataChangeEvent();
            }
        }

        public int Port
        {
            get { return _port; }
            set
            {
                if (_port == value)
                {
                    return;
                }
                PlayerPrefs.SetInt(LoginPortKey, _port = value);
                SafePostDataChangeEvent();
            }
        }

        public int Id
        {
            get {
                int Id = PlayerPrefs.GetInt("RandomUserId");
                // GetInt returns 0 for a missing key, so 0 marks a first run. Random.Range with
                // ints excludes the upper bound, giving 1 to 999999999.
                if(Id == 0) {
                    Id = UnityEngine.Random.Range(1, 1000000000);
                    PlayerPrefs.SetInt("RandomUserId", Id);
                }
                EDebug.Log("你的Id:" + Id);
                return Id;
            }  
        }

        public List<UrlNameInfo> UrlNameInfoList
        {
            get
            {
                return UrlNameInfoListField;

            }
        }
        protected void Awake()
        {
            // Needs at least one list entry, or the index throws; the fields are set directly, so
            // nothing is saved or posted here.
            _url = PlayerPrefs.GetString(LoginUrlKey, UrlNameInfoList[0].Url);
            _port = PlayerPrefs.GetInt(LoginPortKey, UrlNameInfoList[0].Port);
        }
    }
}
