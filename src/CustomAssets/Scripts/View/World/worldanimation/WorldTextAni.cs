/*
 * Types a localized string into a Text and then fades it out, once, when the object starts.
 */
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;


namespace CustomAssets.Scripts.View.World.worldanimation
{

    //世界地图遭遇战动画
    public class WorldTextAni : MonoBehaviour
    {

        [SerializeField]
        protected Text Txt;

        [SerializeField]
        protected string LangKey;
        // Use this for initialization
        void Start()
        {
            // The alpha changes cancel out: the text ends empty and fully opaque, ready to be
            // typed.
            Color c = Txt.color;
            c.a = 0;
            Txt.color = c;
            Txt.text = string.Empty;
            c.a = 1;
            Txt.color = c;

            string langValue = Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil.GetString(LangKey);
            // Timeline: 1 s delay, 1.5 s typing, 2 s hold, 2 s fade to transparent, about 6.5 s in
            // all.
            Sequence seq = DOTween.Sequence();
            seq.Append(Txt.DOText(langValue, 1.5f).SetEase(Ease.Linear).SetDelay(1.0f));
            seq.Append(Txt.DOFade(0, 2.0f).SetEase(Ease.Linear).SetDelay(2.0f));
        }
    }
}
