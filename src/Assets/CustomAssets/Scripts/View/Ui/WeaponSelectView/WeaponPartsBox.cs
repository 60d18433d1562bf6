/*
 * Shows the icon, name and description for a weapon part slot, and chooses whether the get panel
 * or the action button is visible. SetParts handles three cases: a part already equipped, an owned
 * part item ready to use, and a part the player lacks. Equipped and missing parts are found by
 * scanning every item config for a parts item whose Param1 matches the id. The close button runs
 * OnClose, if set, before hiding the box.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    /// <summary>
    /// 枪械部件详情 - 选择界面
    /// </summary>
    public class WeaponPartsBox : MonoBehaviour
    {
        /// <summary>
        /// 关闭回调
        /// </summary>
        public Action OnClose;

        [SerializeField] protected Button CloseBtn;
        [SerializeField] protected Image Img;
        [SerializeField] protected Text ItemNameTxt;
        [SerializeField] protected Text ItemDesTxt;
        [SerializeField] protected Text Param1Txt;
        [SerializeField] protected Text Param2Txt;
        [SerializeField] protected Button Btn;
        [SerializeField] protected GameObject GetObj;

        private WeaponInfo _wi;
        private int _index;
        private ProtoItem _pi;

        #region Unity

        private void Start()
        {
            CloseBtn.onClick.AddListener(OnCloseClick);
        }

        private void OnCloseClick()
        {
            if (OnClose != null)
            {
                OnClose();
            }
            gameObject.SetActive(false);
        }

        #endregion

        #region Function

        public void SetData(WeaponInfo wi)
        {
            _wi = wi;
        }

        public void SetParts(int index, int equipid, int needid, ProtoItem pi)
        {
            _index = index;
            _pi = pi;
            // A positive equipid takes precedence over pi: it hides both the get panel and the
            // button, whatever pi holds.
            if (equipid <= 0)
            {
                // No owned item: the get panel is shown along with the icon for the needed part
                // id.
                if (pi == null)
                {
                    GetObj.SetActive(true);
                    Btn.gameObject.SetActive(false);
                    var lst = GdsManager.Instance.GetGds<GdsItem>().GetAllItem();
                    foreach (var kvp in lst)
                    {
                        var it = kvp.Value;
                        // Behavior is compared against the enum's name as text, and the first
                        // match is used; with no match, the previous icon and texts stay.
                        if (it.Behavior == ItemBehavior.PartsItem.ToString() && it.Param1 == needid)
                        {
                            SetIcon(it);
                            break;
                        }
                    }
                }
                else
                {
                    GetObj.SetActive(false);
                    Btn.gameObject.SetActive(true);
                    // Owned item: its icon comes straight from its own ItemId, and the button is
                    // shown.
                    var it = GdsManager.Instance.GetGds<GdsItem>().GetItemById(pi.ItemId);
                    SetIcon(it);
                }
            }
            else
            {
                Btn.gameObject.SetActive(false);
                GetObj.SetActive(false);
                var lst = GdsManager.Instance.GetGds<GdsItem>().GetAllItem();
                foreach (var kvp in lst)
                {
                    var it = kvp.Value;
                    if (it.Behavior == ItemBehavior.PartsItem.ToString() && it.Param1 == equipid)
                    {
                        SetIcon(it);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the icon, falling back to the default item icon, along with the localized name and
        /// description.
        /// </summary>
        private void SetIcon(Item it)
        {
            Img.sprite = CODUtil.GetSpriteByName(it.Icon, CODUtil.DefaultItemIcon);
            ItemNameTxt.text = LangUtil.GetString(it.Name);
            ItemDesTxt.text = LangUtil.GetString(it.Descript);
        }


        #endregion
    }
}
