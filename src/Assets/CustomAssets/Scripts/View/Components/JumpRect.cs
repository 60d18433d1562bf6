/*
 * Button component that passes its inspector-set jump settings to JumpManager.Jump when clicked.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Foundation.Common;

using UnityEngine;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.Components
{
    public class JumpRect : MonoBehaviour
    {
        [SerializeField] protected Button Btn;//按钮管理

        public JumpType Jumptype;
        public string Param1;
        public string Param2;
        public bool Ispopup;

        private void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
            int param2;
            // Param2 is stored as text. Empty or non-numeric values become -1, which
            // OpenUiWithParam rejects.
            if (!int.TryParse(Param2, out param2))
            {
                param2 = -1;
            }
            // sceneType and callPointName keep their defaults, so no scene switch is forced and no
            // finger tip is shown.
            Singleton<JumpManager>.Instance.Jump(Jumptype, Param1, param2, Ispopup);
        }
    }
}
