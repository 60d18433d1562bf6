/*
 * Fills one row of a machine's level table with the level number and the localized short
 * description, formatted with that level's skill value.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.MysteryTechnologyView
{
    public class MachineDetailsCell : MonoBehaviour
    {
        [SerializeField]
        protected Text LevelText;
        [SerializeField]
        protected Text EffecText;


        public void InitView(MachineLevel machineLevelData)
        {
            LevelText.text = machineLevelData.Level.ToString();
            // SkillValue is the single format argument for the short description text.
            EffecText.text = LangUtil.GetString(machineLevelData.ShortDescription,machineLevelData.SkillValue.ToString());
        }
    }
}
