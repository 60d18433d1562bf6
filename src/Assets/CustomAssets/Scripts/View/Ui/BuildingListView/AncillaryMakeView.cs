/*
 * Shows the details of one add-on building and lets the player make it or break it down for
 * material. ModelView.CurrentData supplies the catalogue entry (Data), the owned record (Info,
 * which is null when none is owned) and the function text; Refresh paints names, costs and button
 * states from it. The compose and decompose buttons each send a one-unit request through
 * PlayerNetManager. Outbuilding events that match the shown add-on replace Info and repaint the
 * view. The slider and its plus and minus buttons change only the shown count and the compose
 * button's state.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using System;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    /// <summary>
    /// @brief 制作界面
    /// </summary>
    public class AncillaryMakeView : Window<AncillaryMakeModelView>
    {
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Button BackBtn;
        [UnityEngine.SerializeField]
        protected ResourceItem Item;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Text NameTxt;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Text DesTxt;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Text SuitableTxt;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Text FunctionTxt;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Text DecomposeNum;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Text ComposeNum;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Text UniqueTxt;
        [UnityEngine.SerializeField]
        protected UnityEngine.GameObject DragObj;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Text TotalNum;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Text SelectNum;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Slider DragBar;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Button AddBtn;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Button UnAddBtn;

        [UnityEngine.SerializeField]
        protected Button DecomposeBtn;
        [UnityEngine.SerializeField]
        protected Button ComposeBtn;

        [UnityEngine.SerializeField]
        protected Button UnableBtn;

        private bool _iscomposing = false;

        /// <summary>
        /// 开启事件监听，用于刷新界面
        /// </summary>
        private void OnEnable()
        {
            // Mixture, breakdown and update events share one handler. Each subscription is removed
            // in OnDisable, so a hidden view does not repaint and the handler is never added
            // twice.
            EventHelper.OutBuildingMixtureAction += OutBuildingUpdateAction;
            EventHelper.OutBuildingBreakdownAction += OutBuildingUpdateAction;
            EventHelper.OutBuildingUpdateAction += OutBuildingUpdateAction;
        }


        /// <summary>
        /// @brief 关闭事件监听
        /// </summary>
        private void OnDisable()
        {
            EventHelper.OutBuildingMixtureAction -= OutBuildingUpdateAction;
            EventHelper.OutBuildingBreakdownAction -= OutBuildingUpdateAction;
            EventHelper.OutBuildingUpdateAction -= OutBuildingUpdateAction;
        }

        /// <summary>
        /// @brief 监听分解信息
        /// </summary>
        /// <param name="obj"></param>
        private void OutBuildingUpdateAction(OutBuildingInfo obj)
        {
            // Without owned info the catalogue id of the shown add-on is matched instead.
            var configId = ModelView.CurrentData.Info == null ? ModelView.CurrentData.Data.Id : ModelView.CurrentData.Info.ConfigId;
            // Only an event with the same config id is applied; events for other add-ons are
            // ignored.
            if (obj.ConfigId == configId)
            {
                // The event's record becomes the owned info, so Refresh shows its new count and
                // enables decompose when Count is above 0.
                ModelView.CurrentData.Info = obj;
                Refresh();
            }
        }


        /// <summary>
        /// @brief 开启界面
        /// </summary>
        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";

            CommonViewUtil.SetBgColor(BackBtn.GetComponent<Image>());

            ComposeBtn.onClick.AddListener(ComposeClick);
            DecomposeBtn.onClick.AddListener(DeComposeClick);

            AddBtn.onClick.AddListener(AddClick);
            UnAddBtn.onClick.AddListener(UnAddClick);

            // AddBtn and UnAddBtn step the slider by one. Unity's Slider clamps the value to its
            // range and raises onValueChanged only when the value actually changes, so
            // OnDragChange handles both dragging and stepping.
            DragBar.onValueChanged.AddListener(OnDragChange);
        }

        private void UnAddClick()
        {
            DragBar.value--;
        }

        private void AddClick()
        {
            DragBar.value++;
        }

        /// <summary>
        /// @brief 拖拽移动事件
        /// </summary>
        /// <param name="arg0"></param>
        private void OnDragChange(float arg0)
        {
            // The float value is truncated, so 2.7 shows as 2. Compose is enabled only for a count
            // above zero, which replaces the state Refresh set from material.
            var num = (int)arg0;
            SelectNum.text = num.ToString();
            ComposeBtn.interactable = num > 0;
        }



        /// <summary>
        /// @brief 返回事件，销毁自身
        /// </summary>
        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }


        /// <summary>
        /// @brief 分解事件
        /// </summary>
        private void DeComposeClick()
        {
            // Sends the owned record's UId with a count of 1. Refresh disables this button when
            // Info is null or its Count is 0, so it is only clickable while an owned record
            // exists.
            PlayerNetManager.NotifyOutBuildingBreakdown(ModelView.CurrentData.Info.UId, 1);
        }


        /// <summary>
        /// @brief 生成事件
        /// </summary>
        private void ComposeClick()
        {
            // Requests exactly one unit, identified by catalogue id rather than by an owned UId,
            // so it works even when nothing is owned yet.
            PlayerNetManager.NotifyOutBuildingMixture(ModelView.CurrentData.Data.Id, 1);
        }

        /// <summary>
        /// @brief 数据刷新事件，每次Enable执行一次
        /// </summary>
        /// <param name="dataChangedInfos">保留参数基本不用管</param>
        protected override void Refresh(object dataChangedInfos = null)
        {
            FunctionTxt.text = ModelView.CurrentData.FuncDes;
            Item.SetData(ModelView.CurrentData.Data);
            var outbw = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(ModelView.CurrentData.Data.Id);
            // The catalogue entry is looked up again by id. When its MaterialGain is 0, the
            // containers of the make and break buttons are hidden and only the unable button's
            // container is shown.
            if (outbw.MaterialGain == 0)
            {
                ComposeBtn.GetComponent<RectTransform>().parent.gameObject.SetActive(false);
                DecomposeBtn.GetComponent<RectTransform>().parent.gameObject.SetActive(false);
                UnableBtn.GetComponent<RectTransform>().parent.gameObject.SetActive(true);
            }
            else
            {
                // The n0 format adds group separators and no decimals; for example, 12500 becomes
                // +12,500 in an English culture.
                DecomposeNum.text = "+" + ModelView.CurrentData.Data.MaterialGain.ToString("n0");
                ComposeNum.text = "-" + ModelView.CurrentData.Data.MaterialCost.ToString("n0");
                // Decompose needs an owned record with Count above 0, and the item's count badge
                // is updated only in that case.
                if (ModelView.CurrentData.Info == null || ModelView.CurrentData.Info.Count <= 0)
                {
                    DecomposeBtn.interactable = false;
                }
                else
                {
                    DecomposeBtn.interactable = true;
                    Item.SetNum(ModelView.CurrentData.Info.Count);
                }
                // Zero material or zero cost disables compose, which also keeps the division below
                // from dividing by zero.
                if (PlayerModel.PlayerData.Material != 0 && ModelView.CurrentData.Data.MaterialCost != 0)
                {
                    // amount is the number of whole units the material covers, and num reduces it
                    // to 0 or 1. Material 2500 with cost 1000 gives 2, so compose is enabled;
                    // material 500 gives 0 and disables it.
                    var amount = (int)PlayerModel.PlayerData.Material / ModelView.CurrentData.Data.MaterialCost;
                    var num = amount < 1 ? 0 : 1;
                    ComposeBtn.interactable = num > 0;
                }
                else
                {
                    ComposeBtn.interactable = false;
                }
            }
            // The level key is formatted with the level as its {0} argument, and the localised
            // name is appended; for example, level 3 fills {0} with 3.
            NameTxt.text = LangUtil.GetString("UI_Common_Lv{0}", ModelView.CurrentData.Data.Level.ToString()) + LangUtil.GetString(ModelView.CurrentData.Data.Name);
            DesTxt.text = LangUtil.GetString(ModelView.CurrentData.Data.Description);
            // The unique marker is shown when GroupMax is 1.
            if (ModelView.CurrentData.Data.GroupMax == 1)
            {
                UniqueTxt.gameObject.SetActive(true);
            }
            string str = string.Empty;
            foreach (var t in ModelView.CurrentData.FuncStrs)
            {
                // The first ';'-separated field of each entry is a building id, parsed with
                // int.Parse and looked up in GdsBuildingBasic; its localised name plus a space is
                // appended. A first field of "No Functions" is logged and ends the loop, keeping
                // the names gathered before it. A non-numeric field makes int.Parse throw.
                string[] infoStrs = t.Split(';');
                if (infoStrs[0] == "No Functions")
                {
                    EDebug.Log(infoStrs[0]);
                    break;
                }
                str += LangUtil.GetString(GdsManager.Instance.GetGds<GdsBuildingBasic>()
                    .GetItemById(int.Parse(infoStrs[0])).Name) + " ";
            }
            // The localised applicable label is followed by the gathered names, which may be
            // empty.
            SuitableTxt.text = LangUtil.GetString("UI_Out_Text_Applicable") + str;
        }

    }
}
