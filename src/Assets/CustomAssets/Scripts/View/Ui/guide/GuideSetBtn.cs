/*
 * Registers a named button's rect with ForceGuideManager and GuideFingerTipManager, and reports
 * clicks on it to ForceGuideManager under that name. It works with a plain Unity Button, wired
 * once in Start, or with the two custom button types, whose onValueChanged delegates are hooked in
 * OnEnable and unhooked in OnDisable. Setting DisAble keeps the rect registration but skips all
 * click wiring.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    /// <summary>
    /// 新手脚本代替Button组件
    /// </summary>
    public class GuideSetBtn : MonoBehaviour
    {
        [SerializeField]
        protected Button Btn;
        [SerializeField]
        protected CodButton CodBtn;
        [SerializeField]
        protected CodOriginalButton CodOriBtn;
        [SerializeField]
        protected RectTransform Rec;
        [SerializeField]
        protected string BtnName;
        [SerializeField]
        [Header("关闭按钮监听")]
        protected bool DisAble;

        void OnEnable()
        {
            // The rect is registered on every enable, so both managers receive it again each time
            // this object becomes active.
            Singleton<ForceGuideManager>.Instance.SetBtnRect(BtnName, Rec);
            GuideFingerTipManager.SetBtnRect(BtnName, Rec);
            if (CodBtn != null && !DisAble)
            {
                CodBtn.onValueChanged += OnBtnClick;
            }
            if (CodOriBtn != null && !DisAble)
            {
                CodOriBtn.onValueChanged += OnBtnClick;
            }
        }

        void OnDisable()
        {
            // Removal runs even when DisAble stopped the handler from being added. Removing a
            // handler that was never added leaves the delegate unchanged.
            if (CodBtn != null)
            {
                CodBtn.onValueChanged -= OnBtnClick;
            }
            if (CodOriBtn != null)
            {
                CodOriBtn.onValueChanged -= OnBtnClick;
            }
        }

        // Use this for initialization
        void Start()
        {
            if (Btn != null && !DisAble)
            {
                Btn.onClick.AddListener(OnBtnClick);
            }
        }


        void OnBtnClick()
        {
            Singleton<ForceGuideManager>.Instance.SetClick(BtnName);
        }

        /// <summary>
        /// Re-registers the rect under the new name. Later clicks are also reported with the new
        /// name, because OnBtnClick reads BtnName each time.
        /// </summary>
        public void SetName(string btnname)
        {
            BtnName = btnname;
            Singleton<ForceGuideManager>.Instance.SetBtnRect(BtnName, Rec);
            GuideFingerTipManager.SetBtnRect(BtnName, Rec);
        }

        /// <summary>
        /// Lets other code report a click as if the button had been pressed, and it works even when
        /// DisAble is set.
        /// </summary>
        public void SetClick()
        {
            OnBtnClick();
        }
    }
}
