/*
 * Walks every hero view forward 1.2 and calls an optional callback once as many walk completions
 * as there are heroes have come in. Init must supply the dictionary before SimulateMove, and only
 * Reset clears the completion count.
 */
using System;
using System.Collections.Generic;

namespace PVE.VIEW
{
    public class PVEViewMove
    {
        private int _heroReadyCount;

        private Dictionary<long, PVEHeroView> _heroViewDic;

        private Action _moveDoneCallBack;

        public void Reset()
        {
            _heroReadyCount = 0;
        }

        public void Init(Dictionary<long, PVEHeroView> heroViewDic)
        {
            _heroViewDic = heroViewDic;
        }

        public void SimulateMove(Action moveDoneCallBack)
        {
            _moveDoneCallBack = moveDoneCallBack;
            foreach (var heroView in _heroViewDic.Values)
            {
                heroView.MoveForward(1.2f, walkDone);
            }
        }

        private void walkDone()
        {
            _heroReadyCount++;
            // The callback fires on the completion that reaches the hero count.
            if (_heroReadyCount >= _heroViewDic.Values.Count)
            {
                if (null != _moveDoneCallBack)
                {
                    _moveDoneCallBack();
                }
            }
        }
    }
}
