// Stand-in for the Unity engine: UnityEngine.UI.RawImage (keeps its texture; nothing is drawn).
namespace UnityEngine.UI
{
    public class RawImage : Graphic
    {
        [SerializeField] private Texture m_Texture;

        public Texture texture
        {
            get => m_Texture;
            set => m_Texture = value;
        }

        /// <summary>Sizes the rect to the texture's pixel size.</summary>
        public override void SetNativeSize()
        {
            if (m_Texture != null && rectTransform != null)
            {
                rectTransform.sizeDelta = new Vector2(m_Texture.width, m_Texture.height);
            }
        }
    }
}
