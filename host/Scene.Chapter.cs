// The host example: the chapter task windows' contents as their prefab files would hold them (the task row template and its buttons' wiring, the chapter animation's skip button), for the store review.
using Assets.CustomAssets.Scripts.View.Ui.TaskView;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>
        /// The chapter window's task row and reward templates (inactive, as the view copies them),
        /// each row's go and claim buttons in their state parts; the chapter animation's skip button.
        /// </summary>
        public static void PrepareChapter()
        {
            var chapter = Resources.Load<GameObject>("chaptertaskguiderewardsview").transform;
            var row = chapter.Find("TaskPrefabGroup/TaskPrefab");
            Nest(row.gameObject, "GoObj", "Go", "GoTxt");
            Nest(row.gameObject, "ClaimObj", "Claim", "ClaimTxt");
            row.Find("ItemPrefab").gameObject.SetActive(false);
            row.Find("RewardInfoTip").gameObject.SetActive(false);
            row.gameObject.AddComponent<ChapterTaskRowEvents>();
            row.gameObject.SetActive(false);
            chapter.Find("ItemPrefabGroup/ItemPrefab").gameObject.SetActive(false);
            chapter.Find("RewardInfoTipGroup/RewardInfoTip").gameObject.SetActive(false);
            Cells(chapter.gameObject);

            var animation = Resources.Load<GameObject>("chaptertaskview");
            Child(animation, "SkipBtn").AddComponent<Button>();
            animation.AddComponent<ChapterSkipEvents>();
            Cells(animation);
        }

        /// <summary>Unity's part for the prefab's wiring: a task row's go and claim buttons call its OnGoBtnClick and OnReceiveBtnClick.</summary>
        private sealed class ChapterTaskRowEvents : MonoBehaviour
        {
            private void Awake()
            {
                var row = GetComponent<TaskItemRect>();
                ((Button)Field(row, "Go")).onClick.AddListener(row.OnGoBtnClick);
                ((Button)Field(row, "Claim")).onClick.AddListener(row.OnReceiveBtnClick);
            }
        }

        /// <summary>Unity's part for the prefab's wiring: the skip button calls the chapter animation's OnSkipTutorialClick.</summary>
        private sealed class ChapterSkipEvents : MonoBehaviour
        {
            private void Awake()
            {
                transform.Find("SkipBtn").GetComponent<Button>().onClick.AddListener(GetComponent<ChapterTaskAni>().OnSkipTutorialClick);
            }
        }
    }
}
