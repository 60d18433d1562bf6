/*
 * Shows a weapon info panel. SetData writes the localized weapon name from the config row and
 * hands the WeaponInfo on to the detail box. SetBox takes over an existing render image, copying
 * its size and position before sliding it aside. The back button runs CloseAction, if one is set,
 * and then hides the panel.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Assets.CustomAssets.Scripts.View.Ui.Weapon;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    /// <summary>
    /// 武器信息面板
    /// </summary>
   public class WeaponInfoRect : MonoBehaviour
{
    /// <summary>
    /// 关闭
    /// </summary>
    public Action CloseAction;

    [SerializeField]
    protected WeaponDetailBox DetailBox;

    [SerializeField]
    protected StarGroup Stars;

    [SerializeField]
    protected CodTextAgent NameTxt;

    [SerializeField]
    protected RawImage Img;

    [SerializeField]
    protected Button BackBtn;

    #region Unity

    private void Start()
    {
        // Start runs once per object, so reactivating the panel does not add a second listener.
        BackBtn.onClick.AddListener(OnBackClick);
        BackBtn.tag = "BackBtn";
    }

    private void OnBackClick()
    {
        if (CloseAction != null)
        {
            // The callback runs before the panel is hidden, so it still sees the panel active.
            CloseAction();
        }

        gameObject.SetActive(false);
    }

    #endregion

    #region Function

    public void SetData(WeaponInfo wi)
    {
        var basic = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(wi.WeaponConfigId);
        NameTxt.Text = LangUtil.GetString(basic.Name);
        DetailBox.SetData(wi);
    }

    public void SetBox(RectTransform re, RawImage img)
    {
        var tran = Img.GetComponent<RectTransform>();
        tran.sizeDelta = new Vector2(re.rect.width, re.rect.height);
        tran.localPosition = re.localPosition;
        Img.texture = img.texture;
        // The texture is moved rather than shared: the source image is cleared so only this panel
        // shows it.
        img.texture = null;
        // The target is taken from the position just copied, so the image tweens 250 right and 110
        // down over 0.5 seconds; for example, a start at (0, 0) ends at (250, -110).
        tran.transform.DOLocalMove(tran.localPosition + new Vector3(250, -110), 0.5f);
    }

    #endregion
}
}
