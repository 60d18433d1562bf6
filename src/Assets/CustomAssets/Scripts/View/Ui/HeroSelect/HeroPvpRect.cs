/*
 * Declares a Unity component whose Start and Update methods hold no statements.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroPvpRect : MonoBehaviour
    {
        void Start()
        {

        }

        void Update()
        {

        }
    }
}
