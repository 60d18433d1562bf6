/*
 * Builds the tap menu for a resource point and shows a live remaining-amount bar. The bar's
 * maximum is the configured Harvest of the point's resource field. The current value is the
 * server's RemainNum, minus what an attached collecting march has gathered so far. While the point
 * is occupied, a coroutine recomputes that value every frame and closes the menu once it reaches
 * zero. The coroutine is also stopped when the menu is disabled. Button 0 opens the tile detail
 * view for the four resource types, button 1 starts a normal attack, and button 1's icon is picked
 * per resource type in an overridable method.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine.Events;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateResource : BuildingMenuDelegate
    {
        //资源点是否被占领
        protected bool _isOccupy;
        /// <summary>
        /// Handle to the running countdown coroutine, or null. It is kept so the coroutine can be
        /// stopped on re-setup, on disable, or when the resource runs out.
        /// </summary>
        private UnityEngine.Coroutine _cor;
        /// <summary>
        /// Full capacity from config Harvest, used as the slider denominator; SetupResBar assigns
        /// it before the first setupResText call.
        /// </summary>
        protected float _maxHarvest;

        public BuildingMenuDelegateResource(BuildingMenu owner) : base(owner)
        {
        }

        private void setupResText()
        {
            // Negative remainders, which GetResourceRemainNum can return, are shown as 0. For
            // example, Harvest 20000 and a remainder of 5000 give a slider value of 0.25.
            int resCur = System.Math.Max(0, GetResourceRemainNum());
            VarDelegate.TxtResCur.text = CommonUtils.Num_CMD(resCur);
            VarDelegate.SliderRes.value = resCur * 1.0f / _maxHarvest;
        }

        private void SetupResBar()
        {
            // If there is no resource field or no config row, the error is logged and the bar and
            // coroutine are left untouched.
            WorldPoint worldPoint = VarDelegate.ModelView.Wpoint;
            ResourceField data = null;
            if (worldPoint.ResourceField != null)
            {
                data = GdsManager.Instance.GetGds<GdsResourceField>().GetItemById(worldPoint.ResourceField.CfgId);
            }

            if (data == null)
            {
                EDebug.LogError("no data field found with id:" + (worldPoint.ResourceField != null ? worldPoint.ResourceField.CfgId.ToString() : "null"));
                return;
            }

            _maxHarvest = data.Harvest;
            setupResText();

            // Any earlier coroutine is stopped first, so repeated setups never leave two
            // countdowns running.
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
                _cor = null;
            }

            // Only an occupied point is counted down; an unoccupied one shows a static value.
            if (_isOccupy) _cor = Utility.UtilityStartCoroutine(updateResCurValue());
        }

        /// <summary>
        /// 暂定是server端实时计算的才会有真正的精确值，client上使用时间进行当前剩余量的计算
        /// </summary>
        private int GetResourceRemainNum()
        {
            // With no resource field the base is 0, so a collecting march drives the result
            // negative and the caller clamps it.
            int remainNum = 0;
            if(VarDelegate.ModelView.Wpoint.ResourceField != null)
            {
                remainNum = VarDelegate.ModelView.Wpoint.ResourceField.RemainNum;
            }
            
            if (VarDelegate.ModelView.MenuParam.marchInfo != null && VarDelegate.ModelView.MenuParam.marchInfo.MarchState == MarchState.Collect)
            {
                MarchCollect marchCollection = VarDelegate.ModelView.MenuParam.marchInfo.MarchCollect;
                //仅数据正常才有效
                if (marchCollection != null)
                {
                    // Gathering since the last sync is elapsed milliseconds times OutputSpeed per
                    // second, truncated. For example, 30000 ms at OutputSpeed 2 gives 60. With
                    // RemainNum 10000 and Output 1200, the result is 10000 - 1200 - 60 = 8740.
                    int extraCost = (int)(VarDelegate.ModelView.MenuParam.marchInfo.GetHasCollectMilliTime() * marchCollection.OutputSpeed / 1000d);
                    remainNum -= marchCollection.Output + extraCost;
                }
            }

            return remainNum;
        }

        private IEnumerator updateResCurValue()
        {
            while (true)
            {
                // Yielding a plain value makes Unity resume the loop once per frame.
                yield return 1;
                // Once the computed remainder hits zero, the coroutine stops itself through _cor
                // and closes the menu.
                if (GetResourceRemainNum() <= 0)
                {
                    Utility.UtilityStopCoroutine(_cor);
                    VarDelegate.Close(WindowAni.CloseAniNone);
                    yield return null;
                }

                setupResText();
            }
        }


        public override void Setup()
        {
            base.Setup();

            VarDelegate.SetButtonImg(0, "innercircle_sprite_101");
            VarDelegate.SetButtonText(0, 50514);
            // The resource container is switched on here, because only resource menus show the
            // remaining-amount bar.
            VarDelegate.ResContainer.gameObject.SetActive(true);

            // SetupResUI runs before SetupResBar, so a subclass override sets button 1 before the
            // countdown starts.
            SetupResUI();
            SetupResBar();
        }

        public override void OnDisable()
        {
            base.OnDisable();
            // Stops the countdown so it does not keep updating, or close, a hidden menu.
            if (_cor != null)
                Utility.UtilityStopCoroutine(_cor);
        }

        protected virtual void SetupResUI()
        {
            // Point types other than the four listed resources keep the generic icon_occupy image.
            string img = "icon_occupy";
            switch(VarDelegate.ModelView.Wpoint.Type)
            {
                case WorldPointType.PointtypeResourceCan:
                    img = "Final_Icon_common_041_1";
                    break;
                case WorldPointType.PointtypeResourceSteel:
                    img = "Final_Icon_common_041_2";
                    break;
                case WorldPointType.PointtypeResourceOil:
                    img = "Final_Icon_common_041_3";
                    break;
                case WorldPointType.PointtypeResourceTombarthite:
                    img = "Final_Icon_common_041_4";
                    break;
            }

            VarDelegate.SetButtonImg(1, img);
            VarDelegate.SetButtonText(1, 50502);
        }
        
        public override void OnBtn0Click()
        {
            // Only these four resource types have a detail view. Any other type gets an
            // unavailable float tip and the menu stays open.
            if (VarDelegate.ModelView.Wpoint.Type == WorldPointType.PointtypeResourceCan
                || VarDelegate.ModelView.Wpoint.Type == WorldPointType.PointtypeResourceOil
                || VarDelegate.ModelView.Wpoint.Type == WorldPointType.PointtypeResourceSteel
                || VarDelegate.ModelView.Wpoint.Type == WorldPointType.PointtypeResourceTombarthite)
            {
                CODWindowManager.Instance.Open(UiViewEnum.WorldTileDetailView, VarDelegate.ModelView.Wpoint.Type, WindowLayer.Popup,
                    WindowAni.DefaultOpen, true);

                VarDelegate.Close(WindowAni.CloseAniNone);
            }
            else
            {
                EDebug.Log("TODO:说明面板");
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Error_Unavailable"));
            }
        }

        public override void OnBtn1Click()
        {
            NormalSpeedAttack();
        }
    }
}
