/*
 * Shows one hero AI entry as an icon and localised name taken from the GdsHeroAI table. A tip
 * panel and arrow appear only while the pointer is held on it. Pressing fills the tip with the id
 * stored by SetData and shows both, and releasing or leaving hides them.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroAiRect : MonoBehaviour
    {
        [SerializeField] protected Image AiImg;
        [SerializeField] protected Text AiTxt;
        [SerializeField] protected Image Arraw;
        
        [SerializeField] protected TipsView AiTips;
        [SerializeField] protected PointerResponser PointerResponser;

        /// <summary>
        /// Set by SetData; a press before SetData fills the tip with 0.
        /// </summary>
        private int _aiId;

        protected void Start()
        {
            AiTips.gameObject.SetActive(false);
            Arraw.gameObject.SetActive(false);
        }

        protected void OnEnable()
        {
            PointerResponser.PointerDownEvent += OnPointerDown;
            PointerResponser.PointerUpEvent += OnPointerUp;
            // Leaving the area counts as a release, so the tip cannot stay open after the pointer
            // slides off.
            PointerResponser.PointerExitEvent += OnPointerUp;
        }

        protected void OnDisable()
        {
            PointerResponser.PointerDownEvent -= OnPointerDown;
            PointerResponser.PointerUpEvent -= OnPointerUp;
            PointerResponser.PointerExitEvent -= OnPointerUp;
        }

        private void OnPointerUp(PointerResponser arg1, PointerEventData arg2)
        {
            // Events from any other responder are ignored; only this rect's own PointerResponser
            // counts.
            if (arg1 != PointerResponser)
            {
                return;
            }
            
            AiTips.gameObject.SetActive(false);
            Arraw.gameObject.SetActive(false);
        }

        private void OnPointerDown(PointerResponser arg1, PointerEventData arg2)
        {
            if (arg1 != PointerResponser)
            {
                return;
            }
            
            AiTips.SetData(_aiId, 0, TipsType.Ai);
            AiTips.gameObject.SetActive(true);
            Arraw.gameObject.SetActive(true);
        }

        public void SetData(int id)
        {
            _aiId = id;
            
            var aiInfo = GdsManager.Instance.GetGds<GdsHeroAI>().GetItemById(id);
            AiTxt.text = LangUtil.GetString(aiInfo.AIName);
            AiImg.sprite = CODUtil.GetSpriteByName(aiInfo.AIIcon);
            // Resizes the image to the new sprite's own size, since icons may differ.
            AiImg.SetNativeSize();
        }
    }
}
