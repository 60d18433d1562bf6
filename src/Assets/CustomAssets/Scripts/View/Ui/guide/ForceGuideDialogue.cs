/*
 * Shows one guide dialogue box, chosen by an id from a set of serialized ForceGuideDialogueRect
 * slots. SetData splits an "id,key" string and stores the typing flag and speed. SetShowContent
 * then activates the matching slot and hands it the key. StopAni forwards to every assigned slot,
 * so any running typing tween ends at once.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using Button = UnityEngine.UI.Button;
using Text = UnityEngine.UI.Text;

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class ForceGuideDialogue : MonoBehaviour
    {
        /// <summary>
        /// Each slot matches the id of the same number in SetShowContent, so Rect15 answers id 15.
        /// An id with no case, such as 6, shows nothing.
        /// </summary>
        [SerializeField]
        protected ForceGuideDialogueRect Rect1;
        [SerializeField]
        protected ForceGuideDialogueRect Rect2;
        [SerializeField]
        protected ForceGuideDialogueRect Rect3;
        [SerializeField]
        protected ForceGuideDialogueRect Rect4;
        [SerializeField]
        protected ForceGuideDialogueRect Rect5;
        [SerializeField]
        protected ForceGuideDialogueRect Rect15;
        [SerializeField]
        protected ForceGuideDialogueRect Rect25;
        [SerializeField]
        protected ForceGuideDialogueRect Rect35;
        [SerializeField]
        protected ForceGuideDialogueRect Rect45;
        [SerializeField]
        protected ForceGuideDialogueRect Rect12;
        [SerializeField]
        protected ForceGuideDialogueRect Rect43;

        private bool _isTypeAni;
        /// <summary>
        /// Seconds per character, passed on to the slot that shows the text.
        /// </summary>
        private float _speed;

        /// <summary>
        /// value needs at least one comma. The part before it is the slot id and the part after it
        /// is the language key, so "15,key" shows Rect15. A non-numeric id parses to 0, which
        /// matches no case, and any text after a second comma is dropped.
        /// </summary>
        public void SetData(string value, bool isTypeAni = false,float speed= 0.04f) 
        {
            // Stored before SetShowContent runs, because it reads these fields instead of taking
            // them as arguments.
            _isTypeAni = isTypeAni;
            _speed = speed;
            string[] strs = value.Split(',');
            int a;
            int.TryParse(strs[0], out a);
            SetShowContent(a, strs[1]);
        }

        /// <summary>
        /// Each slot is null-checked, so a prefab can leave slots unassigned without this call
        /// failing.
        /// </summary>
        public void StopAni()
        {
            if (Rect1 != null)
                Rect1.StopAni();
            if (Rect2 != null)
                Rect2.StopAni();
            if (Rect3 != null)
                Rect3.StopAni();
            if (Rect4 != null)
                Rect4.StopAni();
            if (Rect5 != null)
                Rect5.StopAni();
            if (Rect15 != null)
                Rect15.StopAni();
            if (Rect25 != null)
                Rect25.StopAni();
            if (Rect35 != null)
                Rect35.StopAni();
            if (Rect45 != null)
                Rect45.StopAni();
            if (Rect12 != null)
                Rect12.StopAni();
            if (Rect43 != null)
                Rect43.StopAni();
        }

        /// <summary>
        /// Only the matching slot is activated; the other slots keep whatever active state they
        /// had.
        /// </summary>
        private void SetShowContent(int id,string value)
        {
            switch (id)
            {
                case 1:
                    Rect1.gameObject.SetActive(true);
                    Rect1.SetContent(value, _isTypeAni,_speed);
                    break;
                case 2:
                    Rect2.gameObject.SetActive(true);
                    Rect2.SetContent(value, _isTypeAni, _speed);
                    break;
                case 3:
                    Rect3.gameObject.SetActive(true);
                    Rect3.SetContent(value, _isTypeAni, _speed);
                    break;
                case 4:
                    Rect4.gameObject.SetActive(true);
                    Rect4.SetContent(value, _isTypeAni, _speed);
                    break;
                case 5:
                    Rect5.gameObject.SetActive(true);
                    Rect5.SetContent(value, _isTypeAni, _speed);
                    break;
                case 15:
                    Rect15.gameObject.SetActive(true);
                    Rect15.SetContent(value, _isTypeAni, _speed);
                    break;
                case 25:
                    Rect25.gameObject.SetActive(true);
                    Rect25.SetContent(value, _isTypeAni, _speed);
                    break;
                case 35:
                    Rect35.gameObject.SetActive(true);
                    Rect35.SetContent(value, _isTypeAni, _speed);
                    break;
                case 45:
                    Rect45.gameObject.SetActive(true);
                    Rect45.SetContent(value, _isTypeAni, _speed);
                    break;
                case 12:
                    Rect12.gameObject.SetActive(true);
                    Rect12.SetContent(value, _isTypeAni, _speed);
                    break;
                case 43:
                    Rect43.gameObject.SetActive(true);
                    Rect43.SetContent(value, _isTypeAni, _speed);
                    break;

            }
        }
    }
}
