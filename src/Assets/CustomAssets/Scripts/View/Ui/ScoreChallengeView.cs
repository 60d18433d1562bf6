/*
 * Links the score challenge record area and the challenge list area through two inspector fields.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ScoreChallengeView : MonoBehaviour
    {
        [SerializeField]
        protected ScoreChallengeRecordRect RecoreRect;

        [SerializeField]
        protected ScoreChallengeRect ChallengeRect;
    }
}
