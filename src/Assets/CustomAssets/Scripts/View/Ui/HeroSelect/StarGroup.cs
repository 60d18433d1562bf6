/*
 * Drives a row of star toggles. SetMax decides how many stars are visible and SetStar how many are
 * lit, both counting from the first array element. GetNextDisplayStar finds the star to use next,
 * and AniStar enables the Animator on one star by its 1-based position.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class StarGroup : MonoBehaviour
    {
        #region Inspector

        [SerializeField] protected Toggle[] Stars;

        #endregion
        
        //设置最大星数0-5
        public void SetMax(int value)
        {
            int index = 0;
            foreach (var item in Stars)
            {
                // For value 3, elements 0, 1 and 2 are active and the rest hidden. A value of 0
                // hides all of them.
                item.gameObject.SetActive(value > index);
                index++;
            }
        }

        //设置显示星数1-5
        public void SetStar(int value)
        {
            int index = 0;
            foreach (var item in Stars)
            {
                item.isOn = value > index;
                index++;
            }
        }

        public void AniStar(int value)
        {
            // value is 1-based: AniStar(1) animates Stars[0], and 0 or a value above the array
            // length is outside the array.
            Stars[value - 1].GetComponent<Animator>().enabled = true;
        }

        public void SetStarScale(float scale)
        {
            foreach (var item in Stars)
            {
                item.transform.localScale = new Vector2(scale, scale);
            }
        }

        public Transform GetNextDisplayStar()
        {
            Transform star = null;
            Transform lastStar = null;
            foreach (var item in Stars)
            {
                if (item.gameObject.activeSelf && item.isOn == false)
                {
                    star = item.transform;
                    break;
                }
                else if (item.gameObject.activeSelf)
                {
                    lastStar = item.transform;
                }
            }

            // Returns the first visible star that is off. If every visible star is on, it returns
            // the last visible one, and it returns null when none is visible.
            return star == null ? lastStar : star;
        }
    }
}
