/*
 * Drives a Dropdown and a nested parameter view from a DropDownParameterInfoModelView. Apply
 * pushes the inspector-set Options and ParameterInfo into the model view. Refresh copies the
 * options, selected index and value back into the controls.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.UserActions;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.UserActions
{
    public class DropDownParameterInfoView : ViewBase<DropDownParameterInfoModelView>
    {
        public List<string> Options;
        public Assets.CustomAssets.Scripts.Model.ClientSync.Utils.ParameterInfo ParameterInfo;
        [SerializeField] protected Dropdown Dropdown;
        [SerializeField] protected ParameterInfoModelView ParameterInfoModelView;
        
        /// <summary>
        /// Also runs from the component's context menu in the Unity editor.
        /// </summary>
        [ContextMenu("Apply")]
        public void Apply()
        {
            ModelView.SetData(Options, ParameterInfo);
        }
        protected override void Refresh(object dataChangedInfos = null)
        {
            // Refresh does nothing until options have been set.
            if (ModelView.Options==null)
            {
                return;
            }

            Dropdown.options =
                ModelView.Options.Select(option => new Dropdown.OptionData {text = option}).ToList();
            Dropdown.value = ModelView.Index;
            // The value is read first and written after SetData, so the nested view ends with this
            // model view's value, whatever SetData assigns.
            double valueChange = ModelView.Value;
            ParameterInfoModelView.SetData(ModelView.ParameterInfo);
            ParameterInfoModelView.Value = valueChange;
        }
    }
}
