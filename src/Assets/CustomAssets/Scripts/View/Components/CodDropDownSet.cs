/*
 * An entry that, when Btn is pressed, reports its fixed Index and the current text of Txt through
 * the Click callback. The listener is added once in Start, and only when Btn is assigned. With no
 * Click handler a press does nothing.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;
using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class CodDropDownSet : MonoBehaviour
    {
        [SerializeField] protected Button Btn;
        [SerializeField] protected Text Txt;
        [SerializeField] protected int Index;
        
        
        public Action<int, string> Click;


        void Start()
        {
            if (Btn != null)
            {
                Btn.onClick.AddListener(OnBtnClick);
            }
        }


        void OnBtnClick()
        {
            if (Click != null)
            {
                Click(Index, Txt.text);
            }
        }


    }
}
