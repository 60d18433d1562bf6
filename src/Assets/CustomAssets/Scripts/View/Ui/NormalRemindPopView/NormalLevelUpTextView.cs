/*
 * Short-lived level-up banner. It takes its text from Params, plays the animator state chosen by
 * AnimationType, and closes itself three seconds after Start.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.NormalRemindPopView
{
public class NormalLevelUpTextView : Window<NormalLevelUpTextModelView>
{
	[SerializeField]
	public Text TipsText;

	[SerializeField]
	protected Animator ViewAnimator;

	private void CallClose()
	{
		Close();
	}

	private void Start()
	{
		// Invoke finds the method by its name, so renaming CallClose stops the automatic close
		// without any compile error.
		Invoke("CallClose", 3f);
	}

	protected override void Refresh(object dataChangedInfos = null)
	{
		if (!(base.ModelView.Params == null))
		{
			TipsText.text = base.ModelView.Params.TipsStr;
			switch (base.ModelView.Params.AnimationType)
			{
			case NormalLevelUpAnimationEnum.NormalLevelUpTextAnim:
				ViewAnimator.Play("NormalLevelUpTextAnim");
				break;
			case NormalLevelUpAnimationEnum.CritLevelUpTextAnim:
				ViewAnimator.Play("CritLevelUpTextAnim");
				break;
			}
			// Each PositionIndex step moves the banner 100 units down, so index 2 shifts it by
			// -200; the offset adds to the current position on every Refresh.
			ViewAnimator.gameObject.transform.localPosition += new Vector3(0f, -100 * base.ModelView.Params.PositionIndex);
			ViewAnimator.gameObject.SetActive(true);
		}
	}
}
}
