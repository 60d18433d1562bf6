using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI.ScrollRect
{
    /// <summary>
    /// One cell of a BaseController list: it knows the index of the data it shows and fills itself
    /// from that data.
    /// </summary>
    public abstract class BaseCell<T> : MonoBehaviour
    {
        /// <summary>
        /// Index in the controller's CellData of the item this cell shows.
        /// </summary>
        public int dataIndex;

        public abstract void UpdateContent(T item);

        protected virtual void OnEnable()
        {
        }

        protected virtual void OnDisable()
        {
        }
    }
}
