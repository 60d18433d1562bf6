/*
 * Adds a fold arrow to CodToggle. Each click flips the fold state before the base toggle logic
 * runs. SetTriangle rotates _groupTriangle by 90 degrees on folding and by -90 on unfolding, and
 * only when the state actually changes.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class CodToggleTriangle : CodToggle
    {
        [SerializeField] protected Transform _groupTriangle;
        /// <summary>
        /// Starts true, so the first click unfolds and rotates the arrow by -90.
        /// </summary>
        protected bool _isFold = true;

        public void ActiveTriangle(bool isActive)
        {
            if (_groupTriangle == null)
            {
                return;
            }

            if (_groupTriangle.gameObject.activeSelf != isActive)
            {
                _groupTriangle.gameObject.SetActive(isActive);
            }
        }

        protected override void SwitchBtn()
        {
            SetTriangle(!_isFold);
            base.SwitchBtn();
        }

        public void SetTriangle(bool fold)
        {
            if (_isFold == fold)
            {
                return;
            }

            // Without an arrow the fold state is left unchanged too, so _isFold follows only the
            // rotations that were applied.
            if (_groupTriangle == null)
            {
                return;
            }

            _isFold = fold;
            var isRotate = _isFold ? 90 : -90;
            _groupTriangle.transform.Rotate(new Vector3(0,0,isRotate));
        }
    }
}
