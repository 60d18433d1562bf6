/*
 * Manages a row of reward boxes cloned from the SingleBox template under Boxes, plus a progress
 * slider set from a BarValue.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine;
using UnityEngine.UI;

public class RewardBoxes : MonoBehaviour
{
    [SerializeField] protected Slider ValueBar;
    [SerializeField] protected GameObject Boxes;
    [SerializeField] protected SingleRewardBox SingleBox;

    public List<SingleRewardBox> _boxList;

    public List<SingleRewardBox> BoxList
    {
        get { return _boxList; }
    }

    public void SetCount(int count)
    {
        // Appends without clearing, so call DestroyBox first to rebuild the row.
        for (int i = 0; i < count; i++)
        {
            var box = Utility.AddChildAsLastSibling(SingleBox, Boxes.transform);
            _boxList.Add(box);
        }
    }

    public void DestroyBox()
    {
        
        for (int i = 0; i<BoxList.Count;i++)
        {
            Destroy(BoxList[i].gameObject);
        }
        BoxList.Clear();
    }
    
    public void SetValue(BarValue value)
    {
        // The range is set before the value so the slider clamps current against the new limits,
        // not the old ones.
        ValueBar.maxValue = value.max;
        ValueBar.minValue = value.min;
        ValueBar.value = value.current;
    }
}
