/*
 * A window that switches between daily, weekly and month donation ranking boards with three
 * toggles and closes on its back button. Each toggle change shows exactly the boards whose toggle
 * is on.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.Components;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class AllianceDonateRankView : Window<AllianceDonateRankModelView>
    {

        #region 表现

        /// <summary>
        /// 返回按钮
        /// </summary>
        [SerializeField]
        protected Button BackBtn = null;

        /// <summary>
        /// 当天TOG
        /// </summary>
        [SerializeField]
        protected CodToggle DailyTog = null;

        /// <summary>
        /// 周TOG
        /// </summary>
        [SerializeField]
        protected CodToggle WeekTog = null;

        /// <summary>
        /// 月TOG
        /// </summary>
        [SerializeField]
        protected CodToggle MonthTog = null;

        /// <summary>
        /// 当天板子
        /// </summary>
        [SerializeField]
        protected Transform DailyBoard = null;

        /// <summary>
        /// 周板子
        /// </summary>
        [SerializeField]
        protected Transform WeekBoard = null;

        /// <summary>
        /// 月板子
        /// </summary>
        [SerializeField]
        protected Transform MonthBoard = null;

        #endregion

        private void Start()
        {

            // onValueChanged is assigned rather than added to, so OnTogChange becomes each
            // toggle's only handler.
            MonthTog.onValueChanged = OnTogChange;
            DailyTog.onValueChanged = OnTogChange;
            WeekTog.onValueChanged = OnTogChange;
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";

            // Sets the initial board visibility from the toggles' starting states; the argument is
            // ignored.
            OnTogChange(true);
        }

        private void OnBackClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            Close(WindowAni.CloseAniNone, null);
        }


        /// <summary>
        /// Ignores its argument and rereads all three toggles, so any toggle's change brings every
        /// board in line with its own toggle; the toggle sound also plays on the call from Start.
        /// </summary>
        private void OnTogChange(bool arg0)
        {
            DailyBoard.gameObject.SetActive(DailyTog.IsOn);
            WeekBoard.gameObject.SetActive(WeekTog.IsOn);
            MonthBoard.gameObject.SetActive(MonthTog.IsOn);

            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_TapToggle.ToString());
        }

        /// <summary>
        /// Empty: this window shows nothing from its model view.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }

    }
}
