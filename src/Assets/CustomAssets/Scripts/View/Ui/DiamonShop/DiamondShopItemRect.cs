/*
 * A backpack item slot variant for the diamond shop that shows its count as "x" plus the number,
 * so 5 becomes "x5", and can toggle one extra object.
 */
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.DiamonShop
{
    public class DiamondShopItemRect : ItemRect
    {
        [SerializeField]
        protected GameObject Obj;
        public override void SetNum(int value)
        {
            NumText.text = "x" + value;
        }

        public void SetSingleLine(bool value)
        {
            Obj.SetActive(value);
        }
    } 
}
