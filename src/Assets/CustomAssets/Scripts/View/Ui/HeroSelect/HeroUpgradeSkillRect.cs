/*
 * Turns a press-and-hold on one item slot into a stream of item uses whose batch size grows the
 * longer the hold lasts. SetData copies the item's count into a local remaining counter and
 * creates the visible slot. Pointer down starts a coroutine, and pointer up or disabling stops it.
 * On each tick the coroutine takes a batch from the counter, updates the slot's number, spawns a
 * floating amount label and posts UseItemAction. It then waits a shrinking interval before the
 * next tick.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;

using Com.Albetro.Cod.Protocol;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroUpgradeSkillRect : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        /// <summary>
        /// Static, so one subscription receives every instance's uses; each tick posts the item and
        /// the amount taken in that tick.
        /// </summary>
        public static Action<ProtoItem, int> UseItemAction;
        [SerializeField] protected ItemRect Rect;
        [SerializeField] protected HeroExpShortText MovTxt;
        private ProtoItem _pi;
        private float _tmptime;
        /// <summary>
        /// Amount consumed per tick; it starts at 1 on each press and later grows in steps of 10.
        /// </summary>
        private int TimesUseCount = 1;
        /// <summary>
        /// Counts ticks once the wait has reached its shortest interval; passing 10 grows the batch
        /// and restarts the count.
        /// </summary>
        private int TimesCount = 1;
        private float _timeStep = 0.2f;
        /// <summary>
        /// Local remaining count, seeded from the item's Count in SetData and lowered tick by tick;
        /// _pi.Count itself is never changed here.
        /// </summary>
        private int _savecount=0;
        private Coroutine _cor;
        private ItemRect _it;
        public void SetData(ProtoItem pi)
        {
            _pi = pi;
            _savecount = _pi.Count;
            // The coroutine writes to _it, so SetData has to run before the first pointer down.
            _it = Rect.AddChildAsFirstSibling<ItemRect>(transform);
            _it.SetData(pi);
        }

        public ProtoItem GetData()
        {
            return _pi;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            StartUseItem();
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            StopUseItem();
        }

        private void OnDisable()
        {
            StopUseItem();
        }
        private void StopUseItem()
        {
            if (_cor != null)
            {
                _cor.UtilityStopCoroutine();
            }
        }

        private void StartUseItem()
        {
            // Each press restarts at a one-second wait and single-item batches.
            _tmptime = 1f;
            TimesUseCount = 1;
            _cor = UserItemTimes().UtilityStartCoroutine();
        }
        private IEnumerator UserItemTimes()
        {
            while (true)
            {
                // The batch is clamped to what is left, e.g. 7 left with a batch of 10 uses 7 and
                // brings the counter to 0.
                if (_savecount <= TimesUseCount)
                {
                    TimesUseCount = _savecount;
                }
                _savecount -=TimesUseCount;
                _it.SetNum(_savecount);
                var tx = MovTxt.AddChildAsLastSibling<HeroExpShortText>(transform);
                tx.SetNum(TimesUseCount);
                UseItemAction?.SafePostEvent(_pi, TimesUseCount);


                // Nothing is left, so the loop ends itself. The yield break ends it here, so the
                // loop does not run again.
                if (_savecount <= 0)
                {
                    if (_cor != null)
                    {
                        _cor.UtilityStopCoroutine();
                    }
                    yield break;
                }
                else
                {

                    yield return new WaitForSeconds(_tmptime);


                    // The wait drops by 0.2 s per tick (1.0, 0.8, 0.6, 0.4, 0.2) and then stays at
                    // the 0.2 s floor.
                    if (_tmptime <= _timeStep)
                    {
                        _tmptime = _timeStep;
                        TimesCount++;
                        // At the floor, every 10 further ticks raise the batch: 1 jumps to 10,
                        // then 10 becomes 20, 30 and so on.
                        if (TimesCount > 10)
                        {
                            if (TimesUseCount < 10)
                            {
                                TimesUseCount = 10;
                            }
                            else
                            {
                                TimesUseCount += 10;
                            }
                            TimesCount = 1;
                        }
                    }
                    else
                    {
                        _tmptime = _tmptime - _timeStep;
                    }
                }
            }
        }


    }

}
