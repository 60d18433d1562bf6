/*
 * Stores references, assigned in the inspector, to a ChallengeItem and a scroll rect for the score
 * challenge list. The class keeps no other state and defines no methods.
 */
using Assets.CustomAssets.Scripts.Model;
using UnityEngine.UI;
using UnityEngine;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ScoreChallengeRect : MonoBehaviour
    {
        [SerializeField]
        protected ChallengeItem Item;

        [SerializeField]
        protected ScrollRect Scrollll;
    }
}
