/*
 * A window that switches on one of several prepared objects, chosen by the model view's ShowNum,
 * and closes without animation when the back button is pressed. Refresh has an empty body, so the
 * object is chosen only once, in Start.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using CustomAssets.Scripts.ModelView.Ui.ForceGuideModelView;
using UnityEngine;
using UnityEngine.UI;

namespace CustomAssets.Scripts.View.Ui.guide
{
    /// <summary>
    /// 到世界的界面，显示采集或者野怪移动到世界时的界面
    /// </summary>
    public class ToWorldAniView : Window<ToWorldAniModelView>
    {
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        [Header("采集,野怪,世界,王城")]
        protected GameObject[] Objs;

        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        // Use this for initialization
        void Start()
        {
            // ShowNum indexes Objs directly, so it must be between 0 and Objs.Length - 1. This
            // class only ever switches objects on, never off.
            Objs[ModelView.ShowNum].SetActive(true);
            BackBtn.onClick.AddListener(OnBackClick);
        }

        void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }
    }
}
