/*
 * Switches between two prebuilt buttons, one shown for the Enable state and one for Disable, and
 * routes clicks to OnClickEnable or OnClickDisable by the current state. Setting State or Title
 * re-lays out only when the value actually changes. Until one of them first changes, the buttons
 * keep their scene state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Components
{
    public class CommonButton : MonoBehaviour
    {
        [HideInInspector] public Action OnClickDisable;
        [HideInInspector] public Action OnClickEnable;

        public Button EnableButton;
        public Button DisableButton;
        
        
        private CommonButtonState TheState;
        private string TheTitle;
        private Button TheButton;

        public CommonButtonState State {
            get { return TheState; }
            set {
                if ( TheState == value )
                    return;
                TheState = value;
                ButtonLayout();
            }
        }

        public string Title {
            get { return TheTitle; }
            set {
                if ( TheTitle == value )
                    return;
                TheTitle = value;
                ButtonLayout();
            }
        }

        /// <summary>
        /// Returns the button ButtonLayout last made visible. It is null until State or Title has
        /// changed at least once.
        /// </summary>
        public Button Button
        {
            get
            {
                return TheButton;
            }
        }
        
        private void ButtonLayout()
        {
            // Layout writes the title only on the shown button, so the hidden one picks up the
            // title when a later layout shows it.
            TheButton = TheState == CommonButtonState.Enable ? EnableButton : DisableButton;
            var TheOtherButton = TheState == CommonButtonState.Disable ? EnableButton : DisableButton;

            TheButton.gameObject.SetActive( true );
            TheButton.GetComponentInChildren<Text>().text = TheTitle;
            TheOtherButton.gameObject.SetActive( false );
        }
        
        protected void OnEnable()
        {
            EnableButton.onClick.AddListener( OnClick );
            DisableButton.onClick.AddListener( OnClick );
        }
            
        protected void OnDisable()
        {
            // RemoveAllListeners also drops any listeners that other code added to these two
            // buttons, not just OnClick.
            EnableButton.onClick.RemoveAllListeners();
            DisableButton.onClick.RemoveAllListeners();
        }
        
        private void OnClick()
        {
            // Both buttons share OnClick, so the dispatch depends on State rather than on which
            // button was pressed.
            if ( TheState == CommonButtonState.Enable ) {
                if( OnClickEnable!=null)
                    OnClickEnable();
            } else if ( TheState == CommonButtonState.Disable ) {
                if( OnClickDisable!=null)
                    OnClickDisable();
            }
        }
    }
}
