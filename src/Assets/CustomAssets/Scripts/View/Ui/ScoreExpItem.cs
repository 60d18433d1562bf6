/*
 * Holds the inspector-set parts of one score experience row: icon, name, gained experience,
 * previous and next level texts, an experience slider and the current experience text. Its Start
 * method is empty.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ScoreExpItem : MonoBehaviour
    {
        [SerializeField]
        protected Image Icon;
        [SerializeField]
        protected Text NameTxt;
        [SerializeField]
        protected Text GetExpTxt;
        [SerializeField]
        protected Text PreLevelTxt;
        [SerializeField]
        protected Text NextLevelTxt;
        [SerializeField]
        protected Slider ExpSlider;
        [SerializeField]
        protected Text CurrentExpTxt;

        void Start()
        {
        }
    }
}
