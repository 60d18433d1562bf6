/*
 * A model view that carries an Animator reference set in the Inspector; its enable and disable
 * steps only run the ModelViewBase behaviour.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.ModelView
{
    public class DoorBreakingModelView : ModelViewBase
    {
        [SerializeField] protected Animator Animator;

        protected override void OnEnable()
        {
            base.OnEnable();
        }

        protected override void OnDisable()
        {
            base.OnDisable();
        }

        public void OnCollisionEnter(Collision collision)
        {
        }
    }
}
