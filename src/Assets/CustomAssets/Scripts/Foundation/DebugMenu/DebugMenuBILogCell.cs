/*
 * One row of the BI log timeline. SetData takes an entry's start "S" and end "E" values and draws
 * a bar whose width is the duration times widthP. The bar is green below 300 units and shades from
 * orange toward red as the duration rises, and the title shows the duration. TipsBtn toggles the
 * start and end time text.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.DebugMenu
{
    public class DebugMenuBILogCell : MonoBehaviour
    {
        [SerializeField] protected Image ProgressImage;
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Text TimeText;
        [SerializeField] protected Button TipsBtn;

        /// <summary>
        /// Kept across SetData calls, so a row that has been toggled open stays open when its data
        /// is reset.
        /// </summary>
        private bool clickFlag = false;

        private void OnEnable()
        {
            TipsBtn.onClick.AddListener(OnTipsBtnClick);
        }

        private void OnDisable()
        {
            TipsBtn.onClick.RemoveListener(OnTipsBtnClick);
        }

        private void OnTipsBtnClick()
        {
            clickFlag = !clickFlag;
            TimeText.gameObject.SetActive(clickFlag);
        }

        public void SetData(string logKey, Dictionary<string, long> dic, float widthP)
        {
            if (!dic.ContainsKey("E"))
            {
                Debug.Log("pelvavelDebugMenuBILogCell E logKey:" + logKey);
            }

            if (!dic.ContainsKey("S"))
            {
                Debug.Log("pelvavelDebugMenuBILogCell S logKey:" + logKey);
            }

            // If either key is missing, the row keeps whatever it showed before, after logging the
            // missing key.
            if (!dic.ContainsKey("S") || !dic.ContainsKey("E"))
            {
                return;
            }

            long cha = dic["E"] - dic["S"];
            var baojing = 300;
            var youjin = 2000;
            if (cha < baojing)
            {
                ProgressImage.color = Color.green;
            }
            else if (cha >= baojing)
            {
                // Example: cha 300 gives 0.8 - 300 × 0.0004 = 0.68 green; cha 1000 gives 0.4; at
                // 2000 and above the green part is zero or below.
                var red = 0.8f - (cha * (0.8f / youjin));
                ProgressImage.color = new Color(1f, red, 0f, 1.0f);
            }

            // Height is fixed at 40 and width grows linearly with the duration.
            ProgressImage.rectTransform.sizeDelta = new Vector2(cha * widthP, 40);

            TitleText.text = logKey + " Cha:" + cha;
            TimeText.text = "Start:" + CommonUtils.SecondToString2(dic["S"]) + " End:" + CommonUtils.SecondToString2(dic["E"]);
            TimeText.gameObject.SetActive(clickFlag);
        }
    }
}
