/*
 * Scales only the mark image's transform and leaves the component's own transform unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
  
    public class AttackMark : MonoBehaviour
    {

        [SerializeField] protected Image MarkImg;
     
        public void SetScale(Vector3 scale)
        {
            MarkImg.transform.localScale = scale;
        }
    }
}
