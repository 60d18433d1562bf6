/*
 * Runs a scene-transition overlay: StartChangeScene fires the animator's In trigger, and
 * EndChangeScene fires Out and destroys the overlay one second later, giving the Out animation
 * that long to play.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    public class LoadingSwithView : MonoBehaviour
    {
        [SerializeField]
        protected Animator Ani;

        public void StartChangeScene()
        {
            Ani.SetTrigger("In");
        }

        public void EndChangeScene()
        {
            Ani.SetTrigger("Out");
            StartCoroutine(DelayDestroy());
        }

        IEnumerator DelayDestroy()
        {
            yield return new WaitForSeconds(1);
            Destroy(gameObject);
        }
    }
}
