/*
 * Shows the combat properties of ModelView.CurrentArms. Start localizes the fixed labels once and
 * wires the close button. Refresh writes the damage and armor type names, the description and
 * seven numeric properties into parallel text arrays.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Ui.SoldierProduction;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.Components;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SoLdierProduction
{
    public class SoldierLevelInfoView : Window<SoldierInfoModelView>
    {
        public Button BtnClose;
        public Text LblAttack, TxtAttack, LblDefend, TxtDefend;
        public Text TxtDesc;
        public Text[] LblProps, TxtProps;
        protected override void Awake()
        {
            base.Awake();
        }

        void Start()
        {
            LblAttack.text = LangUtil.GetString("UI_Army_Info_Strenth");
            LblDefend.text = LangUtil.GetString("UI_Army_Info_Armor");

            // Index order here must match TxtProps in Refresh: 0 population, 1 life, 2 hurt, 3
            // defence, 4 range, 5 inertia, 6 speed. LblProps may hold at most seven entries or
            // itemStrings overruns.
            var itemStrings = new string[]
                {"UI_Army_Info_Population", "UI_Army_Info_Life", "UI_Army_Info_Hurt",
                    "UI_Army_Info_Defence", "UI_Army_Info_Range", "UI_Army_Info_Inertia", "UI_Army_Info_Speed"};
            var i = 0;
            foreach (var t in LblProps)
            {
                t.text = LangUtil.GetString(itemStrings[i++]);
            }
            BtnClose.onClick.AddListener(OnBtnClose);
        }

        private void OnBtnClose()
        {
            Close(WindowAni.CloseAniNone);
        }

        void OnEnable()
        {
        }

        void OnDisable()
        {
        }
        protected override void Refresh(object dataChangedInfos)
        {
            var arms = ModelView.CurrentArms;
            // With no current arms the texts keep whatever they showed before.
            if (arms == null)
                return;

           // Damage type and armor type are both ids into the attack-type table, and the stored
           // name keys are localized.
           var s= GdsManager.Instance.GetGds<GdsAttackType>().GetItemById(arms.DamageType).Name;
            TxtAttack.text = LangUtil.GetString(s);
            s = GdsManager.Instance.GetGds<GdsAttackType>().GetItemById(arms.ArmorType).Name;
            TxtDefend.text = LangUtil.GetString(s);
            TxtDesc.text = LangUtil.GetString(arms.Description);
            // TxtProps needs at least seven entries, and AttackSpeed sits under the "Inertia"
            // label.
            TxtProps[0].text = arms.PopulationCost.ToString();
            TxtProps[1].text = arms.HP.ToString();
            TxtProps[2].text = arms.Attack.ToString();
            TxtProps[3].text = arms.Defense.ToString();
            TxtProps[4].text = arms.AttackDistance.ToString();
            TxtProps[5].text = arms.AttackSpeed.ToString();
            TxtProps[6].text = arms.MoveSpeed.ToString();
        }
    }
}
