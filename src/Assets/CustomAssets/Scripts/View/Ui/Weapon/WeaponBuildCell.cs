/*
 * Drives one slot of the weapon build queue list. SetData shows exactly one of four groups
 * (locked, free, building, complete) according to the slot's status; for building and complete
 * slots it also looks up the queue entry in the player's WeaponBuildQueueDic and the weapon config
 * for its name and icon. While a slot is building, Update recomputes the progress bar and
 * remaining time every frame. When the time runs out, Update marks the slot complete in
 * WeaponHelpManager and in the player data. Queue updates broadcast through EventHelper are
 * filtered by position, mapped to a display status and re-rendered through SetData. The add,
 * speed-up and get buttons respectively raise a shared static event, open the item window, or send
 * a get request.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.WeaponHelpManger;
using Assets.CustomAssets.Scripts.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using System;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Weapon
{
    public class WeaponBuildCell : MonoBehaviour
    {
        /// <summary>
        /// Static, so one event is shared by every cell. It carries no argument, so listeners such
        /// as WeaponBuildView learn which slot was clicked only through
        /// WeaponHelpManager.SelectedPositonId, which is set just before the event is raised.
        /// </summary>
        public static Action OnAddClickAction;

        [SerializeField]
        protected Text NameText;
        [SerializeField]
        protected Image WeaponImage;

        #region Locked
        [SerializeField]
        protected GameObject LockedGroup;
        [SerializeField]
        protected Text LockedTipsText;
        #endregion

        #region Enable
        [SerializeField]
        protected GameObject EnableGroup;
        [SerializeField]
        protected Button AddWeaponBtn;
        [SerializeField]
        protected Text AddWeaponTipsText;
        #endregion

        #region Working
        [SerializeField]
        protected GameObject WorkingGroup;
        [SerializeField]
        protected Button SpeedBtn;
        [SerializeField]
        protected Text SpeedBtnText;
        [SerializeField]
        protected Text BuildTimeText;
        [SerializeField]
        protected Slider TimeBarSlider;
        #endregion

        [SerializeField]
        protected GameObject GetWeaponGroup;
        [SerializeField]
        protected Button GetBtn;
        [SerializeField]
        protected Text GetBtnText;
        [SerializeField]
        protected Text GetTipsText;

        private WeaponBuildDisplay _weaponQueue;
        /// <summary>
        /// Set only by the building and complete branches of SetData. Update returns early while it
        /// is null.
        /// </summary>
        private WeaponBuildQueue _queueInfo;

        void Start()
        {
            // The bar starts empty and only moves once Update runs for a building slot.
            TimeBarSlider.value = 0;
            AddWeaponTipsText.text = LangUtil.GetString("UI_WeaponBuild_Add");
            SpeedBtnText.text = string.Empty;
            GetBtnText.text = LangUtil.GetString("UI_WeaponBuild_GetBtn");
            GetTipsText.text = LangUtil.GetString("UI_WeaponBuild_GetTips");
        }

        void OnEnable()
        {
            // Pairs with OnDisable so that re-enabling a cell does not add duplicate listeners.
            // Unity calls OnDisable before it destroys an object, so a cell destroyed by a list
            // rebuild also leaves the static queue-update event.
            AddWeaponBtn.onClick.AddListener(OnAddWeaponBtnClick);
            SpeedBtn.onClick.AddListener(OnSpeedBtnClick);
            GetBtn.onClick.AddListener(OnGetBtnClick);
            EventHelper.WeaponBuildQueueUpdateAction += OnWeaponBuildQueueUpdateAction;
        }

        void OnDisable()
        {
            AddWeaponBtn.onClick.RemoveListener(OnAddWeaponBtnClick);
            SpeedBtn.onClick.RemoveListener(OnSpeedBtnClick);
            GetBtn.onClick.RemoveListener(OnGetBtnClick);
            EventHelper.WeaponBuildQueueUpdateAction -= OnWeaponBuildQueueUpdateAction;
        }

        /// <summary>
        /// weaponQueue must not be null. For the building and complete statuses, its QueueId must
        /// be a key of WeaponBuildQueueDic, because the dictionary indexer throws on a missing key.
        /// </summary>
        public void SetData(WeaponBuildDisplay weaponQueue)
        {
            _weaponQueue = weaponQueue;
            // The default title is built from the slot's DisplayId. The building and complete
            // branches replace it with the weapon's localized name.
            NameText.text = LangUtil.GetString("UI_WeaponBuild_QueueTitle", _weaponQueue.DisplayId.ToString());

            // Everything is hidden first, so a reused cell never keeps a group from its previous
            // status. A status not handled by the switch leaves every group hidden.
            WeaponImage.gameObject.SetActive(false);
            LockedGroup.gameObject.SetActive(false);
            EnableGroup.gameObject.SetActive(false);
            WorkingGroup.gameObject.SetActive(false);
            GetWeaponGroup.gameObject.SetActive(false);

            switch (_weaponQueue.Status)
            {
                case WeaponBuildStatus.WeaponBuildLocked:
                    LockedGroup.gameObject.SetActive(true);
                    LockedTipsText.text = LangUtil.GetString("UI_WeaponBuild_Unlocked", _weaponQueue.NeedLevel.ToString());
                    break;
                case WeaponBuildStatus.WeaponBuildEnable:
                    EnableGroup.gameObject.SetActive(true);
                    break;
                case WeaponBuildStatus.WeaponBuildBuilding:
                    WeaponImage.gameObject.SetActive(true);
                    _queueInfo = PlayerModel.PlayerData.WeaponBuildQueueDic[_weaponQueue.QueueId];
                    WeaponBasic weaponBasic = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(_queueInfo.WeaponConfigId);
                    NameText.text = LangUtil.GetString(weaponBasic.Name);
                    WorkingGroup.gameObject.SetActive(true);
                    WeaponImage.sprite = CODUtil.GetWeaponSpriteByName(weaponBasic.IconName);
                    // Update is called directly so the bar and the remaining time are correct on
                    // the first frame, instead of blank until Unity's next Update.
                    Update();
                    break;
                case WeaponBuildStatus.WeaponBuildComplete:
                    WeaponImage.gameObject.SetActive(true);
                    _queueInfo = PlayerModel.PlayerData.WeaponBuildQueueDic[_weaponQueue.QueueId];
                    weaponBasic = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(_queueInfo.WeaponConfigId);
                    NameText.text = LangUtil.GetString(weaponBasic.Name);
                    GetWeaponGroup.gameObject.SetActive(true);
                    WeaponImage.sprite = CODUtil.GetWeaponSpriteByName(weaponBasic.IconName);
                    break;
            }
        }

        void OnAddWeaponBtnClick()
        {
            // This records which slot was clicked, because OnAddClickAction itself carries no
            // data.
            WeaponHelpManager.Instance.SelectedPositonId = _weaponQueue.DisplayId;
            Utility.SafePostEvent(OnAddClickAction);
        }

        void OnSpeedBtnClick()
        {
            // Only a building slot can be sped up.
            if (_weaponQueue.Status != WeaponBuildStatus.WeaponBuildBuilding)
                return;
            // The entry is read fresh from the player dictionary rather than from the cached
            // field.
            WeaponBuildQueue _queueInfo = PlayerModel.PlayerData.WeaponBuildQueueDic[_weaponQueue.QueueId];
            ItemSpeedOpen itemSpeedOpen = new ItemSpeedOpen();
            itemSpeedOpen.Id = _queueInfo.Id;
            itemSpeedOpen.Sender = SpeedUpSender.WeaponProduction;
            itemSpeedOpen.SpeedItemType = SpeedItemType.Weapon;
            itemSpeedOpen.ExchangeType = ExchangeType.ExchangeWeaponBuildTime;
            // The queue times use the same unit as Utility.GetServerTime. Dividing by 1000 and
            // casting to int gives the same coarser scale that Update works in.
            itemSpeedOpen.EndTime = (int)(_queueInfo.EndTime / 1000);
            itemSpeedOpen.StartTime = (int)(_queueInfo.StartTime / 1000);
            itemSpeedOpen.TotalTime = (int)(_queueInfo.TotalTime / 1000);
            SelectItemParam obj = new SelectItemParam();
            obj.SelectItemType = SelectItemType.SpeedItem;
            obj.CurrentSpeedData = itemSpeedOpen;
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, obj);
        }

        void OnGetBtnClick()
        {
            if (_weaponQueue.Status == WeaponBuildStatus.WeaponBuildComplete)
            {
                // The sound plays as soon as the request is sent, not after the server answers.
                AudioUtil.PlayAmbientEffect(AudioNameEnum.Ambient_Default_WeaponComplete.ToString());
                PlayerNetManager.ReqWeaponGet(_weaponQueue.QueueId);
            }
        }

        /// <summary>
        /// Unity calls this every frame, and SetData also calls it once. Only building slots are
        /// processed.
        /// </summary>
        void Update()
        {
            if (_weaponQueue.Status == WeaponBuildStatus.WeaponBuildBuilding)
            {
                if (_queueInfo == null)
                    return;
                // The end is the last sync time plus the time still left (TotalTime − PassTime).
                // The start is the end minus the full duration. Example: UpdateTime 100000,
                // TotalTime 60000, PassTime 20000 gives endTime 140 and startTime 80. At server
                // time 110000, pass is 30, left is 30 and the bar shows 0.5.
                long endTime = (_queueInfo.UpdateTime + _queueInfo.TotalTime - _queueInfo.PassTime) / 1000;
                long startTime = endTime - (_queueInfo.TotalTime / 1000);
                long difTime = Utility.GetServerTime() / 1000;
                // Capping the current time at the end keeps pass within total, so the remaining
                // time never goes negative and the bar never exceeds 1.
                if (difTime > endTime)
                    difTime = endTime;
                // _total is a float so that _pass / _total divides in floating point rather than
                // in integers.
                float _total = endTime - startTime;
                long _pass = difTime - startTime;
                int _leftSecond = (int)(_total - _pass);
                float value = 0;
                // A zero-length build leaves the bar at 0 instead of dividing by zero.
                if (_total > 0)
                    value = _pass / _total;
                TimeBarSlider.value = Mathf.Clamp(value, 0, 1);
                BuildTimeText.text = CommonUtils.SecondToString(_leftSecond);

                // Completion is applied locally only for a positive duration. Once the status
                // becomes complete, the outer check stops this block from running again.
                if (_total > 0 && _leftSecond <= 0)
                {
                    // The slot display, the queue entry's status and the player's stored queue
                    // info are all updated, so other readers of WeaponHelpManager and PlayerData
                    // see the slot as complete.
                    _weaponQueue.Status = WeaponBuildStatus.WeaponBuildComplete;
                    WeaponHelpManager.Instance.UpdateBuildListDisplay(_weaponQueue);
                    _queueInfo.Status = WeaponBuildQueue.Types.WeaponBuildQueueStatus.BuildComplete;
                    PlayerModel.PlayerData.UpdateWeaponBuildQueueInfo(_queueInfo);
                }
            }
        }

        /// <summary>
        /// Every cell receives every queue update, so a cell ignores any update whose PositionIndex
        /// is not its own DisplayId.
        /// </summary>
        void OnWeaponBuildQueueUpdateAction(WeaponBuildQueue buildQueue)
        {
            if (buildQueue.PositionIndex != _weaponQueue.DisplayId)
                return;
            // The slot takes the server's queue id before its status is worked out. Only the final
            // else branch clears it again.
            _weaponQueue.QueueId = buildQueue.Id;
            if (buildQueue.Status == WeaponBuildQueue.Types.WeaponBuildQueueStatus.BuildComplete)
            {
                // A complete entry that is no longer in the player's dictionary makes the slot
                // free again. A complete entry that is still present leaves the current display
                // status unchanged.
                if (!PlayerModel.PlayerData.WeaponBuildQueueDic.ContainsKey(buildQueue.Id))
                {
                    _weaponQueue.Status = WeaponBuildStatus.WeaponBuildEnable;
                }
            }
            else
            {
                // An entry still marked building whose EndTime has already passed the server time
                // is treated as complete. This changes the incoming object itself.
                if (buildQueue.Status == WeaponBuildQueue.Types.WeaponBuildQueueStatus.Building && buildQueue.EndTime < Utility.GetServerTime())
                {
                    buildQueue.Status = WeaponBuildQueue.Types.WeaponBuildQueueStatus.BuildComplete;
                }
                if (buildQueue.Status == WeaponBuildQueue.Types.WeaponBuildQueueStatus.Building)
                {
                    _weaponQueue.Status = WeaponBuildStatus.WeaponBuildBuilding;
                }
                else if (buildQueue.Status == WeaponBuildQueue.Types.WeaponBuildQueueStatus.BuildComplete)
                {
                    _weaponQueue.Status = WeaponBuildStatus.WeaponBuildComplete;
                }
                else
                {
                    // Any other server status frees the slot and resets QueueId to 0.
                    _weaponQueue.Status = WeaponBuildStatus.WeaponBuildEnable;
                    _weaponQueue.QueueId = 0;
                }
            }
            // The cell is re-rendered from the updated display data.
            SetData(_weaponQueue);
        }
    }
}
