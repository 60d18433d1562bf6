/*
 * Sets up the three menu buttons for this resource-tile variant: return, speedup and commander
 * details. Button 1 asks for confirmation in a message box, and confirming calls returnArmy, which
 * sends a return request for the march held in the menu param. Button 2 opens the march speedup
 * window set up for resource speedup with buff items. Button 3 opens the commander view with no
 * data.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateResourceMyself : BuildingMenuDelegateResource
    {
        public BuildingMenuDelegateResourceMyself(BuildingMenu owner) : base(owner)
        {
            _isOccupy = true;
        }

        protected override void SetupResUI()
        {
            //返回按钮
            VarDelegate.SetButtonImg(1, "icon_out");
            VarDelegate.SetButtonText(1, 50515);


            // 加速火箭
            VarDelegate.SetButtonImg(2, "innercircle_sprite_501");
            VarDelegate.SetButtonText(2, 50506);


            // 军官
            VarDelegate.SetButtonImg(3, "icon_comander_details");
            VarDelegate.SetButtonText(3, 50505);
        }



        /// <summary>
        /// Runs only as the message box's confirm callback. It needs MenuParam.marchInfo to be
        /// non-null at that moment.
        /// </summary>
        private void returnArmy()
        {
            EDebug.Log("TODO:返回部队");
            // 返回
            Model.NetManager.PlayerNetManager.ReturnMarch(VarDelegate.ModelView.MenuParam.marchInfo.MarchId);


        }

        /// <summary>
        /// Cancel callback with an empty body, so choosing cancel triggers nothing from this class.
        /// </summary>
        private void cancelFun()
        {
        }

        public override void OnBtn1Click()
        {
            MessageBoxInfo boxInfo = new MessageBoxInfo();
            boxInfo.Contents = LangUtil.GetString("IDS_World_Troop_Return");
            boxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            // Stored as a delegate, so the march id is read when the player confirms, not when the
            // box is shown.
            boxInfo.ConfirnAction = returnArmy;
            boxInfo.Title = LangUtil.GetString("IDS_Name_BoardTitle_Attention");
            boxInfo.CancelText = LangUtil.GetString("UI_Button_Cancel");
            boxInfo.CancelAction = cancelFun;

            Singleton<MessageBoxManager>.Instance.Show(boxInfo);
        }

        public override void OnBtn2Click()
        {
            EDebug.Log("TODO:采集加速面板 ");
            // 类型是采集加速的派兵加速称为
            ModelView.Ui.MarchSpeedupModelView.MarchSpeedParam param = new ModelView.Ui.MarchSpeedupModelView.MarchSpeedParam();
            var marchInfo = VarDelegate.ModelView.MenuParam.marchInfo;
            param.ViewType = ModelView.Ui.MarchSpeedupModelView.MarchViewType.ResourceSpeedUp;
            param.CurrentTime = 0;
            param.UseItemBehavior = Com.Albetro.Cod.Protocol.ItemBehavior.BuffItem;
            
            // The speedup window gets only the param object. The march read above is not passed
            // along.
            Assets.CustomAssets.Scripts.View.UiManager.CODWindowManager.Instance.Open(UiViewEnum.MarchSpeedupView, param, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        public override void OnBtn3Click()
        {
            EDebug.Log("TODO:指挥官详情面板");

            // Opened on the Window layer with null data, unlike the popups the other buttons open.
            CODWindowManager.Instance.Open(UiViewEnum.CommanderView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }
    }
}
