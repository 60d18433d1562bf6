/*
 * Shows one alliance gift as a table row and moves it through three server states: unopened with a
 * live countdown, opened with its first reward and bonus values, or expired. SetData picks the
 * layout from the gift's state and its config row. When time runs out, the countdown coroutine
 * hands an expired copy of the gift to player data instead of redrawing the cell. The buttons only
 * send open or delete requests. The open reply comes back through the SingleAllianceGiftOpen
 * event, which OpenCell filters by gift id; it then redraws the cell, plays a particle and, after
 * half a second, flies the reward and any key bonus toward their UI targets.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Alliance.gift
{
    using System;
    using System.Collections;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.UI;
    using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.View.Components;
    using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
    using UFramework;
    using COD.AssetBundles;
    using Com.Albetro.Cod.Protocol;
    using UnityEngine;
    using UnityEngine.UI;

    public class AllianceGiftCell : TableViewItem
    {
        [SerializeField] [Header("物品prefab")] protected ItemRect ItemPrefab;
        [SerializeField] [Header("物品名称")] protected Text ItemName;
        [SerializeField] [Header("物品内容")] protected Text ItemDes;
        [SerializeField] [Header("增加能量描述")] protected GameObject AddEnergyObject;
        [SerializeField] [Header("已收集状态")] protected GameObject ReceivedStateObject;
        [SerializeField] [Header("过期状态")] protected GameObject ExpiredStateObject;
        [SerializeField] [Header("删除按钮")] protected Button DeleteBtn;
        [SerializeField] [Header("开启按钮")] protected Button OpenBtn;
        [SerializeField] [Header("剩余时间")] protected Text LeftTime;
        [SerializeField] [Header("增加经验描述")] protected GameObject AddExpObject;
        /// <summary>
        /// Created in OpenCell under the item slot and destroyed by DelayFly half a second later.
        /// </summary>
        private GameObject _openParticle;
        private PBAllianceGiftCommon _gift;
        /// <summary>
        /// Handle of the running countdown, or null when none runs; every path that stops it also
        /// clears it, so SetData can start a new one.
        /// </summary>
        private Coroutine _cor;
        /// <summary>
        /// Started through Utility rather than this component's StartCoroutine, so it is also
        /// stopped through Utility; a previous run is stopped before a new one starts.
        /// </summary>
        private Coroutine _flyItemCor;
        private AllianceGiftsCommon _gdsGiftData;

        public long GiftId
        {
            get
            {
                // Returns -1 before any SetData call, so id comparisons cannot match a cell that
                // has no gift yet.
                return _gift != null ? _gift.GiftId : -1;
            }
        }

        public static AllianceGiftCell Create(Transform transform)
        {
            return CODUtil.AddChildUI<AllianceGiftCell>(nameof(AllianceGiftCell), transform);
        }

        public static System.Action<long, PBAllianceGiftCommon> GiftCellDeleteSure;
        /// <summary>
        /// Static, so a single subscriber hears opens from every cell; OpenCell raises it after
        /// redrawing.
        /// </summary>
        public static System.Action<long, PBAllianceGiftCommon> GiftCellOpenSure;

        public void SetData(PBAllianceGiftCommon data)
        {
            _gift = data;
            var gdsManager = GdsManager.Instance;
            // If the config row is missing, the cell's GameObject is destroyed and nothing else is
            // set up, though _gift has already been assigned.
            _gdsGiftData = gdsManager.GetGds<GdsAllianceGiftsCommon>().GetItemById(data.ConfigId);
            if (_gdsGiftData == null)
            {
                EDebug.Log(string.Format("不存在id为{0}的礼物", data.ConfigId));
                Destroy(gameObject);
                return;
            }

            ItemPrefab.DestroyPointerResponser();
            ItemPrefab.gameObject.AddComponent<PointerResponser>();
            ItemPrefab.SetPointerResponser();
            ItemName.text = LangUtil.GetString(_gdsGiftData.GiftName);
            if (data.GiftState == PBAllianceGiftState.NotOpen)
            {
                // Before opening, the item slot is filled from the gift itself; the open and
                // expired branches use Rewards[0] instead.
                ItemPrefab.SetData(data);
                ItemDes.text = string.Empty;
                OpenBtn.gameObject.SetActive(true);
                DeleteBtn.gameObject.SetActive(false);
                LeftTime.gameObject.SetActive(true);
                AddEnergyObject.SetActive(false);
                AddExpObject.SetActive(false);
                ReceivedStateObject.SetActive(false);
                ExpiredStateObject.SetActive(false);
                // The null check keeps a repeated SetData on an unopened gift from stacking a
                // second countdown on the same text.
                if (_cor == null)
                {
                    _cor = StartCoroutine(StartCountDown());
                }
            }
            else if (data.GiftState == PBAllianceGiftState.Open)
            {
                // An opened gift must carry at least one reward; only Rewards[0] is shown, and an
                // empty list would throw here.
                var tReward = data.Rewards[0];
                ItemPrefab.SetData(tReward);
                switch (tReward.RewardType)
                {
                    case RewardType.PlayerExp:
                        ItemDes.text = string.Format("{0} x {1}", CODUtil.GetResourceNameByType(ResourceType.Exp),
                            tReward.Value);
                        break;
                    case RewardType.Resource:
                    case RewardType.Item:
                    {
                        Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(tReward.Id);
                        ItemDes.text = string.Format("{0} x {1}",
                            LangUtil.GetString(item.Name),
                            tReward.Value);
                        break;
                    }
                    // A missing activity item config logs and returns from SetData at once, so the
                    // countdown stop and all the button and state toggles below are skipped for
                    // this call.
                    case RewardType.Activityresource:
                        ActivityItem activeItem =
                            GdsManager.Instance.GetGds<GdsActivityItem>().GetItemById(tReward.Id);
                        if (activeItem == null)
                        {
                            EDebug.Log("no item id =" + tReward.Id);
                            return;
                        }

                        ItemDes.text = string.Format("{0} x {1}",
                            LangUtil.GetString(activeItem.ItemName),
                            tReward.Value);
                        break;
                }

                // Stops the countdown so it can no longer report this gift as expired after it has
                // been opened.
                if (_cor != null)
                {
                    StopCoroutine(_cor);
                    _cor = null;
                }

                OpenBtn.gameObject.SetActive(false);
                DeleteBtn.gameObject.SetActive(true);
                LeftTime.gameObject.SetActive(false);
                // Each bonus label appears only for a nonzero config value, and its number goes
                // into the first Text under that object.
                if (_gdsGiftData.KeyEXP != 0)
                {
                    AddEnergyObject.SetActive(true);
                    AddEnergyObject.GetComponentInChildren<Text>().text = _gdsGiftData.KeyEXP.ToString();
                }

                if (_gdsGiftData.GaintEXP != 0)
                {
                    AddExpObject.SetActive(true);
                    AddExpObject.GetComponentInChildren<Text>().text = _gdsGiftData.GaintEXP.ToString();
                }

                ReceivedStateObject.SetActive(true);
                ExpiredStateObject.SetActive(false);
            }
            else if (data.GiftState == PBAllianceGiftState.Expire)
            {
                // Formats the reward the same way as the open branch; only the state objects
                // differ, with both bonus labels hidden and the expired marker shown.
                var tReward = data.Rewards[0];
                ItemPrefab.SetData(tReward);
                switch (tReward.RewardType)
                {
                    case RewardType.PlayerExp:
                        ItemDes.text = string.Format("{0} x {1}", CODUtil.GetResourceNameByType(ResourceType.Exp),
                            tReward.Value);
                        break;
                    case RewardType.Resource:
                    case RewardType.Item:
                    {
                        Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(tReward.Id);
                        ItemDes.text = string.Format("{0} x {1}",
                            LangUtil.GetString(item.Name),
                            tReward.Value);
                        break;
                    }
                    case RewardType.Activityresource:
                        ActivityItem activeItem =
                            GdsManager.Instance.GetGds<GdsActivityItem>().GetItemById(tReward.Id);
                        if (activeItem == null)
                        {
                            EDebug.Log("no item id =" + tReward.Id);
                            return;
                        }

                        ItemDes.text = string.Format("{0} x {1}",
                            LangUtil.GetString(activeItem.ItemName),
                            tReward.Value);
                        break;
                }

                if (_cor != null)
                {
                    StopCoroutine(_cor);
                    _cor = null;
                }

                OpenBtn.gameObject.SetActive(false);
                DeleteBtn.gameObject.SetActive(true);
                LeftTime.gameObject.SetActive(false);
                AddEnergyObject.SetActive(false);
                AddExpObject.SetActive(false);
                ReceivedStateObject.SetActive(false);
                ExpiredStateObject.SetActive(true);
            }
        }

        private IEnumerator StartCountDown()
        {
            // SaveTime is multiplied by 1000 to match GainTime and server time, which are treated
            // as milliseconds. Example: with SaveTime 3600 the limit is 3,600,000; after 1,000,000
            // ms have passed, 2,600,000 ms remain, shown as 2600 seconds.
            int remainTime = GdsManager.Instance.GetGds<GdsAllianceGiftsCommon>().GetItemById(_gift.ConfigId).SaveTime *
                             1000;
            while (Utility.GetServerTime() - _gift.GainTime < remainTime)
            {
                // Integer division truncates, so with 999 ms left the label already reads 0
                // seconds.
                long leftTime = (remainTime - (Utility.GetServerTime() - _gift.GainTime)) / 1000;
                LeftTime.text = CommonUtils.SecondToString((int) leftTime);
                // Recomputes from server time on every frame rather than counting down, so frame
                // hitches do not make the shown time drift.
                yield return null;
            }

            // Clearing the handle here lets a later SetData on an unopened gift start a fresh
            // countdown.
            if (_cor != null)
            {
                StopCoroutine(_cor);
                _cor = null;
            }

            // Leaves _gift unchanged and builds an expired copy for PlayerData; the cell's layout
            // changes only if that update reaches SetData again.
            var newGift = new PBAllianceGiftCommon(_gift);
            newGift.GiftState = PBAllianceGiftState.Expire;
            PlayerModel.PlayerData.UpdateSingleAllianceGift(newGift);
        }

        private void OnEnable()
        {
            // Paired with OnDisable so that each enable adds exactly one handler per button and
            // one event subscription.
            DeleteBtn.onClick.AddListener(OnDeleteBtnClick);
            OpenBtn.onClick.AddListener(OnOpenBtnClick);
            EventHelper.SingleAllianceGiftOpen += OpenCell;
        }

        private void OnDisable()
        {
            DeleteBtn.onClick.RemoveListener(OnDeleteBtnClick);
            OpenBtn.onClick.RemoveListener(OnOpenBtnClick);
            EventHelper.SingleAllianceGiftOpen -= OpenCell;
            // A disabled cell stops counting down, and re-enabling does not restart it until
            // SetData runs again.
            if (_cor != null)
            {
                StopCoroutine(_cor);
                _cor = null;
            }
        }

        private void OnDeleteBtnClick()
        {
            // Stops the countdown before the request, so an expire update cannot be sent while the
            // delete is pending.
            if (_cor != null)
            {
                StopCoroutine(_cor);
                _cor = null;
            }

            // Only sends the request; the cell does not remove or redraw itself here.
            PlayerNetManager.ReqDeleteGift(_gift.GiftId);
        }

        private void OnOpenBtnClick()
        {
            if (_cor != null)
            {
                StopCoroutine(_cor);
                _cor = null;
            }

            // Sends the request only; the redraw and effects follow in OpenCell when the open
            // event arrives.
            PlayerNetManager.ReqOpenGift(_gift.GiftId);
        }

        private void OpenCell(long id, PBAllianceGiftCommon gift)
        {
            // The event goes to every enabled cell, and each one ignores ids other than its own.
            if (id != _gift.GiftId)
            {
                return;
            }

            // Redraws with the server's gift first, so the reward slot and bonus labels are in
            // place before DelayFly reads their positions.
            SetData(gift);
            GameObject openParticle = CODAssetManager.Load<GameObject>("Ui_AllianceGiftView_Gift_Cf");
            if (openParticle != null)
            {
                _openParticle = Instantiate<GameObject>(openParticle);
                _openParticle.transform.SetParent(ItemPrefab.transform);
                _openParticle.transform.localPosition = Vector3.zero;
                _openParticle.transform.localScale = Vector3.zero;
            }

            Utility.SafePostEvent(GiftCellOpenSure, _gift.GiftId, _gift);
            if (_flyItemCor != null)
            {
                Utility.UtilityStopCoroutine(_flyItemCor);
            }

            _flyItemCor = Utility.UtilityStartCoroutine(DelayFly());
        }

        private IEnumerator DelayFly()
        {
            // The particle plays for half a second before it is destroyed and the flights start.
            yield return new WaitForSeconds(0.5f);
            Destroy(_openParticle.gameObject);
            Vector2 startPoint;
            // Converts the item slot's world position to screen space through the canvas camera,
            // then to a local point in PveViewTransform, so the start and end points share one
            // space.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(
                AllianceGiftView.PveViewTransform,
                AllianceGiftView.MainCanvas.worldCamera.WorldToScreenPoint(ItemPrefab.transform.position),
                AllianceGiftView.MainCanvas.worldCamera,
                out startPoint);
            Vector2 endPoint;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(
                AllianceGiftView.PveViewTransform,
                AllianceGiftView.MainCanvas.worldCamera.WorldToScreenPoint(Singleton<FlyUiTransCtrl>.Instance.BagUi
                    .transform.position),
                AllianceGiftView.MainCanvas.worldCamera,
                out endPoint);
            // The first reward flies from the item slot to the bag icon.
            Singleton<FlyUiTransCtrl>.Instance.SetNewFlyUi(startPoint, endPoint, _gift.Rewards[0], string.Empty);
            // Uses KeyEXP > 0, while SetData shows the energy label for any nonzero value, so a
            // negative value shows the label but starts no flight.
            if (_gdsGiftData.KeyEXP > 0)
            {
                Vector2 keyStartPoint;
                RectTransformUtility.ScreenPointToLocalPointInRectangle(
                    AllianceGiftView.PveViewTransform,
                    AllianceGiftView.MainCanvas.worldCamera.WorldToScreenPoint(AddEnergyObject.transform.position),
                    AllianceGiftView.MainCanvas.worldCamera,
                    out keyStartPoint);
                Vector2 keyEndPoint;
                RectTransformUtility.ScreenPointToLocalPointInRectangle(
                    AllianceGiftView.PveViewTransform,
                    AllianceGiftView.MainCanvas.worldCamera.WorldToScreenPoint(AllianceGiftView.KeyTrans.position),
                    AllianceGiftView.MainCanvas.worldCamera,
                    out keyEndPoint);
                // The key flight passes no reward, only an asset name.
                Singleton<FlyUiTransCtrl>.Instance.SetNewFlyUi(keyStartPoint, keyEndPoint, null,
                    "alliance_gift_key");
            }
        }
    }
}
