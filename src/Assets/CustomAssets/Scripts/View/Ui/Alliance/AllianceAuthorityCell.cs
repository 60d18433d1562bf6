/*
 * One row of the alliance permission table. It shows a localized permission name, six toggles (one
 * per alliance title, from level 1 up to boss) marking which titles hold that permission, and a
 * stripe object for alternate rows. Callers fill it through SetGdsData, Reset, SetData per title
 * and SetSingleOrDouble.
 */
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceAuthorityCell : MonoBehaviour
    {
        [SerializeField] protected GameObject SingleObj;
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Toggle LevelBossTog;
        [SerializeField] protected Toggle LevelSecondTog;
        [SerializeField] protected Toggle Level4Tog;
        [SerializeField] protected Toggle Level3Tog;
        [SerializeField] protected Toggle Level2Tog;
        [SerializeField] protected Toggle Level1Tog;

        /// <summary>
        /// Clears every title toggle so a reused row shows no leftover grants before SetData sets
        /// the current ones.
        /// </summary>
        public void Reset()
        {
            Level1Tog.isOn = false;
            Level2Tog.isOn = false;
            Level3Tog.isOn = false;
            Level4Tog.isOn = false;
            LevelSecondTog.isOn = false;
            LevelBossTog.isOn = false;
        }

        public void SetGdsData(AlliancePermissionType ty)
        {
            // The key is built by appending the enum's numeric value, e.g. a value of 3 gives
            // "UI_Alliance_Privilege_3".
            NameTxt.text = LangUtil.GetString("UI_Alliance_Privilege_" + (int)ty);
        }

        public void SetData(AllianceTitleType type, bool value)
        {
            // Minister maps to LevelSecondTog; titles outside these six leave every toggle
            // untouched.
            switch (type)
            {
                case AllianceTitleType.TitleTypeLevel1:
                    Level1Tog.isOn = value;
                    break;
                case AllianceTitleType.TitleTypeLevel2:
                    Level2Tog.isOn = value;
                    break;
                case AllianceTitleType.TitleTypeLevel3:
                    Level3Tog.isOn = value;
                    break;
                case AllianceTitleType.TitleTypeLevel4:
                    Level4Tog.isOn = value;
                    break;
                case AllianceTitleType.TitleTypeMinister:
                    LevelSecondTog.isOn = value;
                    break;
                case AllianceTitleType.TitleTypeBoss:
                    LevelBossTog.isOn = value;
                    break;
            }
        }

        public void SetSingleOrDouble(int value)
        {
            // Odd values show SingleObj, e.g. 3 shows it and 4 hides it; a negative odd value
            // gives a remainder of -1 in C#, so it hides it too.
            SingleObj.SetActive((value % 2) == 1);
        }
    }
}
