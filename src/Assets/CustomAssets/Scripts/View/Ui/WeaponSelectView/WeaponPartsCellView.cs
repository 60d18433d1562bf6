/*
 * Shows how many parts the weapon's next upgrade needs against how many the player has. When there
 * are not enough, it offers a button that opens the part synthesis popup. SetData picks the parts
 * config from weapon type and rarity, then calls UpdateWeaponPart. The same method runs again
 * whenever the synthesis view raises its static update action while this cell is enabled. If the
 * type and rarity have no parts config, the whole cell is hidden.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Weapon;
using Assets.CustomAssets.Scripts.View.Ui.Weapon;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using WindowLayer = Assets.CustomAssets.Scripts.Foundation.UI.WindowLayer;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    public class WeaponPartsCellView : MonoBehaviour 
{
    [SerializeField]
    protected Image PartImage;

    [SerializeField]
    protected Button BtnAdd;

    [SerializeField]
    protected Text AddTipsText;

    [SerializeField]
    protected Text CurrNumText;

    [SerializeField]
    protected Text NeedNumText;

    private WeaponParts _weaponPartsGds;
    private WeaponInfo _weaponInfo;

    #region Unity

    public void Start()
    {
        BtnAdd.onClick.AddListener(OnClickAdd);
    }

    private void OnEnable()
    {
        // Refreshes the counts after a synthesis made in the popup; the handler is removed in
        // OnDisable so a hidden cell is not updated.
        PartSynthesisView.UpdateWeaponSelecViewAction += UpdateWeaponPart;
    }

    private void OnDisable()
    {
        PartSynthesisView.UpdateWeaponSelecViewAction -= UpdateWeaponPart;
    }

    #endregion

    #region Function

    private void OnClickAdd()
    {
        // The popup receives this cell's parts config and weapon as its parameters.
        var modelViewParams = new PartSynthesisModelView.PartSynthesisModelViewParams()
        {
            CurrParts = _weaponPartsGds,
            TargetWeaponInfo = _weaponInfo
        };

        CODWindowManager.Instance.Open(UiViewEnum.PartSynthesisView, modelViewParams, WindowLayer.Popup);
    }
    /// <summary>
    /// 设置数据
    /// </summary>
    public void SetData(int weaponType, int weaponQuality, WeaponInfo weaponInfo)
    {
        // The button starts hidden; UpdateWeaponPart shows it only when parts are short.
        BtnAdd.gameObject.SetActive(false);
        _weaponPartsGds = GdsManager.Instance.GetGds<GdsWeaponParts>().GetItemByTypeAndRare(weaponType, weaponQuality);
        if (_weaponPartsGds == null)
        {
            gameObject.SetActive(false);
            return;
        }

        _weaponInfo = weaponInfo;
        UpdateWeaponPart();
    }

    private void UpdateWeaponPart()
    {
        if (_weaponInfo == null)
        {
            return;
        }

        BtnAdd.gameObject.SetActive(false);
        AddTipsText.text = string.Empty;

        // Reads the row for the next level, WeaponLevel + 1, so a level 3 weapon reads row 4. A
        // missing row counts as needing no parts.
        var weaponUpgradeGds = GdsManager.Instance.GetGds<GdsWeaponUpgrade>().GetItemById(_weaponInfo.WeaponLevel + 1);
        var needNum = weaponUpgradeGds == null ? 0 : weaponUpgradeGds.EnchanceNeed;
        if (needNum <= 0)
        {
            // Nothing is needed, so the part image is hidden; the count texts are left as they
            // were.
            PartImage.gameObject.SetActive(false);
        }
        else
        {
            //先判断玩家是否有材料
            var havePartCount = PlayerModel.PlayerData.GetWeaponPartCountByCfgId(_weaponPartsGds.Id);
            if (havePartCount < needNum)
            {
                BtnAdd.gameObject.SetActive(true);
                // This is the number of parts that could be synthesized from materials, added
                // below to the parts already held.
                var canSynthesisCount = EquipSyncManager.GetCanSynthesisCountByCfgId(PlayerModel.PlayerData, _weaponPartsGds.Id);

                var canSynthesisNum = canSynthesisCount + havePartCount;
                // For example, with 5 needed, 2 held and 4 makeable, 6 is greater than 5, so the
                // synthesizable text shows.
                if (canSynthesisNum > needNum)
                {
                    AddTipsText.text = LangUtil.GetString("UI_WeaponBuild_Text_Synthesizable");
                }
                else
                {
                    AddTipsText.text = LangUtil.GetString("UI_WeaponBuild_Text_SynthesizableNo");
                }
            }

            PartImage.gameObject.SetActive(true);
            PartImage.sprite = CODUtil.GetSpriteByName(_weaponPartsGds.IconName, CODUtil.DefaultItemIcon);
            var alpha = PartImage.color.a;

            //半透明
            PartImage.color = BtnAdd.gameObject.activeSelf ? new Color(0.5f, 0.5f, 0.5f, alpha) : new Color(1f, 1f, 1f, alpha);
            CurrNumText.text = havePartCount.ToString();
            NeedNumText.text = "/" + needNum;
            // The count is red when short (for example 2 of 5); otherwise it is white at 60%
            // opacity.
            CurrNumText.color = havePartCount < needNum ? new Color(1f, 0, 0, 1f) : new Color(1f, 1f, 1f, 0.6f);
        }
    }

    #endregion
}
}
