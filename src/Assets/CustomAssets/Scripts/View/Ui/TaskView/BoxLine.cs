/*
 * Lays out one chest marker on an activity progress line. Even indexes show the left box and odd
 * indexes the right one, and the image for the given rarity is shown. Line heights are scaled as
 * fractions of five steps.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class BoxLine : MonoBehaviour
    {
        [SerializeField]
        protected RectTransform Line;
        
        [SerializeField]
        protected RectTransform DefaultLine;
        
        [SerializeField]
        protected GameObject ArrowLine;

        [SerializeField]
        protected Image ArrowImg;
        
        [SerializeField]
        protected RectTransform MaskLine;
        
        [SerializeField]
        protected GameObject BoxLeft;
        
        [SerializeField]
        protected GameObject BoxRight;

        [SerializeField]
        protected List<Image> BoxImageList;
        
        public void SetData(int index, int activity, bool hideLine, int belowIndex = 0, bool showArrow = false, int rare = 1)
        {
            bool isLeft = index%2 == 0;
            
            if(BoxLeft != null)
                BoxLeft.gameObject.SetActive(isLeft);
            
            if(BoxRight != null)
                BoxRight.gameObject.SetActive(!isLeft);
            
            // rare is one-based, so rare 1 shows the first image; a value past the end of the list
            // shows none.
            if (rare-1 < BoxImageList.Count)
            {
                BoxImageList[rare-1].gameObject.SetActive(true);
            }
            
            if (hideLine)
            {
                Line.gameObject.SetActive(false);
                DefaultLine.gameObject.SetActive(false);
            }
            else
            {
                // Shrinks the default line by activity fifths of its current height; activity 2
                // leaves 1 - 2/5 = 60%.
                DefaultLine.sizeDelta = 
                    new Vector2(DefaultLine.rect.width, DefaultLine.rect.height * (1 - (float)activity/5));

                if (showArrow)
                {
                    ArrowLine.SetActive(true);

                    // belowIndex is capped at 5, which shrinks the mask to zero height; any value
                    // of 1 or more also tints the arrow yellow.
                    if (belowIndex >= 5)
                    {
                        belowIndex = 5;
                    }

                    if (belowIndex >= 1)
                    {
                        ArrowImg.color = new Color(0.99f, 0.94f, 0.32f);
                    }
                    
                    MaskLine.sizeDelta =
                        new Vector2(MaskLine.rect.width, MaskLine.rect.height * (1 - (float) belowIndex / 5));
                }
            }
        }
    }
}
