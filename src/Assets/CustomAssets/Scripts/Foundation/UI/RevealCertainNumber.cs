/*
 * Shows the first Number entries of GameObjects and hides the rest, through SetActive or through
 * ShowHideMethod when one is set. Changing Number or ShowHideMethod reapplies the state, and Awake
 * applies the serialized count.
 */
using System;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class RevealCertainNumber : MonoBehaviour
    {
        [SerializeField]
        protected GameObject[] GameObjects;
        [SerializeField]
        protected int NumberField;
        protected Action<GameObject, bool> ShowHideMethodField;

        public int Number { get { return NumberField; } set { if (value == NumberField) return; SetNumber(value); } }
        public Action<GameObject, bool> ShowHideMethod { get { return ShowHideMethodField; } set { if (ShowHideMethodField == value) return; ShowHideMethodField = value; SetNumber(NumberField); } }

        protected virtual void Awake()
        {
            SetNumber(NumberField);
        }

        /// <summary>
        /// Accepts 0 up to GameObjects.Length; any other value throws before NumberField changes.
        /// With five objects and value 2, entries 0 and 1 are shown and 2 to 4 are hidden.
        /// </summary>
        protected virtual void SetNumber(int value)
        {
            var length = GameObjects.Length;
            if (value < 0 || value > length)
                throw new ArgumentOutOfRangeException();

            NumberField = value;

            for (var i = 0; i != length; i++)
            {
                var revealed = i < NumberField;
                if (ShowHideMethod == null)
                    GameObjects[i].SetActive(revealed);
                else
                    ShowHideMethod(GameObjects[i], revealed);
            }
        }
    }
}
