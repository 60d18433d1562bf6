/*
 * Drives a floating text pop-up: the setters write to the Text component on the same object, and
 * OnEvent_Finish removes the parent object from the scene UI manager's follow UI.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;

namespace PVE.VIEW
{
    public class PVEPopText : MonoBehaviour
    {
        public void SetText(string t)
        {
            // The Text component is looked up on each call instead of being cached.
            this.GetComponent<Text>().text = t;
        }

        public void SetFontSize(int size)
        {
            GetComponent<Text>().fontSize = size;
        }

        public void OnEvent_Finish()
        {
            if (transform.parent != null)
            {
                SceneUIManager.Instance.RemoveFollowUI(transform.parent.gameObject);
            }
        }


    }
}
