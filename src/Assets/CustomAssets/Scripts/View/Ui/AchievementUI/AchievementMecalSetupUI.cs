/*
 * One medal slot in a medal setup panel. SetData records the slot position and whether the slot
 * belongs to the viewer, and switches between the own and other groups. It shows the configured
 * medal's sprite, or hides the icon when the id is 0 or has no config. Clicking the slot opens the
 * medal chooser with this slot's position, but only for the viewer's own slots.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.SettingView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.AchievementUI
{
    public class AchievementMecalSetupUI : MonoBehaviour
    {
        [SerializeField]
        Transform _groupOther;
        [SerializeField]
        Transform _groupOwn;
        [SerializeField]
        Button _btnSelf;
        [SerializeField]
        Image _imgIcon;

        /// <summary>
        /// Slot position passed to the chooser window; only SetData sets it.
        /// </summary>
        int _pos;
        int _medalCfgId;
        /// <summary>
        /// Defaults to true, so a click before SetData opens the chooser with position 0.
        /// </summary>
        bool _isOwn = true;
        void Start()
        {
            _btnSelf.onClick.AddListener(this.OnBtnSelf);
        }

        void OnBtnSelf()
        {
            if (_isOwn)
            {
                CODWindowManager.Instance.Open(UiViewEnum.AchievementChooseMedalView, _pos, WindowLayer.Popup);
            }
        }


        public void SetData(int pos, int medalCfgId, bool isOwn)
        {
            _pos = pos;
            _isOwn = isOwn;
            _medalCfgId = medalCfgId;
            _groupOther.gameObject.SetActive(!isOwn);
            _groupOwn.gameObject.SetActive(isOwn);
            
            // A medal id of 0 marks an empty slot.
            bool hasIcon = medalCfgId != 0;
           
            if ( _imgIcon.gameObject.activeSelf != hasIcon)
            {
                _imgIcon.gameObject.SetActive(hasIcon);
            }
            if ( hasIcon)
            {
                AchivementOrder cfg = GdsManager.Instance.GetGds<GdsAchivementOrder>().GetItemById(medalCfgId);
                if ( cfg == null )
                {
                    // An id with no config hides the icon, the same as an empty slot.
                    _imgIcon.gameObject.SetActive(false);
                    return;
                }
                Sprite sp = CODUtil.GetSpriteByName(cfg.OrderBG);
               if ( sp != null)
                {
                    _imgIcon.sprite = sp;
                }
            }
            
        }
    }
}
