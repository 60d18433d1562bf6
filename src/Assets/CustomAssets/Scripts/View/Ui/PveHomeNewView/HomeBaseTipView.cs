/*
 * A tip banner that appears on Show and hides itself once server time has moved more than 3000
 * units past the show time. SetupUI treats its title and description as localisation keys, while
 * SetupUi uses them as given and also stores the callback the jump button posts. If
 * SetNextLoginedOpenUI(true) was called, the automatic hide posts NextLoginedOpenUI once.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    public class HomeBaseTipView : MonoBehaviour
    {
        [SerializeField]
        protected Image IconType;
        [SerializeField]
        protected Text TitleText;
        [SerializeField]
        protected Text DescText;
        [SerializeField]
        protected Button JumpButton;
        protected Int64 _openTime;
        /// <summary>
        /// Static, so it is shared by every instance. The latest SetupUi call decides what any
        /// tip's button posts, and the callback stays stored after the tip hides.
        /// </summary>
        static Action _jumpAction;
        private bool _isNextLoginedOpenUI;

        private void Start()
        {
            if (JumpButton)
            {
                JumpButton.onClick.AddListener(OnJumpButtonClick);
            }
        }
        protected virtual void OnJumpButtonClick()
        {
            if (_jumpAction != null)
            {
                Utility.SafePostEvent(_jumpAction);
            }
        }
        protected virtual void Update()
        {
            // Without server time the elapsed check cannot run, so the tip stays visible until
            // server time is ready.
            if (!gameObject.activeSelf || !Utility.ServerTimeReady)
            {
                return;
            }

            if (Utility.GetServerTime() - _openTime > 3000)
            {
                gameObject.SetActive(false);
                if (_isNextLoginedOpenUI)
                {
                    // The flag is cleared before posting, so one SetNextLoginedOpenUI(true) yields
                    // at most one NextLoginedOpenUI event.
                    _isNextLoginedOpenUI = false;
                    Utility.SafePostEvent(EventHelper.NextLoginedOpenUI);
                }
            }
        }
        public virtual void Show(object obj = null)
        {
            // Stored in GetServerTime's units and compared against the 3000 threshold in Update.
            _openTime = Utility.GetServerTime();
            gameObject.SetActive(true);
        }

        protected void SetupUI(string icon, string title, string des)
        {
            if (TitleText)
            {
                TitleText.text = LangUtil.GetString(title);
            }

            if (DescText)
            {
                DescText.text = LangUtil.GetString(des);
            }

            // The icon is replaced only when the lookup finds a sprite; otherwise the previous
            // icon stays.
            Sprite sprite = CODUtil.GetSpriteByName(icon);
            if (sprite != null && IconType)
            {
                IconType.sprite = sprite;
            }
        }

        public void SetupUi(string icon, string title, string des, Action callBack)
        {
            if (TitleText)
            {
                TitleText.text = title;
            }

            if (DescText)
            {
                DescText.text = des;
            }

            Sprite sprite = CODUtil.GetSpriteByName(icon);
            if (sprite != null && IconType)
            {
                IconType.sprite = sprite;
            }

            _jumpAction = callBack;
        }


        public void SetNextLoginedOpenUI(bool value)
        {
            _isNextLoginedOpenUI = value;
        }
     }
}
