/*
 * Draws one commander slot. SetData shows either an add hint for an empty slot or the hero's icon,
 * rarity frame, army type, level, star, name and troop count, and SetLock marks the slot as
 * locked. Clicks on a locked slot show a tip. Other clicks are raised through a static event
 * shared by all cells, carrying the slot's hero or null.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

public class AssignCityWallHeroCell : MonoBehaviour
{
    /// <summary>
    /// Static, so one subscriber receives clicks from every cell; the argument is null for an empty
    /// slot.
    /// </summary>
    public static Action<ProtoHero> OnClickAssignHero;

    [SerializeField]
    protected GameObject NorObj;

    [SerializeField]
    protected GameObject LockObj;

    [SerializeField]
    protected GameObject SelectObj;

    [SerializeField]
    protected Image RareIcon;

    [SerializeField]
    protected Image Icon;

    [SerializeField]
    protected Text LevelNum;

    [SerializeField]
    protected Text StarNum;

    [SerializeField]
    protected Text SoldierNum;
    [SerializeField]
    protected Text NameTxt;

    [SerializeField]
    protected Button Btn;
    [SerializeField]
    protected GameObject AddTipObj;

    [SerializeField]
    protected GameObject WarFlag;
    [SerializeField]
    protected Image ArmyTypeIcon;

    private Action<ProtoHero> _tmpClickAction;
    private bool _isSelect;
    private ProtoHero _hero;

    void Start()
    {
        Btn.onClick.AddListener(OnBtnClick);
    }

    private void OnBtnClick()
    {      
        // The lock state is read from LockObj, so it is whatever the last SetLock call set.
        if (LockObj.activeSelf)
        {
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Buliding_DefenceCommander_Unlock"));
            return;
        }

        Utility.SafePostEvent(OnClickAssignHero, _hero);
    }

    public void SetData(ProtoHero hero)
    {
        _hero = hero;
        // An empty slot returns before any config lookup and leaves LockObj untouched, so a
        // following SetLock decides whether the add hint stays visible.
        if (hero == null)
        {
            AddTipObj.SetActive(true);
            NorObj.SetActive(false);
            return;
        }
        else
        {
            AddTipObj.SetActive(false);
            NorObj.SetActive(true);
        }

        if (WarFlag != null)
        {
            WarFlag.SetActive(this._hero.WarPath);
        }
        var heroInfo = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_hero.TypeId);

        Icon.sprite = CODUtil.GetHeroIconSpritByName(heroInfo.Icon);

        // Rarity 1 to 5 picks a frame sprite; any other value leaves the previous sprite in place.
        switch (heroInfo.Rare)
        {
            case 5:
                RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Legendary");
                break;
            case 4:
                RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Epic");
                break;
            case 3:
                RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Rare");
                break;
            case 2:
                RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Uncommon");
                break;
            case 1:
                RareIcon.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Common");
                break;
        }

        ArmyTypeIcon.sprite = CODUtil.GetArmySecondTypeIcon(heroInfo.ArmsType);
        // These texts and WarFlag are null-checked, so a prefab may leave them unassigned; Icon,
        // RareIcon and ArmyTypeIcon are used without a check.
        if (LevelNum != null)
        {
            LevelNum.text = _hero.Level.ToString(); ;
        }
        if (StarNum != null)
        {
            StarNum.text = _hero.Star.ToString();
        }
        if (NameTxt != null)
        {
            NameTxt.text = LangUtil.GetString(heroInfo.Name);
        }
        if (SoldierNum != null)
        {
            Vector4 data = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(_hero);
            // The VIP march limit percent is divided by 10000 and added to the base troop count,
            // truncated to int: a base of 1000 with 500 gives 1000 + 50 = 1050.
            data.w = data.w + ((int)(data.w * PlayerModel.PlayerData.GetPerEffectPercent(EffectModulesType.EmtVip, EffectType.EtTroopsMarchLimit) / 10000f));
            SoldierNum.text = ((int)data.w).ToString();
        }
    }

    public ProtoHero GetData()
    {
        return _hero;
    }

    public void SetSelect(bool able)
    {
        _isSelect = able;
        SelectObj.SetActive(_isSelect);
    }

    /// <summary>
    /// Shows the add hint only when the slot is unlocked; for a filled slot, SetData must come
    /// after this call to hide the hint again.
    /// </summary>
    public void SetLock(bool value)
    {
        LockObj.SetActive(value);
        AddTipObj.SetActive(!value);
    }

    public void SetClickAction(Action<ProtoHero> her)
    {
        _tmpClickAction = her;
    }
}
