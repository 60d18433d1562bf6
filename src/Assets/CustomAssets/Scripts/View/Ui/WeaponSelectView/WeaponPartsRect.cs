/*
 * Shows a part's icon in an image, or the image's original sprite when there is no part.
 * SetData(int) finds the first parts item whose Param1 equals the id. SetData(Item) swaps in that
 * item's icon and remembers the first sprite it replaced, so a null item can restore it.
 */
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
    /// 枪械部件 - 选择界面
    /// </summary>
    public class WeaponPartsRect : MonoBehaviour
    {
        [SerializeField] protected Image Img;

        private Sprite _tmp;

        #region Function

        public void SetData(int id)
        {
            // A zero or negative id means no part, so the original sprite is restored.
            if (id <= 0)
            {
                SetData(null);
                return;
            }

            var lst = GdsManager.Instance.GetGds<GdsItem>().GetAllItem();
            // If no item matches, the image is left unchanged.
            foreach (var kvp in lst)
            {
                if (kvp.Value.Behavior == ItemBehavior.PartsItem.ToString() && kvp.Value.Param1 == id)
                {
                    SetData(kvp.Value);
                    return;
                }
            }
        }

        public void SetData(Item it)
        {
            if (it == null)
            {
                if (_tmp != null)
                {
                    Img.sprite = _tmp;
                }
            }
            else
            {
                // The sprite is saved only on the first replacement, so later null calls restore
                // the original rather than an earlier icon.
                if (_tmp == null)
                {
                    _tmp = Img.sprite;
                }

                Img.sprite = CODUtil.GetSpriteByName(it.Icon, CODUtil.DefaultItemIcon);
            }
        }

        #endregion
    }
}
