using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ItemShop
{
    /// <summary>
    /// Unity component with empty Start and Update.
    /// </summary>
    public class ItemShopModel : MonoBehaviour
    {
        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }
    }
}
