/*
 * Sets a RawImage texture and a count text whose colour depends on whether number0 reaches
 * number1.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class RawImageNumbersPair : MonoBehaviour
    {
        [SerializeField]
        protected RawImage RawImage;
        [SerializeField]
        protected Text Text;
        [SerializeField]
        protected bool ShowNumber0;

        /// <summary>
        /// Returns the texture that was replaced, or null when the same texture was passed in.
        /// </summary>
        public Texture Refresh(Texture texture, int number0, int number1, Color enoughColor, Color notEnoughColor, string seperator)
        {
            Texture oldTexture = null;
            if (texture != RawImage.texture)
            {
                oldTexture = RawImage.texture;
                RawImage.texture = texture;
            }

            // With ShowNumber0 off, only number1 is shown, always in enoughColor; with it on, 3
            // and 5 with separator / show 3/5 in notEnoughColor.
            Text.color = number0 >= number1 || !ShowNumber0 ? enoughColor : notEnoughColor;
            Text.text = ShowNumber0 ? number0 + seperator + number1 : number1.ToString();

            return oldTexture;
        }
    }
}
