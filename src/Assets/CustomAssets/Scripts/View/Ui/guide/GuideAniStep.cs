/*
 * Shows a sequence of objects one at a time and moves to the next on each Btn click. Start shows
 * the first object. Once the last one has been hidden, the guide window is closed and the guide
 * advances.
 */
#region using

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideAniStep : GuideAniBase
    {
        [SerializeField]
        protected Button Btn;
        [SerializeField]
        protected GameObject[] Objs; 

        private int _index;
        // Use this for initialization
        private void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);
            ShowList();
        }

        void ShowList()
        {
            // Hides the previous item before showing the current one. For example, with three
            // objects the third click hides item 2 and, since _index is now 3, ends the step. An
            // empty array ends the step directly from Start.
            int last = _index - 1;
            if (last >= 0)
            {
                Objs[last].gameObject.SetActive(false);
            }
            if (_index < Objs.Length)
            {
                Objs[_index].gameObject.SetActive(true);
            }
            else
            {
                Utility.SafePostEvent(ForceGuideManager.CloseGuide);
                Singleton<ForceGuideManager>.Instance.DoNextGuide();
            }
        }

        void OnBtnClick()
        {
            _index++;
            ShowList();
        }
    }
}
