/*
 * One weekly reward box that shows one of three states: locked, claimable or already claimed. It
 * reports clicks through a static event. SetData stores the table row, and SetGetActivity must be
 * called after it to pick the state and the _isAble flag from the received list and the current
 * points. A click on a claimed box shows a floating tip; otherwise it posts the row and the flag
 * for TaskView, which claims the reward or shows details.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class WeeklyActivityItem : MonoBehaviour
    {
        /// <summary>
        /// Static, so it is shared by every box. A subscriber receives clicks from all instances
        /// and tells them apart by the row passed in.
        /// </summary>
        public static System.Action<WeeklyActivity, bool> OnActivityDetailClick;
        [SerializeField] protected Button GetBtn;
        [SerializeField] protected GameObject UnAbleObj;
        [SerializeField] protected GameObject AbleObj;
        [SerializeField] protected GameObject AlreadyGot;
        [SerializeField] protected Text NumTxt;
        private WeeklyActivity _info;
        private bool _isAble;
        private int _currentActivity;

        void Start()
        {
            // Added in Start and never removed; the listener lives as long as the button.
            GetBtn.onClick.AddListener(OnBtnClick);
        }

        /// <summary>
        /// The received list is checked again at click time, so a reward claimed after the last
        /// SetGetActivity still gets the tip instead of a second request.
        /// </summary>
        void OnBtnClick()
        {
            if (PlayerModel.PlayerData.TaskActivityInfo.PlayerTaskActivityInfo.ReceivedWeeklyActivityRecordIds
                .Contains(_info.Id))
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Mission_Text_Received"));
                return;
            }
            Utility.SafePostEvent(OnActivityDetailClick, _info, _isAble);
        }

        public void SetData(WeeklyActivity info, int current)
        {
            _info = info;
            _currentActivity = current;
        }

        public WeeklyActivity GetData()
        {
            return _info;
        }

        /// <summary>
        /// The received check comes first, so a claimed box shows as claimed even when the points
        /// still meet the need. Example with a need of 100: 120 points and not yet received makes
        /// it claimable; 80 points makes it locked.
        /// </summary>
        public void SetGetActivity(int count)
        {
            if (PlayerModel.PlayerData.TaskActivityInfo.PlayerTaskActivityInfo.ReceivedWeeklyActivityRecordIds
                .Contains(_info.Id))
            {
                _isAble = false;
                AbleObj.SetActive(false);
                UnAbleObj.SetActive(false);
                AlreadyGot.SetActive(true);
                NumTxt.color = Color.black;
                return;
            }
            if (count >= _info.ActivityNeed)
            {
                _isAble = true;
                AbleObj.SetActive(true);
                UnAbleObj.SetActive(false);
                AlreadyGot.SetActive(false);
                NumTxt.color = Color.black;
            }
            else
            {
                // This branch does not set NumTxt's color, so it keeps whichever color it last
                // had.
                _isAble = false;
                AbleObj.SetActive(false);
                UnAbleObj.SetActive(true);
                AlreadyGot.SetActive(false);
            }
        }
    }
}
