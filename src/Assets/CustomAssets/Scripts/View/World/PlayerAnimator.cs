/*
 * At start, gives each assigned animator a random "state" integer of 0 or 1: a seed from 1 to 9999
 * taken modulo 2.
 */
namespace Assets.CustomAssets.Scripts.View.World {
    using UnityEngine;

    public class PlayerAnimator : MonoBehaviour {
        [SerializeField]
        protected Animator[] playerAni;

        protected void Start() {
	        for (int i = 0, count = playerAni.Length; i < count; i++) {
	            int seed = Random.Range(1, 10000);
                playerAni[i].SetInteger("state", seed % 2);
            }
        }
    }
}
