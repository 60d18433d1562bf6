/*
 * A Unity component with one inspector-assigned Button field, labeled in the inspector as the
 * refresh button.
 */
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView
{
    public class CommanderDetailRect : MonoBehaviour
    {
        [SerializeField, Header("刷新按钮")]
        protected Button FreshBtn; //刷新按钮

        private void OnFreshClick()
        {
        }
    }
}
