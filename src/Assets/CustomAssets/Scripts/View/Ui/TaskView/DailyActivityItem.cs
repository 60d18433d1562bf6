/*
 * Shows one tier entry under the daily activity bar: it stores a DailyActivity tier, shows its
 * threshold and toggles between locked, claimable and claimed objects, each carrying a BoxLine.
 * DailyActivityBar calls SetData when it creates the entry and then SetGetActivity with the
 * current total. The button click reads the _isAble flag left by that last call.
 */
using System;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class DailyActivityItem : MonoBehaviour
    {
        [SerializeField] protected GameObject UnAbleObj;
        [SerializeField] protected GameObject AbleObj;
        [SerializeField] protected GameObject AlreadyGot;
        [SerializeField] protected GameObject LineArrow;
        [SerializeField] protected Text CountTxt;
        [SerializeField] protected Button GetBtn;

        private DailyActivity _info;
        private bool _isAble;
        private bool _hideLine;
        private int _index;
        
        /// <summary>
        /// Registered in Start, which runs once per object, so the listener is added only once.
        /// </summary>
        private void Start()
        {
            GetBtn.onClick.AddListener(OnBtnClick);
        }

        /// <summary>
        /// A claimed tier shows a float tip and stops. Otherwise the click plays the done or undone
        /// treasure sound, depending on whether the tier was claimable at the last SetGetActivity.
        /// </summary>
        private void OnBtnClick()
        {
            if (PlayerModel.PlayerData.TaskActivityInfo.PlayerTaskActivityInfo.ReceivedDailyActivityRecordIds.Contains(_info.Id))
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Mission_Text_Received"));
                return;
            }
            
            AudioUtil.PlayEffect(_isAble ? AudioNameEnum.Ui_Default_DoneTreasure.ToString() : AudioNameEnum.Ui_Default_UndoneTreasure.ToString());
        }

        /// <summary>
        /// flag is stored as the hide-line value and passed to BoxLine on each SetGetActivity.
        /// </summary>
        public void SetData(DailyActivity info,bool flag = false)
        {
            _hideLine = flag;
            _info = info;
            CountTxt.text = _info.ActivityNeed.ToString();
        }

        public DailyActivity GetData()
        {
            return _info;
        }

        /// <summary>
        /// count is the total activity used for the claimable test. value is the player's
        /// DailyActivity above this tier's need, clamped to 0 through 5: with need 50,
        /// DailyActivity 52 gives 2, 70 gives 5 and 40 gives 0. value uses only the server
        /// DailyActivity, while count also includes the bar's local offset.
        /// </summary>
        public void SetGetActivity(int count,int index)
        {
            _index = index;
            int value = PlayerModel.PlayerData.TaskActivityInfo.PlayerTaskActivityInfo.DailyActivity - _info.ActivityNeed;

            if (value > 5)
            {
                value = 5;
            }

            if (value < 0)
            {
                value = 0;
            }
            // Claimed state is checked first, and only unclaimed tiers compare count against
            // ActivityNeed. Exactly one of the three objects is left active.
            if (PlayerModel.PlayerData.TaskActivityInfo.PlayerTaskActivityInfo.ReceivedDailyActivityRecordIds.Contains(_info.Id))
            {
                _isAble = false;
                AbleObj.SetActive(false);
                UnAbleObj.SetActive(false);
                AlreadyGot.SetActive(true);
                AlreadyGot.GetComponent<BoxLine>().SetData(_index,value,_hideLine,PlayerModel.PlayerData.TaskActivityInfo.PlayerTaskActivityInfo.DailyActivity
                    ,_info.ActivityNeed==5,_info.Rare);
            }
            else
            {
                if (count >= _info.ActivityNeed)
                {
                    _isAble = true;
                    AbleObj.SetActive(true);
                    AbleObj.GetComponent<BoxLine>().SetData(_index,value,_hideLine,PlayerModel.PlayerData.TaskActivityInfo.PlayerTaskActivityInfo.DailyActivity
                        ,_info.ActivityNeed==5,_info.Rare);
                    UnAbleObj.SetActive(false);
                    AlreadyGot.SetActive(false);
                }
                else
                {
                    _isAble = false;
                    AbleObj.SetActive(false);
                    UnAbleObj.SetActive(true);
                    UnAbleObj.GetComponent<BoxLine>().SetData(_index,value,_hideLine,PlayerModel.PlayerData.TaskActivityInfo.PlayerTaskActivityInfo.DailyActivity
                        ,_info.ActivityNeed==5,_info.Rare);
                    AlreadyGot.SetActive(false);
                }
            }
        }
    }
}
