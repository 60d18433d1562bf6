/*
 * Shows a spent amount with a leading minus, so SetNum(3) reads "-3". AniCom destroys the text's
 * own GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroExpShortText : MonoBehaviour
    {
        [SerializeField]
        protected Text NumTxt;

        public void SetNum(int value)
        {
            NumTxt.text = "-" + value;
        }

        protected void AniCom()
        {
            GameObject.Destroy(this.gameObject);
        }
    }
}
