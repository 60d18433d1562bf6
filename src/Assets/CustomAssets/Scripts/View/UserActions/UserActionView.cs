/*
 * Lets the user choose an action by name and edit that action's parameters. Refresh fills the
 * action dropdown from ActionNameList, selects ActionName, and binds a pool of parameter rows to
 * OptionsParameterInfoList by position. Picking an action writes ActionName back, and a row change
 * goes to ModelView.SetValue with that row's index.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.UserActions;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.UserActions
{
    public class UserActionView : ViewBase<UserActionModelView>
    {
        [SerializeField] protected Dropdown UserActionDropdown;
        [SerializeField] protected Transform ParentTransform;
        [SerializeField] protected DropDownParameterInfoModelView DropDownParameterInfoModelView;

        /// <summary>
        /// Row i always shows OptionsParameterInfoList entry i; rows are reused and extras hidden,
        /// never destroyed.
        /// </summary>
        private readonly List<DropDownParameterInfoModelView> _dropDownParameterInfoModelViewList = new List<DropDownParameterInfoModelView>();

        protected void OnEnable()
        {
            UserActionDropdown.onValueChanged.AddListener(OnUserActionChanged);
            // Paired with the removal in OnDisable, so nothing is written back while this view is
            // disabled.
            DropDownParameterInfoModelView.ValueChangedEvent += OnValueChangedEvent;
        }

        protected void OnDisable()
        {
            UserActionDropdown.onValueChanged.RemoveListener(OnUserActionChanged);
            DropDownParameterInfoModelView.ValueChangedEvent -= OnValueChangedEvent;
        }
        
        protected override void Refresh(object dataChangedInfos = null)
        {
            var options = new List<Dropdown.OptionData>();
            
            for (var i = 0; i != ModelView.ActionNameList.Count; i++)
            {
                options.Add(new Dropdown.OptionData { text = ModelView.ActionNameList[i] });
            }

            UserActionDropdown.options = options;
            // Options are built in ActionNameList order, so the name's list index is its dropdown
            // index.
            UserActionDropdown.value = ModelView.ActionNameList.IndexOf(ModelView.ActionName);
            
            // Grows the pool only: with 5 rows and 3 entries nothing is added, and rows 3 and 4
            // are hidden below.
            while (_dropDownParameterInfoModelViewList.Count < ModelView.OptionsParameterInfoList.Count)
            {
                var dropDownParameterInfoModelView = DropDownParameterInfoModelView.AddChildAsLastSibling(ParentTransform);
                _dropDownParameterInfoModelViewList.Add(dropDownParameterInfoModelView);
            }

            for (var i = 0; i < _dropDownParameterInfoModelViewList.Count; i++)
            {
                var dropDownParameterInfoModelView = _dropDownParameterInfoModelViewList[i];
                var b = i < ModelView.OptionsParameterInfoList.Count;
                dropDownParameterInfoModelView.gameObject.SetActive(b);

                if (!b)
                {
                    continue;
                }

                var kvp = ModelView.OptionsParameterInfoList[i];
                dropDownParameterInfoModelView.SetData(kvp.Key, kvp.Value);
            }
        }
        
        private void OnValueChangedEvent(DropDownParameterInfoModelView dropDownParameterInfoModelView)
        {
            // The row's position is its parameter index; a row not created by this view gives -1
            // and is ignored.
            var index = _dropDownParameterInfoModelViewList.IndexOf(dropDownParameterInfoModelView);
            
            if (index < 0)
            {
                return;
            }
            
            ModelView.SetValue(index, dropDownParameterInfoModelView.Value);
        }

        private void OnUserActionChanged(int index)
        {
            // The dropdown index maps straight back to ActionNameList because the options were
            // built in that order.
            ModelView.ActionName = ModelView.ActionNameList[index];
        }
    }
}
