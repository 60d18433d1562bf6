/*
 * Plain field holders pairing strings and ints, plus CommonRoot, which keeps its UI element last
 * among its siblings and so drawn above them.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public class StringIntPair
    {
        public string String;
        public int Int;
    }
    
    public class IntIntPair
    {
        public int Int0;
        public int Int1;
    }
    
    public class StringIntIntPair
    {
        public string String;
        public int Int0;
        public int Int1;
    }

    public class CommonRoot : MonoBehaviour
    {
        private RectTransform _rectTransform;
        private RectTransform RectTransform
        {
            get { return _rectTransform ?? (_rectTransform = GetComponent<RectTransform>()); }
        }

        protected void Update()
        {
            // Repeated every frame so siblings added later are pushed back beneath it; the
            // RectTransform is fetched once and cached.
            RectTransform.SetAsLastSibling();
        }
    }
}
