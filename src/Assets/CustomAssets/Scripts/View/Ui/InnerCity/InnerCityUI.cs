/*
 * Component that holds a UIType value assigned in the Inspector.
 */
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityUI : MonoBehaviour
    {
        public UIType MyType;
    }
}
