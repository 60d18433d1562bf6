/*
 * Shakes this transform's position with DOTween for 0.08 seconds, at strength 30 per axis and 10
 * vibrations, whenever ShakeScreen is called.
 */
using UnityEngine;
using DG.Tweening;
namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
    public class DoShake : MonoBehaviour
    {
        void Start()
        {

        }

        void Update()
        {

        }

        public void ShakeScreen()
        {
            transform.DOShakePosition(0.08f, new Vector3(30, 30, 30), 10, 90, false, true);
        }
    }
}
