using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI.ScrollRect
{
    /// <summary>
    /// One card of an EnhancelScrollView; ScrollViewItemIndex is its place in the carousel order.
    /// </summary>
    public class EnhanceItem : MonoBehaviour
    {
        public int ScrollViewItemIndex;

        /// <summary>
        /// The card's one-based number, given when the card is set up.
        /// </summary>
        private int _number;

        public void Init(int number)
        {
            _number = number;
        }
    }
}
