/*
 * Stores an inspector-assigned ScoreExpItem and scroll rect for the score experience list. Its
 * only method, Start, is empty, so this class fills nothing in by itself.
 */
using UnityEngine.UI;
using UnityEngine;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.Utils;


namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ScoreExpRect : MonoBehaviour
    {
        [SerializeField]
        protected ScoreExpItem Item;

        [SerializeField]
        protected ScrollRect Scrollll;

        void Start()
        {
        }
    }
}
