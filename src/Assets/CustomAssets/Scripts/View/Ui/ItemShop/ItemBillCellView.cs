/*
 * Shows one promotional banner. SetData stores the banner and fills its image, title and subtitle.
 * The button listener is attached in OnEnable and removed in OnDisable, so it only exists while
 * the cell is active.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.ItemShop;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using ICSharpCode.SharpZipLib.Zip.Compression;

namespace Assets.CustomAssets.Scripts.View.Ui.ItemShop
{
    public class ItemBillCellView : MonoBehaviour
    {
      
        [SerializeField] protected Image BannerImage;
        [SerializeField] protected Button BannerButton;
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Text InfoText;
        private UFramework.Banner _gdsBanner;

    
        public void SetData(UFramework.Banner banner)
        {
            // The banner must not be null, since RefreshBanner reads its fields without a check.
            _gdsBanner = banner;
            RefreshBanner();
        }

        private void OnEnable()
        {
            BannerButton.onClick.AddListener(OnBannerButton);

        }

        private void OnDisable()
        {
            BannerButton.onClick.RemoveListener(OnBannerButton);

        }

        private void OnBannerButton()
        {
            if (_gdsBanner != null)
            {
            }
           

        }

        private void RefreshBanner()
        {
            // Spaces are stripped from the image name before the sprite lookup, so "shop banner"
            // is looked up as "shopbanner".
            BannerImage.sprite = CODUtil.GetSpriteByName(_gdsBanner.Image.Replace(" ", string.Empty));
            // Title and Subtitle are localisation keys resolved through LangUtil, not display
            // text.
            TitleText.text = LangUtil.GetString(_gdsBanner.Title);
            InfoText.text = LangUtil.GetString(_gdsBanner.Subtitle);
        }

    }
}
