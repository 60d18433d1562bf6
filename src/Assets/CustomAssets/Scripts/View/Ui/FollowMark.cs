/*
 * Lets other code recolour the marker image by passing a Color to SetType.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class FollowMark : MonoBehaviour
    {
        [SerializeField] protected Image MarkImg;

        public void SetType(Color targettype)
        {
            MarkImg.color = targettype;
        }
    }
}
