/*
 * Switches among score panels with four toggles and also holds previous and next buttons. Every
 * toggle change calls one handler that sets each panel active from its own toggle.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ResultScoreView : Window<ResultScoreModelView>
    {
        [SerializeField] protected Toggle ExpToggle;
        [SerializeField] protected Toggle RecordToggle;
        [SerializeField] protected Toggle ChallengeToggle;
        [SerializeField] protected Toggle ResultToggle;

        [SerializeField] protected ScoreExpRect ExpRect;
        [SerializeField] protected ScoreRecordRect RecordRect;
        [SerializeField] protected ScoreChallengeView ChallengeRect;

        [SerializeField] protected Button PreviousBtn;
        [SerializeField] protected Button NextBtn;


        /// <summary>
        /// Handlers are added once in Start, so enabling the window again does not add them a
        /// second time.
        /// </summary>
        protected void Start()
        {
            ExpToggle.onValueChanged.AddListener(OnToggleValueChange);
            RecordToggle.onValueChanged.AddListener(OnToggleValueChange);
            ChallengeToggle.onValueChanged.AddListener(OnToggleValueChange);
            ResultToggle.onValueChanged.AddListener(OnToggleValueChange);

            PreviousBtn.onClick.AddListener(OnPreviousClick);
            NextBtn.onClick.AddListener(OnNextClick);
        }

        /// <summary>
        /// Reads isOn from all three panel toggles rather than using the passed value, so any
        /// toggle change resyncs every panel. ResultToggle has no panel here, so when it alone is
        /// on, all three panels are hidden.
        /// </summary>
        private void OnToggleValueChange(bool value)
        {
            ExpRect.gameObject.SetActive(ExpToggle.isOn);
            RecordRect.gameObject.SetActive(RecordToggle.isOn);
            ChallengeRect.gameObject.SetActive(ChallengeToggle.isOn);
        }

        private void OnPreviousClick()
        {
        }

        private void OnNextClick()
        {
        }

        protected override void Refresh(object dataChangedInfos)
        {
        }
    }
}
