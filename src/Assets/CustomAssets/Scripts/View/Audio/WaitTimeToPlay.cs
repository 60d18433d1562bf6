/*
 * Plays an AudioSource after a delay of WaitTime seconds. The delayed play can start from Start,
 * from OnEnable, or from both, depending on the two inspector flags.
 */
using System.Collections;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Audio
{
    public class WaitTimeToPlay : MonoBehaviour
    {
        [SerializeField]
        protected float WaitTime;
        
        [SerializeField]
        protected AudioSource AudioSource;

        [SerializeField]
        protected bool StartPlay;

        [SerializeField]
        protected bool EnablePlay;
        
        protected void Start()
        {
            if (StartPlay)
            {
                StartCoroutine(PlayAudio());
            }
        }

        protected void OnEnable()
        {
            // OnEnable runs on every activation, so with EnablePlay set the clip plays again each
            // time the object is re-enabled.
            if (EnablePlay)
            {
                StartCoroutine(PlayAudio());
            }
        }
        
        private IEnumerator PlayAudio()
        {
            // WaitForSeconds uses scaled time, so a Time.timeScale of zero holds the clip back.
            yield return new WaitForSeconds(WaitTime);
            AudioSource.Play();
        }
    }
}
