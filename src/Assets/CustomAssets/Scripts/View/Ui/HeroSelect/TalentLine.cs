/*
 * A connector between two talent nodes, FromId to ToId, drawn lit or unlit.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class TalentLine : MonoBehaviour
    {
        public int FromId;
        public int ToId;

        [SerializeField] protected Animator Ani;

        public void SetAble(bool able)
        {
            // Relies on the order of child images, with inactive ones and this object's own Image
            // included: index 1 shows when able, index 0 when not.
            var images = GetComponentsInChildren<UnityEngine.UI.Image>(true);
            if (able)
            {
                images[1].gameObject.SetActive(true);
                images[0].gameObject.SetActive(false);
            }
            else
            {
                images[1].gameObject.SetActive(false);
                images[0].gameObject.SetActive(true);
            }
        }
    }
}
