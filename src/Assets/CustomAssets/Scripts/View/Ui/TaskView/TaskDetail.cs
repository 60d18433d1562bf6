/*
 * A detail panel for one task. SetData looks up the task's config entry and writes the progress
 * text, the slider, the title, and a description whose formatting depends on the config's
 * description type. The close button just hides the object.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class TaskDetail : MonoBehaviour
    {
        [SerializeField] protected Button CloseBtn;

        [SerializeField] protected Button GoBtn;

        [SerializeField] protected Image Img;

        [SerializeField] protected Slider CountBar;

        [SerializeField] protected Text CountTxt;

        [SerializeField] protected Text TitleTxt;

        [SerializeField] protected Text DesTxt;
        
        void Start()
        {
            CloseBtn.onClick.AddListener(OnCloseBtn);
            GoBtn.onClick.AddListener(OnGoBtn);
        }


        private void OnGoBtn()
        {
        }

        private void OnCloseBtn()
        {
            this.gameObject.SetActive(false);
        }

        private TaskInfo _ti;
        public void SetData(TaskInfo ti)
        {
            _ti = ti;
            TaskList taskConfig = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(ti.TaskConfigId);

            // The progress number is drawn larger through rich text; for example, progress 3 of 10
            // gives "<size=70>3</size>/10". The value is not clamped to the aim.
            CountTxt.text = "<size=70>" + ti.CurrentProgress + "</size>/" + taskConfig.AimCount;
            CountBar.maxValue = taskConfig.AimCount;
            CountBar.value = ti.CurrentProgress;

            TitleTxt.text = LangUtil.GetString(taskConfig.Name);

            // A description type not listed here leaves DesTxt with its previous text.
            switch (taskConfig.DecsType)
            {
                case (int)TaskDescType.PhraseAndValue:
                    // DescValue goes in as a raw format argument, while the Value case below
                    // localizes it first.
                    DesTxt.text = LangUtil.GetString(taskConfig.Description, taskConfig.DescValue);
                    break;
                case (int)TaskDescType.Value:
                    DesTxt.text = LangUtil.GetString(taskConfig.Description, LangUtil.GetString(taskConfig.DescValue));
                    break;
                case (int)TaskDescType.Phrase:
                    DesTxt.text = LangUtil.GetString(taskConfig.Description);
                    break;
                case (int)TaskDescType.IsFormateDescValue2:
                    // Integer division by 3600 truncates; for example, "5400" gives 1. long.Parse
                    // throws if DescValue2 is not a whole number.
                    long Desc = long.Parse(taskConfig.DescValue2) / 3600;

                    DesTxt.text = Desc.ToString();

                    break;
            }
        }
    }
}
