/*
 * Debug panel holding input fields for hero, weapon, item, resources and amount, plus one button
 * whose click is routed to OnGetBtnClick.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.DebugCls
{
    public class DebugOfGod : MonoBehaviour
    {
     
        [SerializeField]
        protected InputField HeroInput;
        [SerializeField]
        protected InputField WeaponInput;
        [SerializeField]
        protected InputField ItemInput;
        [SerializeField]
        protected InputField ResourcesInput;
        [SerializeField]
        protected InputField NumInput;
        [SerializeField]
        protected Button Btn;

        void Start()
        {
            // Added in Start and never removed, so the listener stays for the button's lifetime.
            Btn.onClick.AddListener(OnGetBtnClick);
         }

        private void OnGetBtnClick()
        {
        }

        private void BackMsg(byte[] obj)
        {
            EDebug.LogError("Debug获取成功！！！");
        }

     
    }
}
