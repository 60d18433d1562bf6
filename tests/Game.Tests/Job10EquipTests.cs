using System.Linq;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job10EquipTests
    {
        private const string Slot = "UIRoot/Window/CommanderView/EquipTransGroup/EquipTrans/Slot1/";
        private const string Dress = "UIRoot/Window/EquipDressView/";
        private const string Cell = Dress + "EquipListContentGroup/EquipListContent/EquipCell(Clone)";

        /// <summary>
        /// Job 10, the commander's equipment, from the start: the home window's portrait opens the
        /// commander window, whose first slot lists the commander's helmets. The first is put on
        /// and shows in the slot; the second replaces it; the third needs commander level 5 (the
        /// game's own message) and stays off; the worn one is taken off and the slot is empty. The field
        /// cap is broken down; of the equipment plans, one is renamed and one put on; the steel helmet is
        /// upgraded in the forge (a cancel, a speed-up by an item and at once). First, the satellite centre's
        /// equipment menu opens the bag, whose material window composes a material and breaks it down.
        /// </summary>
        [Fact]
        public void TheCommanderPutsOnSwapsAndTakesOffAHelmet()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            int Worn() => PlayerModel.PlayerData.GetEquipmentInfobyPosId(1)?.ConfigId ?? 0;
            int[] ServerWorn() => state.Equipment.Where(e => e.State == GeneralEquipmentState.Dressing).Select(e => e.ConfigId).ToArray();

            // The satellite centre's Equipment opens the equipment menu; its bag's materials tab lists the Scrap Iron, whose
            // window composes three into a Refined Iron, then breaks the Refined Iron down into three again.
            const string Materials = "UIRoot/Popup/MaterialCompoundView/";
            int Held(int itemId) => state.Items.Where(i => i.ItemId == itemId).Sum(i => i.Count);
            game.Do($"tap {Job2CityTests.Building(BuildingType.GeneralEquipmentForce)}\nframes 5\ntap UIRoot/SceneUI/SceneUIContent/innercircle_3(Clone)/Btn2/Btn\nframes 10\n"
                + "tap UIRoot/Window/EquipmentMenuView/BagBtnGroup/BagBtn\nframes 10\ntap UIRoot/Window/EquipmentBagView/MartiralTogGroup/MartiralTog/Btn\nframes 10\n"
                + "tap UIRoot/Window/EquipmentBagView/MartiralBoardGroup/MartiralBoard/TableViewObj/Content/Row(Clone)/Cell1/DetailBtn\nframes 10");
            Assert.Contains(Materials + "Material1/NeedNumText  \"6/3\"", game.Do("show"));
            game.Do($"tap {Materials}ConfirmBtnGroup/ConfirmBtn");
            Assert.True(game.Until(() => Held(24202) == 1));
            Assert.Equal(3, Held(24201));
            Assert.Contains(Materials + "Material2/NeedNumText  \"1\"", game.Do("frames 5\nshow"));
            game.Do($"tap {Materials}DeCompoundTogGroup/DeCompoundTog/Btn\nframes 5\ntap {Materials}ConfirmBtnGroup/ConfirmBtn");
            Assert.True(game.Until(() => Held(24202) == 0));
            Assert.Equal(6, Held(24201));
            Assert.Contains(Materials + "Material1/NeedNumText  \"6\"", game.Do("frames 5\nshow"));
            game.Do($"tap {Materials}CloseBtnGroup/CloseBtn\nframes 5\ntap UIRoot/Window/EquipmentBagView/BackBtnGroup/BackBtn\nframes 5");
            // The menu's list of all pieces lists copies of its row, whose template stays hidden.
            var all = game.Do("tap UIRoot/Window/EquipmentMenuView/AllEquipBtnGroup/AllEquipBtn\nframes 10\nshow");
            Assert.Contains("UIRoot/Window/EquipCompoundDisplayView/", all);
            Assert.DoesNotContain("EquipCompoundDisplayView/CellGroup/Cell/", all);
            // Its rarity toggles are one group: the latest tapped lists its pieces (Rare3 after Rare2 lists its own).
            const string Display = "UIRoot/Window/EquipCompoundDisplayView/";
            Assert.Contains(Display + "EquipBoardGroup/EquipBoard/Cell(Clone)/EquipUI/Name  \"Marshal's Helmet\"",
                game.Do($"tap {Display}RareTog2Group/RareTog2/Btn\nframes 3\ntap {Display}RareTog3Group/RareTog3/Btn\nframes 3\nshow"));
            game.Do("tap UIRoot/Window/EquipCompoundDisplayView/BackBtnGroup/BackBtn\nframes 5\ntap UIRoot/Window/EquipmentMenuView/CloseBtnGroup/CloseBtn\nframes 5");

            game.Do($"tap UIRoot/GameGui/PveHomeNewView/HeaderBtnGroup/HeaderBtn/OriginalButton\nframes 10\ntap {Slot}DetailBtn\nframes 10");
            Assert.Contains(Cell + "#3/EquipUI/Name  \"Marshal's Helmet\"", game.Do("show"));
            game.Do($"tap {Dress}DressBtnGroup/DressBtn\nframes 2");
            Assert.True(game.Until(() => Worn() == 1101));
            Assert.Contains(Slot + "EquipStatu/CommonStatu/EquipCell/Name  \"Field Cap\"", game.Do("frames 2\nshow"));

            game.Do($"tap {Slot}DetailBtn\nframes 10\ntap {Cell}#2/SelectBtn\nframes 2\ntap {Dress}DressBtnGroup/DressBtn\nframes 2");
            Assert.True(game.Until(() => Worn() == 1102));
            Assert.Contains(Slot + "EquipStatu/CommonStatu/EquipCell/Name  \"Steel Helmet\"", game.Do("frames 2\nshow"));
            Assert.Equal(new[] { 1102 }, ServerWorn());

            game.Do($"tap {Slot}DetailBtn\nframes 10\ntap {Cell}#3/SelectBtn\nframes 2\ntap {Dress}DressBtnGroup/DressBtn\nframes 5");
            Assert.True(game.Shows("Needs commander level 5."));
            Assert.Equal(new[] { 1102 }, ServerWorn());

            game.Do($"tap {Slot}DetailBtn\nframes 10\ntap {Cell}#2/SelectBtn\nframes 2\ntap {Dress}DressOffBtnGroup/DressOffBtn\nframes 2");
            Assert.True(game.Until(() => Worn() == 0));
            Assert.True(game.Shows(Dress + "DressBtnGroup/DressBtn"));
            game.Do($"tap {Dress}BackBtnGroup/BackBtn\nframes 5");
            Assert.False(game.Shows(Slot + "EquipStatu/CommonStatu/EquipCell/Name"));
            Assert.Empty(ServerWorn());

            // The field cap, not worn, is broken down from its details: it goes, its materials (two alloys) come.
            game.Do($"tap {Slot}DetailBtn\nframes 10\ntap {Cell}/DetailBtn\nframes 10\ntap UIRoot/Popup/EquipDetailView/DecompondBtnGroup/DecompondBtn\nframes 5\ntap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton");
            Assert.True(game.Until(() => state.Equipment.All(e => e.ConfigId != 1101)));
            Assert.Equal(2, state.Items.Where(i => i.ItemId == 24001).Sum(i => i.Count));
            var list = game.Do("frames 5\nshow");
            Assert.Contains(Cell + "/EquipUI/Name  \"Steel Helmet\"", list);
            Assert.DoesNotContain("\"Field Cap\"", list);

            // The quick swap lists the new player's two plans: the second is renamed in its edit window, the first is
            // used and puts the steel helmet on in slot 1.
            const string Plans = "UIRoot/Popup/EquipmentSwapPlanView/ContentGroup/Content/Cell(Clone)";
            const string Edit = "UIRoot/Window/EquipmentPlanEditView/";
            game.Do($"tap {Dress}BackBtnGroup/BackBtn\nframes 5\ntap UIRoot/Window/CommanderView/ChangeEquipPlanBtnGroup/ChangeEquipPlanBtn\nframes 10\n"
                + $"tap {Plans}#2/EditButton\nframes 10\ntype {Edit}EditNameGroup/EditName Bare\ntap {Edit}ConfirmBtnGroup/ConfirmBtn");
            Assert.True(game.Until(() => state.EquipPlans[1].Name == "Bare"));
            game.Do($"tap {Edit}CloseBtnGroup/CloseBtn\nframes 5\ntap UIRoot/Window/CommanderView/ChangeEquipPlanBtnGroup/ChangeEquipPlanBtn\nframes 10");
            Assert.True(game.Shows(Plans + "#2/DescTxt") && game.Shows("\"Bare\"") && game.Shows("\"Plan 1\""));
            game.Do($"tap {Plans}/UseButton");
            Assert.True(game.Until(() => Worn() == 1102));
            Assert.Contains(Slot + "EquipStatu/CommonStatu/EquipCell/Name  \"Steel Helmet\"", game.Do("frames 2\nshow"));
            Assert.Equal(new[] { 1102 }, ServerWorn());

            // The steel helmet's Upgrade opens the forge (Marshal's Helmet for it and the two alloys): forged (it is worn:
            // the game asks first), cancelled (the helmet and alloys come back), forged again and sped up by a 5-minute
            // item (the forge window shows the time left) and then at once for diamonds: the Marshal's Helmet is the player's.
            const string Forge = "UIRoot/Window/EquipCompoundView/";
            const string Running = Forge + "ForgingTransformGroup/ForgingTransform/";
            const string Items = "UIRoot/Window/SelectItemView/ItemContentGroup/ItemContent/ItemCell(Clone)";
            const string Confirm = "tap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton";
            int Alloys() => state.Items.Where(i => i.ItemId == 24001).Sum(i => i.Count);
            var start = $"tap {Forge}ForgeTransformGroup/ForgeTransform/ForgeBtnGroup/ForgeBtn\nframes 5\n{Confirm}";
            game.Do($"tap {Slot}DetailBtn\nframes 10\ntap {Cell}/DetailBtn\nframes 10\ntap UIRoot/Popup/EquipDetailView/UpgradeBtnGroup/UpgradeBtn\nframes 10\n{start}");
            Assert.True(game.Until(() => state.ForgeQueues.Any(q => q.State == CommonQueueState.Ing)));
            Assert.Equal(0, Alloys());
            game.Do("frames 5");
            Assert.True(game.Shows(Running + "CurrentQueueEquipNameGroup/CurrentQueueEquipName") && game.Shows("\"Marshal's Helmet\""));
            game.Do($"tap {Running}CancleForgeBtnGroup/CancleForgeBtn\nframes 5\n{Confirm}");
            Assert.True(game.Until(() => Alloys() == 2));
            Assert.Contains(state.Equipment, e => e.ConfigId == 1102);
            game.Do($"frames 5\n{start}\nframes 10\ntap {Running}SpeedUpBtnGroup/SpeedUpBtn\nframes 10\ntap {Items}#2/UseBtn");
            Assert.True(game.Until(() => state.ForgeQueues.Last().EndTime - state.Now() < 300000));
            Assert.Contains(Running + "RemainTimeGroup/RemainTime  \"00:04:", game.Do("frames 5\ntap UIRoot/Window/SelectItemView/CloseBtnGroup/CloseBtn\nframes 5"));
            game.Do($"tap {Running}SpeedUpBtnGroup/SpeedUpBtn\nframes 10\ntap {Items}/SpeedNowBtn");
            Assert.True(game.Until(() => state.Equipment.Count(e => e.ConfigId == 1103) == 2));
            game.Do("frames 5");
            Assert.True(game.Shows("\"You got Marshal's Helmet.\""));
            Assert.DoesNotContain(state.Equipment, e => e.ConfigId == 1102);
        }
    }
}
