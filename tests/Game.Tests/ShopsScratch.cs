using System;
using Xunit;
namespace Game.Tests
{
    public class ShopsScratch
    {
        [Fact]
        public void Scratch()
        {
            using var game = HostGame.Start();
            var m = "UIRoot/Window/BlackMarketView/ContentTransformGroup/ContentTransform/";
            game.Do($"tap UIRoot/Tip/AutoPopUi/TipViewEffect/HomeBaseTip/JumpButton\nwait GroupNameText 30\ntap {m}GroupCellPrefab(Clone)/GroupContent/ItemCellPrefab(Clone)/ExchangeButton\nframes 30");
            var wm = Assets.CustomAssets.Scripts.Foundation.UI.WinManager.InstanceWin;
            var view = UnityEngine.Object.FindObjectOfType<Assets.CustomAssets.Scripts.View.Ui.BlackMarketView.BlackMarketBuyItemView>();
            var stacks = typeof(Assets.CustomAssets.Scripts.Foundation.UI.WinManager).GetField("WindowStacks", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)?.GetValue(wm);
            Console.Error.WriteLine("SCRATCH wm=" + (wm != null) + " stacks=" + stacks + " view=" + view);
            Console.Error.WriteLine("SCRATCH contains=" + stacks.GetType().GetMethod("Contains").Invoke(stacks, new object[] { view.gameObject }));
            try { view.Close(Assets.CustomAssets.Scripts.Foundation.UI.WindowAni.CloseAniNone); } catch (Exception e) { Console.Error.WriteLine("SCRATCH close threw " + e); }
            game.Do("frames 2");
            var view2 = UnityEngine.Object.FindObjectOfType<Assets.CustomAssets.Scripts.View.Ui.BlackMarketView.BlackMarketBuyItemView>();
            Console.Error.WriteLine("SCRATCH same=" + ReferenceEquals(view, view2) + " destroyed1=" + (view == null) + " id1=" + view.GetInstanceID() + " id2=" + (view2 == null ? 0 : view2.GetInstanceID()));
            Console.Error.WriteLine("SCRATCH after: " + game.Shows("BlackMarketBuyItemView") + " ex=" + string.Join(" | ", UnityEngine.EngineLoop.Exceptions));
        }
    }
}
