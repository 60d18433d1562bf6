/*
 * Top-level talent window whose only behaviour is the back button, which plays the back sound and
 * closes the window; its Refresh override is empty.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.ModelView.Ui.GeneralTalentView;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.GeneralTalentView
{
    public class GeneralTalentMainView : Window<GeneralTalentMainModelView>
    {
    	[SerializeField] protected Button BackBtn;

    	/// <summary>
    	/// Added in Start, so the listener is attached once for the window's lifetime.
    	/// </summary>
    	private void Start()
    	{
            BackBtn.onClick.AddListener(OnBackClick);
        }
    
    	private void OnBackClick()
    	{
    		AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());
            Close();
        }

        protected override void Refresh(object dataChangedInfos = null)
        {

        }

    }
}
