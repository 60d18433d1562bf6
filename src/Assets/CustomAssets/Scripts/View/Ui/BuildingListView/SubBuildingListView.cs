/*
 * Lists the player's outbuildings as SubBuildRect rows cloned from a template into the scroll
 * content. A row click arrives through the static SubBuildRect.SubBuildClick event. When
 * ModelView.Id is 0 the click sends an insert request for ModelView.Data.Id at ModelView.Index and
 * closes. Otherwise it asks whether to use item 99 before sending a change request. The clicked id
 * is held in _tmpid until the prompt is answered.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    using System.Collections.Generic;

    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Foundation.UI;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.Model.Tip;
    using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;

    using Com.Albetro.Cod.Protocol;

    using UFramework;

    using UnityEngine;
    using UnityEngine.UI;

    using Gds = Model.ClientSync.Gds;

    public class SubBuildingListView : Window<SubBuildingListModelView>
    {
        [SerializeField]
        protected Button CloseBtn;

        [SerializeField]
        protected SubBuildRect Rect;

        [SerializeField]
        protected ScrollRect Scroll;

        /// <summary>
        /// Id of the clicked building, kept between showing the prompt and its callbacks, which
        /// take no arguments.
        /// </summary>
        private long _tmpid;

        private readonly List<SubBuildRect> _list = new List<SubBuildRect>();

        private void OnEnable()
        {
            // The static event is subscribed only while enabled, so a hidden or destroyed window
            // stops receiving clicks.
            SubBuildRect.SubBuildClick += this.SubBuildClick;
        }

        private void OnDisable()
        {
            SubBuildRect.SubBuildClick -= this.SubBuildClick;
        }

        private void SubBuildClick(long id)
        {
            // Id 0 sends the insert request with no prompt. Any other value goes through the
            // confirm prompt and ends in Change.
            if (ModelView.Id == 0)
            {
                PlayerNetManager.NotifyOutBuildingInset(this.ModelView.Data.Id, this.ModelView.Index, id);
                this.Close(WindowAni.CloseAniNone);
            }
            else
            {
                _tmpid = id;
                MessageBoxInfo mbf = new MessageBoxInfo();
                mbf.Contents = LangUtil.GetString("替换后原件会被破坏，是否使用保护道具??");
                mbf.ConfirmText =  "使用";
                mbf.ConfirnAction = this.UseItemChange;
                mbf.CancelText ="不使用";
                mbf.CancelAction = this.DontUseItemChange;
                Singleton<MessageBoxManager>.Instance.Show(mbf);
            }
        }

        private void UseItemChange()
        {
            // Checks the held count of item 99. With none, a notice is shown whose confirm runs
            // the empty handler and sends nothing.
            int hasitemnum = PlayerModel.PlayerData.GetItemNumByCgfId(99);
            if (hasitemnum <= 0)
            {
                MessageBoxInfo mbf = new MessageBoxInfo();
                mbf.Contents = LangUtil.GetString("没有保护道具??");
                mbf.ConfirmText =  LangUtil.GetString("UI_Common_Confirm");
                mbf.ConfirnAction = this.Empty;
                Singleton<MessageBoxManager>.Instance.Show(mbf);
            }
            else
            {
                // Sends the inventory instance Id of the item, not its config id 99.
                ProtoItem item = PlayerModel.PlayerData.GetProtoItemByCfgId(99);
                Change(item.Id);
            }
        }

        private void Empty()
        {
        }

        private void DontUseItemChange()
        {
            // An item id of 0 is passed for the path that uses no item.
            this.Change(0);
        }

        /// <summary>
        /// Sends the change request with the clicked building from _tmpid, then closes the window.
        /// </summary>
        private void Change(long itemid)
        {
            PlayerNetManager.ChangeOutBuilding(this.ModelView.Data.Id, this.ModelView.Index, itemid, _tmpid);
            this.Close(WindowAni.CloseAniNone);
        }

        private void Start()
        {
            CloseBtn.onClick.AddListener(this.OnCloseClick);
            // The list is built once here. Refresh is empty, so data changes do not rebuild the
            // rows while the window is open.
            this.FillList();
        }

        /// <summary>
        /// Destroys any earlier rows before rebuilding, so calling this again does not duplicate
        /// them. One row is created for each entry in OutBuildingDic.
        /// </summary>
        private void FillList()
        {
            foreach (SubBuildRect rect in _list)
            {
                Destroy(rect.gameObject);
            }

            _list.Clear();
            foreach (KeyValuePair<long, OutBuildingInfo> pair in PlayerModel.PlayerData.OutBuildingDic)
            {
                SubBuildRect rect = Utility.AddChildAsLastSibling<SubBuildRect>(this.Rect, this.Scroll.content, null);
                rect.SetData(pair.Value, 101);
                _list.Add(rect);
            }
        }

        private void OnCloseClick()
        {
            this.Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
