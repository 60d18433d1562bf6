/*
 * Reads tile coordinates from two input fields and, on click, raises the static OnNavigationTo
 * event with them.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class GoToButtonView : MonoBehaviour
    {
        public static Action<TileCoordinate> OnNavigationTo;

        [SerializeField] protected InputField InputX;
        [SerializeField] protected InputField InputY;

        public void OnClick()
        {
            // Empty fields are ignored; any other text that is not an integer makes int.Parse
            // throw a FormatException.
            if (InputX.text.Length == 0 || InputY.text.Length == 0)
            {
                return;
            }

            int x = int.Parse(InputX.text);
            int y = int.Parse(InputY.text);

            Utility.SafePostEvent(OnNavigationTo, new TileCoordinate(x, y));
        }
    }
}
