/*
 * Holds inspector references to a challenge name Text and a Toggle, and adds no behavior of its
 * own.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ChallengeItem : MonoBehaviour
    {
        [SerializeField] protected Text ChallengeName;
        [SerializeField] protected Toggle ItemToggle;

        private void Start()
        {
        }
    }
}
