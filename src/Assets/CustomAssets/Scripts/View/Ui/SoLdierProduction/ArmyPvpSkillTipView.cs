/*
 * Opens a window with the name and description of the model view's current skill, and closes it on
 * the back button. The skill's Params text is split on ';', and one or two numbers become whole
 * percentages that fill the description's format arguments; with no params, or with more than two
 * parts, both arguments are "0".
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.Soldier;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    public class ArmyPvpSkillTipView : Window<ArmyPvpSkillTipModelView>
    {
        #region Params

        [SerializeField] protected Text SkillName;
        [SerializeField] protected Text SkillDesc;

        [SerializeField] protected Button BackBtn;
        

        #endregion

        #region Protect interface

        protected override void Refresh(object dataChangedInfos = null)
        {
            // With no current skill, the texts keep whatever they showed before.
            if (ModelView.CurrentSkill != null)
            {
                SkillName.text = LangUtil.GetString(ModelView.CurrentSkill.Name);

                float v1 = 0;
                float v2 = 0;
                if (!string.IsNullOrEmpty(ModelView.CurrentSkill.Params))
                {
                    var pa = ModelView.CurrentSkill.Params.Split(new[] {';'});
                    if (pa.Length == 1)
                    {
                        // float.Parse uses the invariant culture and throws on non-numeric text.
                        v1 = Mathf.Abs(float.Parse(pa[0], CultureInfo.InvariantCulture)*100);
                    }
                    else if (pa.Length == 2)
                    {
                        v1 = Mathf.Abs(float.Parse(pa[0], CultureInfo.InvariantCulture)*100);
                        v2 = Mathf.Abs(float.Parse(pa[1], CultureInfo.InvariantCulture)*100);
                    }
                }
               
                // For example, Params "-0.15;0.3" gives v1 15 and v2 30, passed as "15" and "30";
                // F0 rounds off any fraction.
                SkillDesc.text = LangUtil.GetString(ModelView.CurrentSkill.Descript,v1.ToString("F0"),v2.ToString("F0"));
            }

            
        }

        #endregion

        #region Private interface

        private void Start()
        {
            // The listener is added once in Start, not on each enable.
            BackBtn.onClick.AddListener(OnBackBtnClick);
        }

        private void OnBackBtnClick()
        {
            Close();
        }

        #endregion
    }
}
