/*
 * Fills a weapon detail panel from a WeaponInfo. Base stats go to WeaponPropertyRect. The skill
 * title, icon, name and tooltip come from the weapon's config row and the skill row it points to.
 * One attribute cell is cloned for each secondary attribute. The skill tooltip is visible only
 * while the skill button is held, driven by static pointer events that every PointerResponser
 * raises. SetData can be called repeatedly because it rebuilds the attribute list each time.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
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
    /// 枪械详情 - 选择界面
    /// </summary>
	public class WeaponDetailBox : MonoBehaviour
{
    [SerializeField] protected WeaponPropertyRect WeaponPropertyRect;           //武器属性
    [SerializeField] protected Text SkillTitle;                                 //技能标题
    [SerializeField] protected Image SkillIcon;                                 //技能图标
    [SerializeField] protected PointerResponser SkillPointerResponser;          //技能按钮
    [SerializeField] protected Text SkillLevel;                                 //技能等级
    [SerializeField] protected Text SkillName;                                  //技能名称
    [SerializeField] protected TipsView TipsView;                               //技能ToolTip
    [SerializeField] protected Text AdditiveAtbTitle;                           //附加属性标题
    [SerializeField] protected WeaponAdditiveAtbCell AdditiveAtbCellClone;      //附加属性克隆;
    [SerializeField] protected Transform AdditiveAtbList;                       //附加属性容器

    private WeaponInfo _weaponInfo;

    #region Unity

    protected void Start()
    {
        // The tooltip starts hidden and only appears while the skill button is held down.
        TipsView.gameObject.SetActive(false);
    }

    protected void OnEnable()
    {
        // These events are static and raised by every PointerResponser, so the handlers below
        // filter by sender. Adding them in OnEnable and removing them in OnDisable keeps a
        // disabled box from reacting.
        PointerResponser.PointerDownEvent += SkillOnPointerDown;
        PointerResponser.PointerUpEvent += SkillOnPointerUp;
    }

    protected void OnDisable()
    {
        PointerResponser.PointerDownEvent -= SkillOnPointerDown;
        PointerResponser.PointerUpEvent -= SkillOnPointerUp;
    }

    private void SkillOnPointerDown(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
    {
        // Presses on other responsers are ignored, since every instance receives every static
        // event.
        if (arg1 == SkillPointerResponser)
        {
            TipsView.gameObject.SetActive(true);
        }
    }

    private void SkillOnPointerUp(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
    {
        if (arg1 == SkillPointerResponser)
        {
            TipsView.gameObject.SetActive(false);
        }
    }

    #endregion

    #region Function

    public void SetData(WeaponInfo wi)
    {
        _weaponInfo = wi;
        WeaponPropertyRect.SetWeaponPropertyInfo(_weaponInfo, null);
        // This is the weapon's config row; its WeaponSkillId selects the skill row used below.
        var basic = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(_weaponInfo.WeaponConfigId);

        SkillTitle.text = LangUtil.GetString("UI_Weapon_Details_SkillTitle");
        // The level is fixed at 1, both in this text and in the tooltip data passed below.
        SkillLevel.text = "1";
        var skillData = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(basic.WeaponSkillId);
        SkillIcon.sprite = CODUtil.GetSpriteByName(skillData.Icon, CODUtil.DefaultItemIcon);
        SkillName.text = LangUtil.GetString(skillData.Name);
        TipsView.SetData(basic.WeaponSkillId, 1, TipsType.Skill);

        // 附加属性
        AdditiveAtbTitle.text = LangUtil.GetString("UI_Weapon_Details_AdditionalAttributes");
        // Clears the cells from the previous SetData so repeated calls don't stack attributes.
        CODUtil.RemoveChildren(AdditiveAtbList);

        // Adds one cell per SecondAttr entry, passing its key and value straight to the cell; an
        // empty map leaves the list empty.
        foreach (var kvp in _weaponInfo.SecondAttr)
        {
            var additiveAtbCell = Utility.AddChildAsFirstSibling(AdditiveAtbCellClone, AdditiveAtbList, null);
            additiveAtbCell.SetData(kvp.Key, kvp.Value);
        }
    }

    #endregion
}
}
