/*
 * A single hospital queue cell shows the unit icon, the soldiers left to heal and a progress bar.
 * SetQueue stores the queue and fills the icon and count. StartCountDown reads the stored queue's
 * times and runs a one-second loop that moves the bar toward full, so SetQueue must be called
 * first. The loop runs through Utility rather than on this component, so OnDisable and the end of
 * the countdown stop it explicitly.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    /// <summary>
    /// 治疗按钮
    /// </summary>
    public class HealingCube : MonoBehaviour
    {
        /// <summary>
        /// 兵种图片
        /// </summary>
        [SerializeField]
        protected Image Img;

        /// <summary>
        /// 士兵数量
        /// </summary>
        [SerializeField]
        protected Text NumTxt;

        /// <summary>
        /// 时间条
        /// </summary>
        [SerializeField]
        protected Slider Bar;

        /// <summary>
        /// Set by SetQueue; StartCountDown reads its TotalTime and PassTime.
        /// </summary>
        private HospitalQueueInfo _queue;

        /// <summary>
        /// Handle of the running countdown, kept so that a restart or disable can stop it.
        /// </summary>
        private Coroutine _cor;

        /// <summary>
        /// 此队列剩余时间
        /// </summary>
        private int _total;

        /// <summary>
        /// 此队列全部时间
        /// </summary>
        private int _all;

        /// <summary>
        /// The coroutine is not owned by this MonoBehaviour, so disabling the cell would not stop
        /// it without this call.
        /// </summary>
        private void OnDisable()
        {
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }
        }

        /// <summary>
        /// 设置治疗列队
        /// </summary>
        public void SetQueue(HospitalQueueInfo queue)
        {
            _queue = queue;
            // "n0" adds group separators and no decimals, so 12345 shows as "12,345".
            NumTxt.text = queue.LeftCount.ToString("n0");
            var gdsInfo = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(queue.ArmyId);
            // With no arms data for the id, the count is still shown but the icon keeps its
            // previous sprite.
            if (gdsInfo == null)
            {
                return;
            }

            Img.sprite = CODAssetManager.Load<Sprite>(gdsInfo.Icon);
        }

        /// <summary>
        /// 获取治疗队列
        /// </summary>
        public HospitalQueueInfo GetQueue()
        {
            return _queue;
        }

        /// <summary>
        /// 开始读秒
        /// </summary>
        public void StartCountDown()
        {
            Bar.gameObject.SetActive(true);
            Bar.interactable = false;
            // Remaining seconds are total minus elapsed: TotalTime 600 and PassTime 150 give 450.
            _total = _queue.TotalTime - _queue.PassTime;
            _all =  _queue.TotalTime;
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }

            // Any earlier loop is stopped just above, so at most one countdown per cell is tracked
            // at a time.
            _cor = Utility.UtilityStartCoroutine(CountDown());
        }

        /// <summary>
        /// 帧循环
        /// </summary>
        private IEnumerator CountDown()
        {
            // Loops with no exit of its own; UpdateTime stops it once the remaining time reaches
            // zero.
            while (true)
            {
                UpdateTime();
                yield return new WaitForSeconds(1);
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        private void UpdateTime()
        {
            // The count is decreased before the bar is drawn: with _all 600 and _total 450, the
            // first tick gives 449 and a value of (600-449)/600, about 0.25.
            _total--;
            Bar.value = (_all - _total) / (float)_all;
            if (_total <= 0 && _cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }
        }
    }
}
