/*
 * Resizes the container Rect to follow its Text. After the text changes or the object is enabled,
 * a coroutine waits one frame, then sets Rect's size to the Text's RectTransform size plus Delta.
 * Any running resize is stopped before a new one starts, so at most one is pending.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using COD.AssetBundles;
using UnityEngine.UI;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class CodTextAgent : MonoBehaviour
    {
        [SerializeField] protected RectTransform Rect;
        [SerializeField] protected Text Txt;
        [SerializeField] protected Vector2 Delta;

        private Coroutine _cor;


        public string Text
        {
            get { return Txt.text; }
            set
            {
                Txt.text = value;
                // Restarting on every assignment means several changes in one frame cause a single
                // resize, one frame after the last change.
                if (_cor != null)
                {
                    Utility.UtilityStopCoroutine(_cor);
                }

                _cor = Utility.UtilityStartCoroutine(SetSize());
            }
        }


        IEnumerator SetSize()
        {
            yield return null;
            // Example: a Text sized 120×30 with Delta (20, 10) gives Rect a size of 140×40.
            Rect.sizeDelta = Txt.GetComponent<RectTransform>().sizeDelta + Delta;
        }


        void OnEnable()
        {
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }

            _cor = Utility.UtilityStartCoroutine(SetSize());
        }


        void OnDisable()
        {
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }
        }
    }
}
