/*
 * Reports a slider to ForceGuideManager by name once it has been moved far enough for the guide.
 * The value-change listener is added in Start and uses Typ to pick the test.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    //拖动条事件
    public class GuideSetSlide : MonoBehaviour
    {
        [SerializeField]
        protected Slider Bar;
        [SerializeField]
        protected string BarName;
        [SerializeField]
        protected DragType Typ;

        // Use this for initialization
        void Start()
        {
            Bar.onValueChanged.AddListener(OnValueChange);
        }

        void OnValueChange(float value)
        {
            // None reports on every change. NotMin reports once the value is above minValue, so on
            // a 0 to 1 slider any value over 0 counts. MustMax reports only when the value reaches
            // maxValue. A Typ value not listed here reports nothing.
            switch (Typ)
            {
                case DragType.None:
                    Singleton<ForceGuideManager>.Instance.SetDragRect(BarName);
                    break;
                case DragType.NotMin:
                    if (Bar.value > Bar.minValue)
                    {
                        Singleton<ForceGuideManager>.Instance.SetDragRect(BarName);
                    }
                    break;
                case DragType.MustMax:
                    if (Bar.value >= Bar.maxValue)
                    {
                        Singleton<ForceGuideManager>.Instance.SetDragRect(BarName);
                    }
                    break;
            }
        }
    }
}
