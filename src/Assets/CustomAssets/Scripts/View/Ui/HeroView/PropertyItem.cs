/*
 * Shows a press-and-hold tooltip for one property row: while its PointerResponser is held, MyTip
 * gets a name and description chosen by MyType and is shown, and releasing hides it. Pointer
 * events come through static PointerResponser events, so each item filters for its own responder.
 * Dynamic rows show text that was supplied earlier through SetContent.
 */
using UnityEngine;
using UnityEngine.UI;
using COD;
using UFramework;
using Com.Albetro.Cod.Protocol;
using UnityEngine.EventSystems;
using LangUtil = Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil;
using PointerResponser = Assets.CustomAssets.Scripts.Foundation.UI.PointerResponser;
using TipsView = Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView.TipsView;
namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    public class PropertyItem : MonoBehaviour
    {
        [SerializeField] protected PointerResponser MyResponser;
        [SerializeField] protected TipsView MyTip;
        /// <summary>
        /// Chooses the tip text; Empty shows no tip at all.
        /// </summary>
        public PropertyType MyType = PropertyType.Empty;

        private string _name = string.Empty;
        private string _description = string.Empty;

        private void OnEnable()
        {
            // The events are static and fire for every responder, so the handlers check the
            // sender; nothing is subscribed when no responder is assigned.
            if (MyResponser != null)
            {
                PointerResponser.PointerDownEvent += OnResponserClickDown;
                PointerResponser.PointerUpEvent += OnResponserClickUp;
            }
        }

        private void OnDisable()
        {
            if (MyResponser != null)
            {
                PointerResponser.PointerDownEvent -= OnResponserClickDown;
                PointerResponser.PointerUpEvent -= OnResponserClickUp;
            }
        }

        private void OnResponserClickDown(PointerResponser arg1, PointerEventData arg2)
        {
            // Ignores presses that come from other items' responders.
            if (arg1 != MyResponser || MyResponser == null)
            {
                return;
            }
            switch (MyType)
            {
                case PropertyType.Empty:
                    break;
                case PropertyType.Strength:
                    MyTip.SetName(LangUtil.GetString("UI_Weapon_Details_MainAttribute1"));
                    MyTip.SetDescription(LangUtil.GetString("UI_Weapon_Details_MainAttribute1_Desc"));
                    break;
                case PropertyType.Tenacity:
                    MyTip.SetName(LangUtil.GetString("UI_Weapon_Details_MainAttribute3"));
                    MyTip.SetDescription(LangUtil.GetString("UI_Weapon_Details_MainAttribute3_Desc"));
                    break;
                case PropertyType.Alertness:
                    MyTip.SetName(LangUtil.GetString("UI_Weapon_Details_MainAttribute5"));
                    MyTip.SetDescription(LangUtil.GetString("UI_Weapon_Details_MainAttribute5_Desc"));
                    break;
                case PropertyType.Guide:
                    MyTip.SetName(LangUtil.GetString("UI_Weapon_Details_MainAttribute4"));
                    MyTip.SetDescription(LangUtil.GetString("UI_Weapon_Details_MainAttribute4_Desc"));
                    break;
                // These cases set only the description, so the tip keeps whatever name it showed
                // last.
                case PropertyType.MarchTime:
                    MyTip.SetDescription(LangUtil.GetString("IDS_Battle_alliance_time"));
                    break;
                case PropertyType.AllianceGiftGiant:
                    MyTip.SetDescription(LangUtil.GetString("IDS_Tips_AllianceGiantGift_Level"));
                    break;
                case PropertyType.AllianceKeyEnergy:
                    MyTip.SetDescription(LangUtil.GetString("IDS_Tips_AllianceGiantGift_Key"));
                    break;
                // Uses the text from SetContent, which is empty strings if SetContent was never
                // called.
                case PropertyType.Dynamic:
                    MyTip.SetName(_name);
                    MyTip.SetDescription(_description);
                    break;
                default:
                    break;
            }

            if (MyType == PropertyType.Empty)
            {
                return;
            }

            MyTip.gameObject.SetActive(true);
        }

        /// <summary>
        /// Stores the text for the Dynamic type; call it before the press, because the text is read
        /// only when the tip opens.
        /// </summary>
        public void SetContent(string name,string desc)
        {
            _name = name;
            _description = desc;
        }

        private void OnResponserClickUp(PointerResponser arg1, PointerEventData arg2)
        {
            // Release hides the tip for every type, including Empty, where it was never shown.
            if (arg1 != MyResponser || MyResponser == null || MyTip == null)
            {
                return;
            }

            MyTip.gameObject.SetActive(false);
        }
    }
}
