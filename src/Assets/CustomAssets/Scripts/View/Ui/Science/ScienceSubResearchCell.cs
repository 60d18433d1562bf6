/*
 * Draws one technology node in the research tree: its name, icon, level text and lock state, plus
 * a countdown and progress slider while a research is running. SetData reads the level, max level,
 * queue entry and row unlock state from PlayerModel for the given tech and row.
 * OnScienceChangeEvent replays SetData with the stored tech and row, so the cell refreshes itself.
 * Update ticks the running queue each frame and drops it once its end time passes. A click opens
 * either the speed-up item selection for the running research or the research window for this
 * tech.
 */
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine.Events;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using DG.Tweening;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using PathologicalGames;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.Ui.Alliance;
using LitJson;
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.View.Ui.guide;
namespace Assets.CustomAssets.Scripts.View.Ui.Science
{
    public class ScienceSubResearchCell : MonoBehaviour
    {
        [SerializeField]
        protected Image BGIcon;//科技背景

        [SerializeField]
        protected Image Icon;

        [SerializeField]
        protected Text ScienceName;

        [SerializeField]
        protected Text LvTxt;

        [SerializeField]
        protected Text TimeTxt;

        [SerializeField]
        protected Animator Ani;

        [SerializeField]
        protected Button TouchButton;

        [SerializeField]
        protected GameObject Lock;

        [SerializeField]
        protected Slider SearchSlider;

        [SerializeField]
        protected GameObject QueeuContent;

        [SerializeField]
        protected GameObject ResearchMask;

        [SerializeField]
        protected GuideSetBtn GuideBtn;

        private TechBasic _tecBasic;

        private TechnologyQueueInfo _techQueue;

        //行号
        private int _currentRow;

        //是否解锁
        private bool _unLock;

        private int _curLv = 0;
        private int _maxLv = 0;

        /// <summary>
        /// The button and science-change handlers live only while the cell is enabled, so destroyed
        /// or hidden cells stop redrawing.
        /// </summary>
        protected void OnEnable()
        {
            TouchButton.onClick.AddListener(OnTouchClick);
            EventHelper.OnScienceChangeEvent += OnScienceChangeEvent;
        }

        protected void OnDisable()
        {
            TouchButton.onClick.RemoveListener(OnTouchClick);
            EventHelper.OnScienceChangeEvent -= OnScienceChangeEvent;
        }

        protected void Update()
        {
            if (_techQueue != null)
            {
                // Queue times are in milliseconds, as the divisions by 1000 here and in
                // OnTouchClick show. Integer division truncates, so 75,900 ms left gives 75.
                var leftSeconds = (int)((_techQueue.EndTime - Utility.GetServerTime()) / 1000);
                if (leftSeconds >= 0)
                {
                    TimeTxt.text = CommonUtils.SecondToString(leftSeconds);
                    var totalTime = (_techQueue.EndTime - _techQueue.StartTime) / 1000;
                    // Progress is elapsed time over total time. For example, start 0, end 100,000
                    // ms and server time 25,000 give leftSeconds 75, totalTime 100 and a slider
                    // value of 0.25.
                    SearchSlider.value = 1 - (leftSeconds / (float)totalTime);
                }
                else
                {
                    // Clearing the queue once its end has passed stops the countdown and lets
                    // UpdateAniState leave the researching state. The level text stays as it was
                    // until a science change event calls SetData again.
                    _techQueue = null;
                    UpdateAniState();
                }
                // At exactly zero seconds the queue is still held, but the countdown and the mask
                // are already hidden.
                QueeuContent.SetActive(leftSeconds > 0);
                ResearchMask.SetActive(leftSeconds > 0);
            }
            else
            {
                QueeuContent.SetActive(false);
                ResearchMask.SetActive(false);
            }
        }

        /// <summary>
        /// 科技修改
        /// </summary>
        private void OnScienceChangeEvent()
        {
            SetData(_tecBasic, _currentRow);
        }


        public void SetData(TechBasic techBasic, int row)
        {
            // The guide button is named after the tech id, giving one name per tech.
            GuideBtn.SetName("TechBasic" + techBasic.Id);
            _tecBasic = techBasic;
            _currentRow = row;
            ScienceName.text = techBasic.Name.GetString();
            _curLv = PlayerModel.PlayerData.GetScienceInfoLvById(techBasic.Id);
            _maxLv = PlayerModel.PlayerData.GetMaxScienceLevel(techBasic.Id);
            Icon.sprite = CODUtil.GetSpriteByName(techBasic.Icon);
            Lock.SetActive(false); ;

            // A non-null queue entry means this tech is being researched; UpdateAniState, Update
            // and OnTouchClick all branch on it.
            _techQueue = PlayerModel.PlayerData.GetTechQueue(techBasic.Id);
            UpdateAniState();
            _unLock = PlayerModel.PlayerData.CheckRowUnLock(techBasic.TypeId, _currentRow);
            string levelContent;
            // Unlocked rows show the current level in yellow at a larger size; locked rows show
            // plain text such as Lv.2/10.
            if (_unLock)
                levelContent = "<color=#FFD543FF><size=50>Lv.{0}</size></color>/{1}";
            else
                levelContent = "Lv.{0}/{1}";
            LvTxt.text = string.Format(levelContent, _curLv, _maxLv);
            Lock.SetActive(!_unLock);

            // The icon and its background are grayed for locked rows and also for unlocked techs
            // still at level 0.
            Icon.SetImageGray(!_unLock || _curLv == 0);
            BGIcon.SetImageGray(!_unLock || _curLv == 0);
        }

        private void UpdateAniState()
        {
            if (_techQueue != null)
            {
                // State 2 marks a running research; without a queue entry, state 0 is set.
                Ani.SetInteger("state", 2);
            }
            else
            {
                if (_curLv >= _maxLv)
                {
                    Ani.SetInteger("state", 0);
                }
                else
                {
                    Ani.SetInteger("state", 0);
                }
            }
        }

        private void OnTouchClick()
        {
            //播放学习科技提示的音效
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_LearnTechnology.ToString());
            // While researching, a click opens item selection in speed-up mode, with the queue's
            // times converted from milliseconds to whole seconds.
            if (_techQueue != null)
            {
                var itemSpeedOpen = new ItemSpeedOpen()
                {
                    Id = _techQueue.Id,
                    Sender = SpeedUpSender.Science,
                    SpeedItemType = SpeedItemType.Scientific,
                    ExchangeType = ExchangeType.ExchangeResearchTime,
                    EndTime = (int)(_techQueue.EndTime / 1000),
                    StartTime = (int)(_techQueue.StartTime / 1000),
                    TotalTime = (int)(_techQueue.TotalTime / 1000)
                };
                var param = new SelectItemParam()
                {
                    SelectItemType = SelectItemType.SpeedItem,
                    CurrentSpeedData = itemSpeedOpen
                };
                CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param, WindowLayer.Window);
            }
            else
            {
                // With nothing running, the tech itself is the window parameter and the research
                // view opens on the popup layer.
                CODWindowManager.Instance.Open(UiViewEnum.ScienceResearchView, _tecBasic, WindowLayer.Popup);
            }
        }
    }
}
