/*
 * A component whose Start and Update do nothing; tokenSent stays false.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Utils
{ 
    public class iOSNotificationInit : MonoBehaviour
    {
        private bool tokenSent;

        void Start()
        {

        }

        void Update()
        {

        }
    }
}
