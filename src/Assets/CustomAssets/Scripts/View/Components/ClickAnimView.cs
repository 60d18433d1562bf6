/*
 * Plays a click marker where the player taps ground. While enabled it listens to PointerResponser
 * clicks. When the clicked object is named TerrainIdleArea or TerrainColiderArea, it moves itself
 * to the press position converted into Canvas space, switches the animator to ClickAnim and plays
 * the blank-ground sound. After LoadingItemBase reports that all items are loaded, it loads the
 * bg_tutorial_round sprite and gives each of the four images its own instantiated copy. The static
 * event subscriptions are paired in OnEnable and OnDisable, so a disabled view holds no handlers.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class ClickAnimView : MonoBehaviour
    {
        [SerializeField] public RectTransform Canvas;
        [SerializeField] protected Image Image1;
        [SerializeField] protected Image Image2;
        [SerializeField] protected Image Image3;
        [SerializeField] protected Image Image4;

        /// <summary>
        /// Fetched in Start, which runs after OnEnable has already subscribed to clicks.
        /// </summary>
        Animator _animator;


        void Start()
        {
            _animator = GetComponent<Animator>();
        }
        void OnEnable()
        {
            PointerResponser.PointerClickEvent += OnPointClickEvent;
            LoadingItemBase.AllItemsLoadingCompleteEvent += OnAllItemsLoadingCompleteEvent;
        }
        
        void OnDisable()
        {
            PointerResponser.PointerClickEvent -= OnPointClickEvent;
            LoadingItemBase.AllItemsLoadingCompleteEvent -= OnAllItemsLoadingCompleteEvent;
        }
        void OnAllItemsLoadingCompleteEvent()
        {
            EDebug.Log("[gk] ClickAnimView load",false);
            var prefabSprite = COD.AssetBundles.CODAssetManager.Load<Sprite>("bg_tutorial_round");
            Image1.sprite = Instantiate(prefabSprite);
            Image2.sprite = Instantiate(prefabSprite);
            Image3.sprite = Instantiate(prefabSprite);
            Image4.sprite = Instantiate(prefabSprite);
        }
        void OnPointClickEvent(PointerResponser pointerResponser, PointerEventData pointerEventData) 
        {
            // Only these two object names trigger the marker; clicks on any other responder are
            // ignored.
            if (pointerResponser.transform.name == "TerrainIdleArea" || pointerResponser.transform.name == "TerrainColiderArea")
            {
                transform.localPosition = Utility.GetCanvasLocalPosFromScreenPos(Canvas, pointerEventData.pressPosition);
                // A fixed-time crossfade of 0 switches to ClickAnim with no blend time.
                _animator.CrossFadeInFixedTime("ClickAnim", 0);
                
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_BlankGround.ToString());
            }
        }
    }
}
