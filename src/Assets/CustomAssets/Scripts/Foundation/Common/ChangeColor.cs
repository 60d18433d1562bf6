/*
 * Forces one color onto every Image, Text and RawImage on this object and its children, applied on
 * enable and again every frame so later changes to MColor or newly added children pick it up.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public class ChangeColor: MonoBehaviour
    {
        public Color MColor;
        private Color _currentColor;

        void Start()
        {

        }

        void Update()
        {
            ChangeColors(MColor);
        }


        void ChangeColors(Color cl)
        {
            if (_currentColor != cl)
                _currentColor = cl;
            change<Image>(cl);
            change<Text>(cl);
            change<RawImage>(cl);
        }

        void change<T>(Color cl) where T : Graphic
        {
            // Without the includeInactive flag, inactive children are skipped.
            T[] graphics = GetComponentsInChildren<T>();
            for (int i = 0; i < graphics.Length; i++)
            {
                graphics[i].color = cl;
            }
        }

        public void OnEnable()
        {
            ChangeColors(MColor);
        }

    }
}
