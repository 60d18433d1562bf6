// The host example: the commander's equipment as the prefabs hold it: the feature switch's channel lists, the commander window's slots, the slot window's list cell, the equipment bag's material board and the material window.
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.FeatureSwitch;
using Assets.CustomAssets.Scripts.View.Ui.CommanderView;
using Assets.CustomAssets.Scripts.View.Ui.EquipmentView;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>
        /// The feature switch (both channels open the commander's equipment); the commander
        /// window's three slots (equipmentgrid rows 1-3, slot N for equipment type N), each
        /// showing its piece in the normal overlay and its lock button in the lock overlay; the
        /// slot window's piece cell and effect row stay templates.
        /// </summary>
        public static void PrepareEquipment()
        {
            var switches = Inactive("FeatureSwitchManager");
            switches.AddComponent<Assets.CustomAssets.Scripts.Foundation.Common.DontDestroyOnLoad>();
            var manager = switches.AddComponent<FeatureSwitchManager>();
            Serialize(manager, "DevelopFeatureList", new List<Feature> { Feature.Enum_GeneralEquipment });
            Serialize(manager, "ProductFeatureList", new List<Feature> { Feature.Enum_GeneralEquipment });
            switches.SetActive(true);

            var slots = (Transform)Field(Resources.Load<GameObject>("commanderview").GetComponent<CommanderViewNew>(), "EquipTrans");
            for (var id = 1; id <= 3; id++)
            {
                var cell = Part<EquipGridCell>(slots, "Slot" + id);
                cell.GridID = id;
                cell.TypeId = id;
                var statu = Field(cell, "EquipStatu");
                ((Component)Field(cell, "EquipCell")).transform.SetParent((Transform)Field(statu, "CommonStatu"), false);
                ((Component)Field(cell, "LockBtn")).transform.SetParent((Transform)Field(statu, "LockStatu"), false);
            }
            Template<EquipDressView>("equipdressview", "EquipCell");
            Template<EquipBuffBoard>("equipdressview", "BuffCell");
            // The quick swap's plan row: a template, as list cells are in their prefabs.
            Template<EquipmentSwapPlanView>("equipmentswapplanview", "Cell");
            // The equipment menu's list of all pieces: its row, a template too.
            Template<EquipCompoundDisplayView>("equipcompounddisplayview", "Cell");
            // Its type toggles share one group and its rarity toggles another, as a tab bar's.
            var display = Resources.Load<GameObject>("equipcompounddisplayview").transform;
            Group(display, "TypeTog1Group/TypeTog1", "TypeTog2Group/TypeTog2", "TypeTog3Group/TypeTog3", "TypeTog4Group/TypeTog4", "TypeTog5Group/TypeTog5", "TypeTog6Group/TypeTog6");
            Group(display, "RareTog1Group/RareTog1", "RareTog2Group/RareTog2", "RareTog3Group/RareTog3", "RareTog4Group/RareTog4", "RareTog5Group/RareTog5");

            // The forge window: its parts to start a forge in ForgeTransform, those of the running one in ForgingTransform
            // (the window shows one of the two), and a material cell (the recipe's materials with the counts held).
            var compound = Resources.Load<GameObject>("equipcompoundview").GetComponent<EquipCompoundView>();
            foreach (var (box, parts) in new[]
            {
                ("ForgeTransform", new[] { "ForgeBtn", "ForgeNowBtn", "ForgeBtnText", "ImmidiateText", "ImmidiateGoldText", "ForgeTotalTimeText" }),
                ("ForgingTransform", new[] { "SpeedUpBtn", "CancleForgeBtn", "CurrentQueueEquipName", "TimeSlider", "RemainTime" }),
            })
            {
                foreach (var part in parts)
                {
                    ((Component)Field(compound, part)).transform.parent.SetParent((Transform)Field(compound, box), false);
                }
            }
            var material = Resources.Load<GameObject>("equipcompoundview/Material1/EquipBagMartiralCell");
            material.name = "Material1";
            material.transform.SetParent(compound.transform, false);
            Badges(material);
            Serialize(compound, "MartiralLists", new List<EquipBagMartiralCell> { material.GetComponent<EquipBagMartiralCell>() });

            // The equipment bag's tabs share one group, the equipment tab on as the window opens; its material board (shown on its tab) lists the
            // materials in a table whose row (four material cells) is a hidden template.
            var bag = Resources.Load<GameObject>("equipmentbagview").GetComponent<EquipmentBagView>();
            Group(bag.transform, "EquipTogGroup/EquipTog", "ChipTogGroup/ChipTog", "MartiralTogGroup/MartiralTog");
            Serialize(Field(bag, "EquipTog"), "_isOn", true);
            var old = (Transform)Field(bag, "MartiralBoard");
            var board = Part<EquipBagMartiralBoard>(old.parent, "MartiralBoard");
            Object.DestroyImmediate(old.gameObject);
            Serialize(bag, "MartiralBoard", board.transform);
            board.gameObject.SetActive(false);
            var row = Part<EquipBagMartiralBar>(board.transform, "Row");
            for (var i = 1; i <= 4; i++)
            {
                row._cells.Add(Part<EquipBagMartiralCell>(row.transform, "Cell" + i));
            }
            Badges(row.gameObject);
            row.gameObject.SetActive(false);
            ((GameObject)Field(board, "TableViewCell")).SetActive(false);
            Serialize(board, "TableViewCell", row.gameObject);

            // The material window's two modes (one group, compose on as it opens) and its chain's cells.
            var materials = Resources.Load<GameObject>("materialcompoundview").GetComponent<MaterialCompoundView>();
            Group(materials.transform, "CompoundTogGroup/CompoundTog", "DeCompoundTogGroup/DeCompoundTog");
            Serialize(Field(materials, "CompoundTog"), "_isOn", true);
            for (var i = 1; i <= 2; i++)
            {
                ((List<EquipBagMartiralCell>)Field(materials, "MartiralList")).Add(Part<EquipBagMartiralCell>(materials.transform, "Material" + i));
            }
            Badges(materials.gameObject);
        }
    }
}
