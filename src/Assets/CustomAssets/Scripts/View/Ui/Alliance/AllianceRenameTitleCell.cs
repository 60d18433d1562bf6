/*
 * One editable row in the title-rename window. SetData shows the localized label for a permission
 * title and its current name, and the owning view later reads back the stored permission and the
 * text the player typed.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceRenameTitleCell : MonoBehaviour
    {
        [SerializeField]
        protected Text TitleName;
        [SerializeField]
        protected Text OldNameTxt;
        [SerializeField]
        protected InputField NewNameTxt;

        /// <summary>
        /// Kept so the view can read the title and old name when building the rename request.
        /// </summary>
        AlliancePermissionInfo _info;

        public void SetData(AlliancePermissionInfo info)
        {
            _info = info;
            string str = string.Empty;
            // Maps each known title to its label key; a title not listed here leaves str empty.
            switch (info.Title)
            {
                case AllianceTitleType.TitleTypeBoss:
                    str = "UI_Alliance_Name_Leader_Name";
                    break;
                case AllianceTitleType.TitleTypeMinister:
                    str = "UI_Alliance_Name_Officer";
                    break;
                case AllianceTitleType.TitleTypeLevel4:
                    str = "UI_Alliance_Name_Member_Level_4";
                    break;
                case AllianceTitleType.TitleTypeLevel3:
                    str = "UI_Alliance_Name_Member_Level_3";
                    break;
                case AllianceTitleType.TitleTypeLevel2:
                    str = "UI_Alliance_Name_Member_Level_2";
                    break;
                case AllianceTitleType.TitleTypeLevel1:
                    str = "UI_Alliance_Name_Member_Level_1";
                    break;
            }
            TitleName.text = LangUtil.GetString(str);
            OldNameTxt.text = info.Name;
        }

        public AlliancePermissionInfo GetData()
        {
            return _info;
        }

        /// <summary>
        /// Returns the raw input. The view treats empty input as "keep the old name".
        /// </summary>
        public string GetNewName()
        {
            return NewNameTxt.text;
        }
    }
}
