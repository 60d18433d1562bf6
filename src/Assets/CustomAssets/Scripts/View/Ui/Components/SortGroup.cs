/*
 * Shows a sort selector: ClickBtn toggles an animated list of five type buttons. Picking one hides
 * that button, copies its sprite onto ClickBtn, reports its index (0 to 4) through ChangeEvent and
 * closes the list. _tmp remembers the hidden button, so the previous choice reappears when another
 * is picked. Type 0 starts hidden, but at startup ClickBtn's sprite is not set and ChangeEvent is
 * not raised.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Components
{
    public class SortGroup : MonoBehaviour
    {
        public Action<int> ChangeEvent;
        
        #region Inspector

        [SerializeField] protected Button ClickBtn;

        [SerializeField] protected Button Type0Btn;
        
        [SerializeField] protected Button Type1Btn;
        
        [SerializeField] protected Button Type2Btn;
        
        [SerializeField] protected Button Type3Btn;
        
        [SerializeField] protected Button Type4Btn;

        [SerializeField] protected Animator Ani;

        #endregion

        /// <summary>
        /// The one type button currently hidden.
        /// </summary>
        private GameObject _tmp;
        
        private void Start()
        {
            _tmp = Type0Btn.gameObject;
            _tmp.SetActive(false);
            
            // Listeners are added once in Start and never removed, so they persist across disable
            // and enable.
            ClickBtn.onClick.AddListener(OnChangeClick);
            
            Type0Btn.onClick.AddListener(OnType0Click);
            Type1Btn.onClick.AddListener(OnType1Click);
            Type2Btn.onClick.AddListener(OnType2Click);
            Type3Btn.onClick.AddListener(OnType3Click);
            Type4Btn.onClick.AddListener(OnType4Click);
        }
        
        
        private void OnType0Click()
        {  
            // The previously chosen button is shown again before the new one is hidden. Choosing 2
            // then 4 leaves Type2 visible and Type4 hidden, and picking the same button again
            // leaves it hidden.
            _tmp.gameObject.SetActive(true);
            _tmp = Type0Btn.gameObject;
            _tmp.gameObject.SetActive(false);
            ClickBtn.image.sprite = Type0Btn.image.sprite;
            // SetNativeSize resizes ClickBtn to the new sprite's own size.
            ClickBtn.image.SetNativeSize();
            SendType(0);
        } 
        private void OnType1Click()
        {  
            _tmp.gameObject.SetActive(true);
            _tmp = Type1Btn.gameObject;
            _tmp.gameObject.SetActive(false);
            ClickBtn.image.sprite = Type1Btn.image.sprite;
            ClickBtn.image.SetNativeSize();
            SendType(1);
        } 
        private void OnType2Click()
        {  
            _tmp.gameObject.SetActive(true);
            _tmp = Type2Btn.gameObject;
            _tmp.gameObject.SetActive(false);
            ClickBtn.image.sprite = Type2Btn.image.sprite;
            ClickBtn.image.SetNativeSize();
            SendType(2);
        } 
        private void OnType3Click()
        {  
            _tmp.gameObject.SetActive(true);
            _tmp = Type3Btn.gameObject;
            _tmp.gameObject.SetActive(false);
            ClickBtn.image.sprite = Type3Btn.image.sprite;
            ClickBtn.image.SetNativeSize();
            SendType(3);
        } 
        private void OnType4Click()
        {  
            _tmp.gameObject.SetActive(true);
            _tmp = Type4Btn.gameObject;
            _tmp.gameObject.SetActive(false);
            ClickBtn.image.sprite = Type4Btn.image.sprite;
            ClickBtn.image.SetNativeSize();
            SendType(4);
        }

        void SendType(int id)
        {
            if (ChangeEvent != null)
            {
                ChangeEvent(id);
            }

            // Closing the list after a pick relies on the Animator's bool parameter IsShow, the
            // same one OnChangeClick toggles.
            Ani.SetBool("IsShow", false);
        }

        private void OnChangeClick()
        {
            // Flips IsShow, so each ClickBtn press opens or closes the list.
            Ani.SetBool("IsShow", !Ani.GetBool("IsShow"));
        }
    }
}
