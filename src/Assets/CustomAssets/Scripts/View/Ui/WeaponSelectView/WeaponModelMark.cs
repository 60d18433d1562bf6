/*
 * A marker on a weapon model that holds a star value, an Index that WeaponModel uses to group
 * markers, and an optional parts object that SetPartsAble shows or hides, doing nothing when that
 * object is missing.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    /// <summary>
    /// 武器强化红点 - 选择界面
    /// </summary>
    public class WeaponModelMark : MonoBehaviour
    {
        public int Star;
        public int Index;
        public GameObject PartsObj;

        public void SetPartsAble(bool able)
        {
            if (PartsObj != null)
            {
                PartsObj.SetActive(able);
            }
        }
    }
}
