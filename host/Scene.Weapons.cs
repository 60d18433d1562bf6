// The host example: the parts of the weapon detail and part synthesis windows that their prefab files would hold, prepared on the blank prefabs.
using System.Linq;
using Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView;
using UFramework;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>
        /// The backpack's weapon card holds its stats rect with its texts; the detail and synthesis
        /// windows nest their parts as their prefabs do; each weapon's model (weaponbasic
        /// ModelName) holds the "root" part that the detail window turns.
        /// </summary>
        public static void PrepareWeapons()
        {
            var card = Resources.Load<GameObject>("shopandbackview").transform.Find("BackObjGroup/BackObj/Detail/WeaponRect");
            Object.DestroyImmediate(card.Find("WeaponPropertyRect").gameObject);
            Serialize(card.GetComponent<WeaponPropPartView>(), "WeaponPropertyRect", Part<WeaponPropertyRect>(card, "WeaponPropertyRect"));

            // The detail window's button labels in their buttons.
            var detail = Resources.Load<GameObject>("weaponselectview");
            Nest(detail, "UpGradeBtnGroup/UpGradeBtn", "UpGradeBtnTextGroup");
            Nest(detail, "DismantlingBtnGroup/DismantlingBtn", "DismantlingBtnTextGroup");

            // The synthesis window: labels in their buttons, the chosen grade's part in the exchange
            // panel, the sources list in its panel; the line's cell and the source row are templates.
            var synthesis = Resources.Load<GameObject>("partsynthesisview");
            foreach (var (parent, names) in new[]
            {
                ("ExchangeButton", "ExchangeButtonText"), ("ExchangeBackButton", "ExchangeBackButtonText"), ("CancelButton", "CancelBtnText"),
                ("ExchangeViewButton", "ExchangeViewBtnText"), ("CurrPartFromBackButton", "CurrPartFromButtonText"), ("SelectedFromContent", "SelectedFromContentText"),
                ("SelectedExchangeContent", "SelectedPartNameText SelectedOwnedText SelectedOwnedValueText SelectedPartDesText SelectedTipsText SelectedLeftItemRect SelectedRightItemRect SelectedLeftCurrNumText SelectedLeftNeedNumText SelectedRightNumText"),
                ("ExchangeContent", "ScrollView SelectedExchangeContent ExchangeButton ExchangeBackButton SelectedFromContent"),
                ("FromContent", "FromContentText FromScrollView CurrPartFromBackButton"), ("AddContent", "AddButton"),
            })
            {
                Nest(synthesis, parent + "Group/" + parent, names.Split(' ').Select(n => n + "Group").ToArray());
            }
            synthesis.transform.Find("PartSynthesisPrtfabGroup/PartSynthesisPrtfab").gameObject.SetActive(false);
            synthesis.transform.Find("PartsFromPrefabGroup/PartsFromPrefab").gameObject.SetActive(false);

            // The weapon centre's queue cell: each state's group holds the parts of its state (the cell shows one group).
            var cell = Resources.Load<GameObject>("weaponbuildview").transform.Find("BuildCellPrefabGroup/BuildCellPrefab").gameObject;
            Nest(cell, "LockedGroup", "LockedTipsText");
            Nest(cell, "EnableGroup", "AddWeaponBtn", "AddWeaponTipsText");
            Nest(cell, "WorkingGroup", "SpeedBtn", "SpeedBtnText", "BuildTimeText", "TimeBarSlider");
            Nest(cell, "GetWeaponGroup", "GetBtn", "GetBtnText", "GetTipsText");

            foreach (var weapon in WeaponBasic_ARRAY.Parser.ParseFrom(Resources.Load<TextAsset>("Gds/weaponbasic").bytes).Items)
            {
                Resources.Load<GameObject>(weapon.ModelName + "/root").transform.SetParent(Resources.Load<GameObject>(weapon.ModelName).transform, false);
            }
        }
    }
}
