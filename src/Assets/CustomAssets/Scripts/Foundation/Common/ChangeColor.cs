using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public class ChangeColor: MonoBehaviour
    {
        public Color MColor;
        private Color cll;

        void Start()
        {

        }

        /// <summary>
        /// Repaints every Image, Text and RawImage under this object each frame, including ones
        /// added later.
        /// </summary>
        void Update()
        {
            ChangeColors(MColor);
        }


        void ChangeColors(Color cl)
        {
            if (cll != cl)
                cll = cl;
            change<Image>(cl);
            change<Text>(cl);
            change<RawImage>(cl);
        }

        void change<T>(Color cl) where T : Graphic
        {
            // GetComponentsInChildren includes this object but skips inactive children.
            T[] im = GetComponentsInChildren<T>();
            for (int i = 0; i < im.Length; i++)
            {
                im[i].color = cl;
            }
        }

        public void OnEnable()
        {
            ChangeColors(MColor);
        }

    }
}
