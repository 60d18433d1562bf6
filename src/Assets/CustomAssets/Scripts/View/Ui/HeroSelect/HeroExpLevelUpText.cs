/*
 * A single tip row for a stat change on level-up: it fills its texts, plays an IsShow animation,
 * and when AniCom runs it destroys itself and raises the static TipsEndAct.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    using UnityEngine;
    using UnityEngine.UI;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Model;
    using System;

    public class HeroExpLevelUpText : MonoBehaviour
    {
        public static Action TipsEndAct;

        [SerializeField]
        protected Animator Ani;

        [SerializeField]
        protected Text NameTxt;

        [SerializeField]
        protected Text ValueOld;
        [SerializeField]
        protected Text ValueNew;
        [SerializeField]
        protected Image Icon;

        public void SetData(LevelUpTipsData data)
        {
            NameTxt.text = data.TypeName;
            ValueOld.text = data.OldNum;
            ValueNew.text = data.NewNum;
            // Without an Icon assigned, only the texts are set; an empty IconName hides the icon.
            if (Icon == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(data.IconName))
            {
                Icon.gameObject.SetActive(false);
            }
            else
            {
                Icon.gameObject.SetActive(true);
                Icon.sprite = CODUtil.GetSpriteByName(data.IconName);
            }
        }
        public void SetData(string name, string value)
        {
            NameTxt.text = name;
            // Short form: the new value is shown as a gain, so "5" becomes "+5"; ValueOld keeps
            // whatever it held.
            ValueNew.text = string.Format("+{0}", value);
        }

        public void Show()
        {
            this.Ani.SetBool("IsShow", true);
        }

        protected void AniCom()
        {
            // Destroys the row first, then notifies TipsEndAct listeners.
            Destroy(this.gameObject);
            Utility.SafePostEvent(TipsEndAct);
        }
    }
}
