/*
 * Decides whether server-pushed popups may be shown, using each popup's configured date window,
 * its total cap within that window and its cap per recent interval. Every allowed showing is
 * recorded as a server-time second in a per-popup list, saved to PlayerPrefs as text such as
 * "5,100|200;7,300". An allowed popup opens at once unless a blocking window, a movie or a forced
 * guide is active, in which case its id is cached. ShowCachePopupView later replays pending push
 * data or opens one cached popup. The show time is recorded when the check passes, so a cached
 * popup already counts against its limits.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;

namespace Assets.CustomAssets.Scripts.Model.PushPopup
{
    public class PushPopupManager : NoObjSingleton<PushPopupManager>
    {
        /// <summary>
        /// Maps popup id to the server-time seconds at which it was allowed to show.
        /// </summary>
        private Dictionary<int, List<int>> _popupDictionary;
        /// <summary>
        /// Init appends the player id, or "0" if player data is not ready, so records are kept per
        /// player.
        /// </summary>
        private string _popupDataKey = "pushPopup_";

        /// <summary>
        /// Ids that passed the checks while showing was blocked, opened oldest first by
        /// ShowCachePopupView; an id is never added twice.
        /// </summary>
        private List<int> _cachePopupView = new List<int>();

        protected override void Init()
        {
            base.Init();
            _popupDataKey += PlayerModel.IsPlayerDataReady ? PlayerModel.PlayerData.Id.ToString() : "0";
            InitData();
        }

        public void CheckPopup(int id)
        {
            if (CheckCanShowPopup(id))
            {
                ShowPopupView(id);
            }
        }

        public void CheckIsShowPopupView(RepeatedField<int> data)
        {
            foreach (var id in data)
            {
                if (CheckCanShowPopup(id))
                {
                    ShowPopupView(id);
                }
            }
        }

        private bool CheckCanShowPopup(int popupId)
        {
            // Server time is in milliseconds and is converted to seconds to match the stored
            // values.
            int curTime = (int)(Utility.GetServerTime() / 1000);

            // Creating the entry here makes the next ContainsKey always true and keeps the index
            // at the end from failing.
            if (!_popupDictionary.ContainsKey(popupId))
            {
                _popupDictionary.Add(popupId, new List<int>());
            }

            if (_popupDictionary.ContainsKey(popupId))
            {
                PopUp popupData = GdsManager.Instance.GetGds<GdsPopUp>().GetItemById(popupId);
                DateTime startTimeDT = DateTime.Now;
                DateTime endTimeDT = DateTime.Now;
                // Start and End are config date strings; a parse failure is printed and rethrown
                // to the caller.
                try
                {
                    startTimeDT = Convert.ToDateTime(popupData.Start);
                    endTimeDT = Convert.ToDateTime(popupData.End);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    throw;
                }

                long startTime = Utility.GetTimeStamp(startTimeDT) / 1000;
                long endTime = Utility.GetTimeStamp(endTimeDT) / 1000;

                // Outside the popup's date window nothing is recorded.
                if (curTime < startTime || curTime > endTime)
                {
                    return false;
                }
                
                List<int> popupList = _popupDictionary[popupId];
                popupList.Sort(AscendingSort);
                int countAll = 0;
                // Only shows inside the current window count, so records from an earlier window do
                // not use up the cap. Example: MaxTimes 3 with two shows in the window gives
                // countAll 2, so the check continues.
                foreach (var second in popupList)
                {
                    if (second >= startTime && second <= endTime)
                    {
                        countAll++;
                    }
                }
                
                if (countAll >= popupData.MaxTimes)
                {
                    return false;
                }
                
                popupList.Reverse();
                // Counts shows in the last IntervalMinutes. Example: interval 10, IntervalTimes 2,
                // curTime 10000 gives checkTime 9400; shows at 9500 and 9900 give count 2, so the
                // popup is refused. With IntervalTimes 0 this check always refuses.
                int checkSecond = popupData.IntervalMinutes * 60;
                int v = popupData.IntervalTimes;
                int checkTime = curTime - checkSecond;
                int count = 0;
                foreach (var second in popupList)
                {
                    if (second >= checkTime)
                    {
                        count++;
                    }
                }

                if (count >= v)
                {
                    return false;
                }
            }

            // The show is recorded and saved before the view is opened or cached.
            _popupDictionary[popupId].Add(curTime);
            SaveLocalData();
            return true;
        }

        private void ShowPopupView(int popupId)
        {
            if (_cachePopupView.Contains(popupId))
            {
                return;
            }

            // While showing is blocked the id waits in the cache instead of opening.
            if (!CheckCanShowPopupView())
            {
                _cachePopupView.Add(popupId);
            }
            else
            {
                CODWindowManager.Instance.Open(UiViewEnum.PushPopupView, popupId, WindowLayer.Popup,
                    WindowAni.DefaultOpen, true);
            }
        }

        public void ShowCachePopupView()
        {
            // Pending push data from the player takes priority: its ids are checked, it is
            // cleared, and no cached popup opens on this call.
            PushPopupNotify notifyData = PlayerModel.PlayerData.pushPopupData;
            if (notifyData != null && notifyData.PopupIds != null)
            {
                CheckIsShowPopupView(notifyData.PopupIds);
                PlayerModel.PlayerData.pushPopupData = null;
                return;
            }

            if (!CheckCanShowPopupView() || _cachePopupView.Count == 0)
            {
                return;
            }

            // Only the oldest cached popup opens per call, so repeated calls are needed to drain
            // the cache.
            int id = _cachePopupView[0];
            _cachePopupView.RemoveAt(0);
            CODWindowManager.Instance.Open(UiViewEnum.PushPopupView, id, WindowLayer.Popup, WindowAni.DefaultOpen,
                true);
        }

        private bool CheckCanShowPopupView()
        {
            // Showing is blocked while the campaign result or server notice view is open, a movie
            // is pending, or a forced guide or guiding step is active.
            if (CODWindowManager.Instance.CheckOpenWindow(UiViewEnum.CampaignEndResultView) ||
                CODWindowManager.Instance.CheckOpenWindow(UiViewEnum.ServerNoticeView) ||
                PlayerModel.PlayerData.NeedShowMovie() ||
                Singleton<ForceGuideManager>.Instance.GetIsForceGuide() ||
                Singleton<ForceGuideManager>.Instance.GetGuiding())
            {
                return false;
            }

            return true;
        }

        private int AscendingSort(int a, int b)
        {
            return a.CompareTo(b);
        }

        private void InitData()
        {
            if (_popupDictionary == null)
            {
                _popupDictionary = new Dictionary<int, List<int>>();
            }

            // Parses "id,sec|sec;..." into the dictionary. An empty saved string yields one empty
            // item, which is skipped by the length check; a non-numeric value makes int.Parse
            // throw.
            string localData = PlayerPrefs.GetString(_popupDataKey, string.Empty);
            string[] data = localData.Split(';');
            foreach (var item in data)
            {
                string[] itemSplit = item.Split(',');
                if (itemSplit.Length != 2)
                {
                    continue;
                }

                int popupId = int.Parse(itemSplit[0]);

                if (!_popupDictionary.ContainsKey(popupId))
                {
                    _popupDictionary.Add(popupId, new List<int>());
                }

                string[] secondSplit = itemSplit[1].Split('|');
                foreach (var second in secondSplit)
                {
                    _popupDictionary[popupId].Add(int.Parse(second));
                }
            }
        }

        private void SaveLocalData()
        {
            string saveData = string.Empty;
            foreach (var data in _popupDictionary)
            {
                // Ids with no recorded shows, such as entries created by a refused check, are not
                // saved.
                if (data.Value.Count == 0)
                {
                    continue;
                }

                saveData = saveData + data.Key + ",";
                foreach (var second in data.Value)
                {
                    saveData = saveData + second + "|";
                }

                // Removes the trailing '|' after the last second.
                saveData = saveData.Substring(0, saveData.Length - 1);
                saveData += ";";
            }

            // Removes the trailing ';'. SaveLocalData runs only right after a time is added, so at
            // least one entry is written and the string is not empty.
            saveData = saveData.Substring(0, saveData.Length - 1);
            PlayerPrefs.SetString(_popupDataKey, saveData);
            PlayerPrefs.Save();
        }
    }
}
