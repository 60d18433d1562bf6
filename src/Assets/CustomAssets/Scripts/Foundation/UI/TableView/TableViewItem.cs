using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI.TableView
{
    /// <summary>
    /// A cell of a TableView.
    /// </summary>
    public class TableViewItem : MonoBehaviour
    {
    }
}
