/*
 * Wraps a Unity Dropdown on the same object. Awake copies the Inspector's showText into showNames
 * and fills the options from it, and SetData later replaces the list and rebuilds the options.
 * OnSelectOption forwards a chosen index to onValueChanged through Utility.SafePostEvent. The
 * getters read the caption text and the Dropdown's value.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using COD.AssetBundles;


namespace Assets.CustomAssets.Scripts.View.Components
{
    public class CodDropDown : MonoBehaviour
    {
        public string[] showText;

        public Action<int> onValueChanged;

        private Dropdown dropDownItem;

        List<string> showNames;


        void Awake()
        {
            dropDownItem = this.GetComponent<Dropdown>();
            showNames = new List<string>();
            for (int i = 0; i < showText.Length; i++) {
                showNames.Add(showText[i]);
            }
            SetData(showNames);
        }
           

        

        public void SetData(List<string> nameList,bool isUpdate = true) {
            // A null or empty nameList keeps the previous names, so the options are rebuilt from
            // the old list; if that list is empty too, nothing changes.
            if (nameList != null && nameList.Count > 0)
            {
                showNames = nameList;
            }

            if (showNames.Count <= 0)
                return;
            dropDownItem.options.Clear();
            Dropdown.OptionData temp;

            for (int i = 0; i < showNames.Count; i++)
            {
                temp = new Dropdown.OptionData();
                temp.text = showNames[i];
                dropDownItem.options.Add(temp);
            }

            // With isUpdate the selection resets to the first entry and the caption is written
            // directly, because setting value to 0 when it is already 0 does not refresh the
            // caption.
            if (isUpdate)
            {
                dropDownItem.value = 0;
                dropDownItem.captionText.text = showNames[0];
            }
        }

        public void OnSelectOption(int index) {
            Utility.SafePostEvent<int>(onValueChanged, index);
            
        }

        public string GetSelectedText() {
          return  dropDownItem.captionText.text;
        }
        public int GetSelectedValue()
        {
            return dropDownItem.value;
        }

    }
}
