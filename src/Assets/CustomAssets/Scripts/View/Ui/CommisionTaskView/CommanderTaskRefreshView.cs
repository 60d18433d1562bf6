/*
 * Offers one way to refresh a commission task, chosen by how many free refreshes the player has
 * already used. Refresh shows only the free, item or gold option and stores the matching mode in
 * _refreshtype. Every refresh button sends that same mode, with the task's EntityId, to the
 * server. The response is handed to PlayerData and broadcast through OnCommanderClickEvent, and
 * then the window closes.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

using LangUtil = Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil;

namespace Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView
{
    public class CommanderTaskRefreshView : Window<CommanderTaskRefreshModelView>
    {
        #region =========== member field ===========

        [SerializeField] protected Button BackBtn;

        [SerializeField] protected Button CancelBtn;

        [SerializeField] protected Button FreeFreshBtn;

        [SerializeField] protected Button ItemFreshBtn;

        [SerializeField] protected Button GlodBtn;

        [SerializeField] protected Text GlodBtnText;

        [SerializeField] protected Text FreeFreshNumText;

        [SerializeField] protected ResourceItem Item;

        [SerializeField] protected GameObject UseItemGroup;

        [SerializeField] protected Text ItemAndGoldIntroText;

        [SerializeField] protected Text ItemNameText;

        [SerializeField] protected GameObject FreeIntroGroup;

        /// <summary>
        /// Refresh mode sent to the server: 0 for free, 1 for item, 2 for gold; only Refresh sets
        /// it.
        /// </summary>
        private int _refreshtype;

        #endregion

        #region =========== method ===========

        protected override void Refresh(object dataChangedInfos = null)
        {
            var freetime = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).CommissionFreeRefreshTimes;
            var currentfree = PlayerModel.PlayerData.CommisionTaskRelate.RefreshCount;

            // All option groups are hidden first, so only the one chosen by the branches below
            // ends up visible.
            FreeFreshBtn.transform.parent.gameObject.SetActive(false);
            ItemFreshBtn.transform.parent.gameObject.SetActive(false);
            GlodBtn.transform.parent.gameObject.SetActive(false);
            UseItemGroup.SetActive(false);
            FreeIntroGroup.SetActive(false);

            // Free refreshes count as used up once the count reaches the configured limit; for
            // example, limit 3 with count 3 moves to the item or gold path.
            if (currentfree >= freetime)
            {
                //刷新物品设定config中
                int needItem = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).CommissionNeedItem;
                int n = PlayerModel.PlayerData.GetItemNumByCgfId(needItem);

                UseItemGroup.SetActive(true);
                {
                    var conf = GdsManager.Instance.GetGds<GdsItem>().GetItemById(needItem);
                    if (conf != null)
                    {
                        ItemNameText.text = Foundation.Utils.LangUtil.GetString(conf.Name);
                        ItemAndGoldIntroText.text = Foundation.Utils.LangUtil.GetString(conf.Descript);
                    }

                    var itemdata = PlayerModel.PlayerData.GetProtoItemByCfgId(needItem);
                    // A placeholder with count 0 and id -1 lets the item widget show the needed
                    // item even when the player holds none.
                    if (itemdata == null)
                    {
                        itemdata = new ProtoItem();
                        itemdata.ItemId = needItem;
                        itemdata.Count = 0;
                        itemdata.Id = -1;
                    }

                    Item.SetData(itemdata);
                }

                // The item option is offered whenever at least one is held; gold is offered only
                // when the count is zero, with its configured cost on the button.
                if (n > 0)
                {
                    _refreshtype = 1;
                    ItemFreshBtn.transform.parent.gameObject.SetActive(true);
                }
                else
                {
                    int needGlod = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).CommissionRefreshCost;
                    _refreshtype = 2;
                    GlodBtnText.text = needGlod.ToString();
                    GlodBtn.transform.parent.gameObject.SetActive(true);
                }
            }
            else
            {
                // For example, a limit of 3 with 1 refresh used shows 2/3.
                _refreshtype = 0;
                // The counter shows the free refreshes left of the free count.
                FreeFreshNumText.text = string.Format("{0}/{1}", freetime - currentfree, freetime);
                FreeFreshBtn.transform.parent.gameObject.SetActive(true);
                FreeIntroGroup.SetActive(true);
            }
        }

        protected void Start()
        {
            CancelBtn.onClick.AddListener(CancelClick);
            BackBtn.onClick.AddListener(CancelClick);
            ItemFreshBtn.onClick.AddListener(OnItemFreshClick);
            FreeFreshBtn.onClick.AddListener(FreeFreshClick);
            GlodBtn.onClick.AddListener(OnGoldClick);
        }

        private void OnGoldClick()
        {
            // All three handlers send the same request; the button pressed does not matter, only
            // the mode set by the last Refresh.
            PlayerNetManager.RefreshCommissionTask(ModelView.CurrentTaskInfo.EntityId, _refreshtype, GetRefeshRes);
        }

        private void FreeFreshClick()
        {
            PlayerNetManager.RefreshCommissionTask(ModelView.CurrentTaskInfo.EntityId, _refreshtype, GetRefeshRes);
        }

        private void OnItemFreshClick()
        {
            PlayerNetManager.RefreshCommissionTask(ModelView.CurrentTaskInfo.EntityId, _refreshtype, GetRefeshRes);
        }

        private void CancelClick()
        {
            Close();
        }

        private void GetRefeshRes(byte[] data)
        {
            var res = ResRefreshCommissionTask.Parser.ParseFrom(data);
            // The parsed commission info is passed to PlayerData with the current task before
            // being posted to listeners, and only then does the window close.
            PlayerModel.PlayerData.UpdateCommisionTaskInfo(res.CommissionInfo, ModelView.CurrentTaskInfo, true);
            Utility.SafePostEvent(EventHelper.OnCommanderClickEvent, res.CommissionInfo);

            Close();
        }

        #endregion
    }
}
