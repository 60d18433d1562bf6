/*
 * Holds one training-queue slot. SetOpen toggles the lock overlay and decides whether SetArmsQueue
 * does anything. An open slot creates a single SoldierTrainCard from the Card template under
 * CardBox, reuses it for every later queue and removes it when the queue is null.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    public class SoldierListCard : MonoBehaviour
    {
        [SerializeField] protected SoldierTrainCard Card;
        [SerializeField] protected GameObject Lock;
        [SerializeField] protected Transform CardBox;
        private SoldierTrainCard _currentcard;
        
        private bool _isOpen;

        private void Start()
        {

        }

        public void SetOpen(bool value)
        {
            _isOpen = value;
            Lock.SetActive(!_isOpen);
        }

        public void SetArmsQueue(ArmyQueueInfo armyQueue)
        {
            // A locked slot ignores queue updates, so SetOpen(true) must be called before a queue
            // is shown.
            if (!_isOpen)
            {
                return;
            }

            // A null queue clears the slot. _currentcard is reset here, because Destroy is deferred
            // to the end of the frame, so the next queue creates a new one.
            if (armyQueue == null)
            {
                if (_currentcard != null)
                {
                    Destroy(_currentcard.gameObject);
                    _currentcard = null;
                }
            }
            else
            {
                if (_currentcard == null)
                {
                    // Created lazily on the first non-null queue and reused afterwards, so a slot
                    // never holds more than one card.
                    _currentcard = Card.AddChildAsLastSibling<SoldierTrainCard>(CardBox);
                }
                _currentcard.SetQueue(armyQueue);
            }

        }
    }
}
