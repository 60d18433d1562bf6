/*
 * Renders one slot of a bag or reward grid as Unity UI: a rarity frame, an icon, a quantity badge,
 * a secondary label, a name, a NEW badge and an optional checkbox. Callers place it with SetIndex
 * and fill it through one of the SetData overloads. SetData(ItemAgent) stores the agent first and
 * then dispatches by RewardType to typed overloads, which read config tables through GdsManager.
 * Taps clear the agent's new flag and raise the static ItemClick, and checkbox changes are written
 * back into the agent and broadcast. Press-and-hold tips and drag forwarding to a ScrollRect come
 * from static PointerResponser events, which SetPointerResponser subscribes and OnDestroy removes;
 * ENABLE_LOG is defined for this file only.
 */
#define ENABLE_LOG

using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.Ui.Campaign;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    /// <summary>
    /// The events declared here are static, so every live cell raises the same delegates and a
    /// handler hears all cells; the line and index arguments are what identify the source cell.
    /// </summary>
    public class ItemRect : MonoBehaviour
    {
        /// <summary>
        /// int: index line
        /// int: index
        /// ItemAgent: data
        /// </summary>
        public static Action<int, int, ItemAgent> ItemClick;

        /// <summary>
        /// Posted from OnToggleChanged with no arguments, after the agent's IsSelectedCheckBox is
        /// updated, so listeners must re-read the agents to learn the current selection.
        /// </summary>
        public static Action CheckBoxClick;
        /// <summary>
        /// Arguments are (rareType, isOn, type) as read by SetCheckBox(int, bool, int): type is
        /// compared with the agent's RewardType cast to int, and rareType -1 matches any rarity.
        /// Every enabled cell that has a CheckBox subscribes, so a single invoke can toggle many
        /// cells.
        /// </summary>
        public static Action<int, bool, int> CheckBoxRareTypeClick;

        /// <summary>
        /// Made clickable in Start only when SetItemInfoData supplied an agent before that point;
        /// otherwise its Image stops receiving raycasts.
        /// </summary>
        [SerializeField]
        protected Button ItemInfoBtn;
        /// <summary>
        /// Rarity frame; Start switches its Image type between Sliced and Simple according to the
        /// cell's size.
        /// </summary>
        [SerializeField]
        protected Image RareBoard;
        [SerializeField]
        protected Image RareTextBoard;
        [SerializeField]
        protected Image SelectImg;
        [SerializeField]
        protected Image NewImg;
        [SerializeField]
        protected Image GoodsImg;
        /// <summary>
        /// Quantity text; SetNum and SetNumShow toggle its parent object, so the text is expected
        /// to sit inside the badge container it shows and hides.
        /// </summary>
        [SerializeField]
        protected Text NumText;
        /// <summary>
        /// Secondary label: a weapon level such as "+3", an effect value from item config, or
        /// empty; its color follows rarity in most overloads.
        /// </summary>
        [SerializeField]
        protected Text CountText;
        [SerializeField]
        protected Text NameText;
        [SerializeField]
        protected Button Btn;
        /// <summary>
        /// Root of the slot content; typed SetData overloads hide it when given null and show it
        /// otherwise.
        /// </summary>
        [SerializeField]
        protected GameObject Box;
        /// <summary>
        /// When assigned, a press shows this inline tip; when null, the shared tips view from
        /// CommonViewUtil is used instead.
        /// </summary>
        [SerializeField]
        protected RewardInfoTipView RewardTip;
        /// <summary>
        /// The pointer events are static, so handlers compare the sending responser with this field
        /// to react only to presses on this cell.
        /// </summary>
        [SerializeField]
        protected PointerResponser Responser;
        /// <summary>
        /// If left unassigned, none of the checkbox subscriptions in OnEnable and OnDisable are
        /// made.
        /// </summary>
        [SerializeField]
        protected Toggle CheckBox;

        /// <summary>
        /// Position set by SetIndex and sent with ItemClick; when both values are zero, Start also
        /// runs InitData.
        /// </summary>
        private int _line;
        private int _index;
        /// <summary>
        /// The agent from SetData(ItemAgent); InitData, the checkbox methods and the parameterless
        /// SetWeaponData and SetWeaponPartData read this field rather than their own arguments.
        /// </summary>
        private ItemAgent _currentData;
        /// <summary>
        /// Read only in Start, so SetItemInfoData has to be called before the cell's first frame
        /// for the info button to work.
        /// </summary>
        private ItemAgent _currentInfoData;
        /// <summary>
        /// _item and _count are stored by SetData(Item, int) so a later press can show the same
        /// item and required count in the tip.
        /// </summary>
        private Item _item;
        private int _count;
        /// <summary>
        /// _reward and _gift are kept only for the press tips and for GetRewardInfo.
        /// </summary>
        private RewardInfo _reward;
        private PBAllianceGiftCommon _gift;
        /// <summary>
        /// Target of drag forwarding; while it is null, drags on this cell are dropped.
        /// </summary>
        private ScrollRect _scrollRect;
        /// <summary>
        /// True only while this cell has opened the shared tips view, so OnDisable knows whether it
        /// must close it.
        /// </summary>
        private bool _isShowingTips = false;

        /// <summary>
        /// Returns the ItemRect component that CODUtil.AddChildUI gives for the name "ItemRect"
        /// under the given transform.
        /// </summary>
        public static ItemRect Create(Transform transform)
        {
            return CODUtil.AddChildUI<ItemRect>("ItemRect", transform);
        }

        /// <summary>
        /// Start runs once, on the first frame after the cell is enabled, so every choice made here
        /// uses whatever data was set before that frame; data set afterwards does not rewire the
        /// info button.
        /// </summary>
        void Start()
        {
            if (ItemInfoBtn != null)
            {
                if (_currentInfoData == null)
                {
                    // Disabling raycasts lets taps pass through the info button to whatever is
                    // beneath it when there is no info to show.
                    ItemInfoBtn.GetComponent<Image>().raycastTarget = false;
                }
                else
                {
                    ItemInfoBtn.onClick.AddListener(OnItemInfoBtnClick);
                    ItemInfoBtn.GetComponent<Image>().raycastTarget = true;
                }
            }

            if (Btn != null)
            {
                Btn.onClick.AddListener(OnBtnClick);
            }

            if (_line == 0 && _index == 0)
            {
                InitData();
            }

            if (_currentData != null && _currentData.ItemData != null)
            {
                // Names the GameObject after the item id, so an item with Id 1001 becomes a child
                // named "1001".
                transform.name = _currentData.ItemData.Id.ToString();
            }

            if (RareBoard != null)
            {
                RectTransform rect = gameObject.GetComponent<RectTransform>();
                // Either side of 256 or more selects Sliced, so a 300 by 120 cell is sliced
                // because its width reaches the limit; a 200 by 200 cell stays Simple.
                if (rect.sizeDelta.x >= 256 || rect.sizeDelta.y >= 256)
                {
                    RareBoard.type = Image.Type.Sliced;
                }
                else
                {
                    RareBoard.type = Image.Type.Simple;
                }
            }
        }

        /// <summary>
        /// Each subscription here is matched by one removal in OnDisable, so disable and enable
        /// cycles do not pile up handlers.
        /// </summary>
        void OnEnable()
        {
            if (CheckBox != null)
            {
                // The backpack-wide checkbox action makes this cell re-read its agent's checkbox
                // state.
                EventHelper.BackPackCheckBoxAction += ShowCheckBox;
            }

            if (CheckBox != null)
            {
                CheckBoxRareTypeClick += SetCheckBox;
            }

            if (CheckBox != null)
            {
                CheckBox.onValueChanged.AddListener(OnToggleChanged);
            }
        }

        void OnDisable()
        {
            if (CheckBox != null)
            {
                EventHelper.BackPackCheckBoxAction -= ShowCheckBox;
            }

            if (CheckBox != null)
            {
                CheckBoxRareTypeClick -= SetCheckBox;
            }

            if (CheckBox != null)
            {
                CheckBox.onValueChanged.RemoveListener(OnToggleChanged);
            }

            // Closes the shared tips view if this cell opened it, so the view does not remain when
            // the cell is hidden in the middle of a press.
            if (_isShowingTips)
            {
                _isShowingTips = false;
                CommonViewUtil.CloseItemTipsView();
            }
        }

        void OnBtnClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            InitData();
        }

        /// <summary>
        /// For Item, Weapon, OutBuilding and Parts agents, a new flag of 1 is cleared to 0 and the
        /// cell re-renders through the typed SetData so the NEW badge disappears. ItemClick is then
        /// raised whether or not the flag changed. A null agent, and any other type including
        /// GeneralEquipment, returns before ItemClick is raised.
        /// </summary>
        void InitData()
        {
            if (_currentData == null)
            {
                return;
            }

            switch (_currentData.Type)
            {
                case RewardType.Item:
                    if (_currentData.ItemData.IsNew == 1)
                    {
                        _currentData.ItemData.IsNew = 0;
                        SetData(_currentData.ItemData);
                    }

                    break;
                case RewardType.Weapon:
                    if (_currentData.WeaponData.IsNew == 1)
                    {
                        _currentData.WeaponData.IsNew = 0;
                        SetData(_currentData.WeaponData);
                    }

                    break;

                case RewardType.OutBuilding:

                    if (_currentData.OutBuildingData.IsNew == 1)
                    {
                        _currentData.OutBuildingData.IsNew = 0;
                        SetData(_currentData.OutBuildingData);
                    }

                    break;

                case RewardType.Parts:

                    // Only the Parts branch tests its payload for null before reading IsNew.
                    if (_currentData.WeaponPartData != null && _currentData.WeaponPartData.IsNew == 1)
                    {
                        _currentData.WeaponPartData.IsNew = 0;
                        SetData(_currentData.WeaponPartData);
                    }

                    break;

                default:
                    return;
            }

            Utility.SafePostEvent<int, int, ItemAgent>(ItemClick, _line, _index, _currentData);
        }

        /// <summary>
        /// Opens TaskItemInfoView as a popup with the agent from SetItemInfoData; without that
        /// agent, the click only plays the sound.
        /// </summary>
        void OnItemInfoBtnClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            if (_currentInfoData != null)
            {
                CODWindowManager.Instance.Open(UiViewEnum.TaskItemInfoView, _currentInfoData, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            }
        }

        public void SetIndex(int line, int index)
        {
            _line = line;
            _index = index;
        }

        /// <summary>
        /// Greys each assigned image through UiEffectTool and recolors the texts. CountText gets a
        /// lighter grey of 0.76 per channel, compared with Color.gray's 0.5.
        /// </summary>
        public void SetGray()
        {
            if (RareBoard != null)
            {
                UiEffectTool.SetImageGray(RareBoard, true);
            }
            if (RareTextBoard != null)
            {
                UiEffectTool.SetImageGray(RareTextBoard, true);
            }
            if (SelectImg != null)
            {
                UiEffectTool.SetImageGray(SelectImg, true);
            }
            if (NewImg != null)
            {
                UiEffectTool.SetImageGray(NewImg, true);
            }
            if (GoodsImg != null)
            {
                UiEffectTool.SetImageGray(GoodsImg, true);
            }
            if (NumText != null)
            {
                NumText.color = Color.gray;
            }
            if (CountText != null)
            {
                CountText.color = new Color(0.76f, 0.76f, 0.76f);
            }
            if (NameText != null)
            {
                NameText.color = Color.gray;
            }
        }

        /// <summary>
        /// The agent is stored before dispatch because the Weapon and Parts overloads draw through
        /// SetWeaponData and SetWeaponPartData, which read _currentData rather than their
        /// parameter. GeneralEquipment reuses ItemData but goes through SetEquipData, which uses
        /// the equipment table. Any other type leaves the widgets as they were, but the checkbox is
        /// still refreshed.
        /// </summary>
        public void SetData(ItemAgent ia)
        {
            _currentData = ia;
            switch (ia.Type)
            {
                case RewardType.Item:
                    SetData(ia.ItemData);
                    break;
                case RewardType.GeneralEquipment:
                    SetEquipData(ia.ItemData);
                    break;
                case RewardType.Weapon:
                    SetData(ia.WeaponData);
                    break;
                case RewardType.OutBuilding:
                    SetData(ia.OutBuildingData);
                    break;
                case RewardType.Parts:
                    SetData(ia.WeaponPartData);
                    break;
            }

            // Runs after rendering so the checkbox's visibility and state follow the agent that
            // was just stored.
            ShowCheckBox();
        }

        /// <summary>
        /// An outbuilding always counts as one, so SetNum(1) hides the quantity badge. Rarity and
        /// icon come from the GdsOutbuildings row for ConfigId, and the secondary label is cleared.
        /// </summary>
        public virtual void SetData(OutBuildingInfo obi)
        {
            if (obi == null)
            {
                if (Box != null)
                {
                    Box.SetActive(false);
                }
            }
            else
            {
                if (Box != null)
                {
                    Box.SetActive(true);
                }

                SetNum(1);
                SetNew(obi.IsNew == 1);

                var gds = GdsManager.Instance.GetGds<GdsOutbuildings>();
                Outbuildings item = gds.GetItemById(obi.ConfigId);

                if (Box != null)
                {
                    Box.SetActive(true);
                }

                if (RareBoard != null)
                {
                    RareBoard.sprite = CODUtil.GetSpriteByRare(item.Rare);
                }

                if (GoodsImg != null)
                {
                    GoodsImg.sprite = CODUtil.GetSpriteByName(item.Icon, CODUtil.DefaultItemIcon);
                }

                if (CountText != null)
                {
                    CountText.text = string.Empty;
                }
            }
        }

        /// <summary>
        /// The quantity comes from WeaponPartNum, but the frame and icon come from
        /// SetWeaponPartData(), which reads _currentData.WeaponPartData. The agent therefore has to
        /// be stored already, as SetData(ItemAgent) does.
        /// </summary>
        public virtual void SetData(WeaponPartInfo wp)
        {
            if (wp == null)
            {
                if (Box != null)
                {
                    Box.SetActive(false);
                }
            }
            else
            {
                if (Box != null)
                {
                    Box.SetActive(true);
                }

                SetNum(wp.WeaponPartNum);
                SetNew(wp.IsNew == 1);

                SetWeaponPartData();
            }
        }

        /// <summary>
        /// Same flow as SetData(ProtoItem), except that ItemId is resolved in the general-equipment
        /// table through SetEquipmentId.
        /// </summary>
        public virtual void SetEquipData(ProtoItem item)
        {
            if (item == null)
            {
                if (Box != null)
                {
                    Box.SetActive(false);
                }
            }
            else
            {
                if (Box != null)
                {
                    Box.SetActive(true);
                }

                SetNum(item.Count);
                SetNew(item.IsNew == 1);

                SetEquipmentId(item.ItemId);
            }
        }

        /// <summary>
        /// Count and new flag come from the proto record; the frame, icon, name and secondary label
        /// are resolved from the item table through SetItemId.
        /// </summary>
        public virtual void SetData(ProtoItem item)
        {
            if (item == null)
            {
                if (Box != null)
                {
                    Box.SetActive(false);
                }
            }
            else
            {
                if (Box != null)
                {
                    Box.SetActive(true);
                }

                SetNum(item.Count);
                SetNew(item.IsNew == 1);

                SetItemId(item.ItemId);
            }
        }

        /// <summary>
        /// Shows owned against required as "owned/required". The owned number is read from
        /// PlayerModel by config id. For example, owning 3 of 5 shows "3/5" in red, owning 5 of 5
        /// shows "5/5" in white, and 0 of 0 hides the text.
        /// </summary>
        public virtual void SetData(Item item, int count)
        {
            if (item == null)
            {
                if (Box != null)
                {
                    Box.SetActive(false);
                }
            }
            else
            {
                _item = item;
                _count = count;
                if (Box != null)
                {
                    Box.SetActive(true);
                }

                // The owned count is looked up live each time, so the text reflects the player's
                // inventory at the moment SetData is called.
                int num = PlayerModel.PlayerData.GetItemNumByCgfId(item.Id);

                if (NumText)
                {
                    if (num == 0 && count == 0)
                    {
                        NumText.gameObject.SetActive(false);
                    }
                    else
                    {
                        NumText.gameObject.SetActive(true);
                    }

                    NumText.text = string.Format("{0}/{1}", num, count);
                    if (num < count)
                    {
                        NumText.color = Color.red;
                    }
                    else
                    {
                        NumText.color = Color.white;
                    }
                }

                if (RareBoard != null)
                {
                    RareBoard.sprite = CODUtil.GetSpriteByRare(item.Rare);
                }

                if (CountText != null)
                {
                    CountText.text = string.Empty;
                }

                if (CountText != null)
                {
                    CountText.color = CODUtil.GetColorByRare(item.Rare);
                }

                if (NameText != null)
                {
                    NameText.text = LangUtil.GetString(item.Name);
                }

                if (GoodsImg != null)
                {
                    GoodsImg.sprite = CODUtil.GetSpriteByName(item.Icon, CODUtil.DefaultItemIcon);
                }
            }
        }

        /// <summary>
        /// A weapon is shown with a count of one, which hides the badge. The frame, level label and
        /// icon come from SetWeaponData(), which reads the stored agent.
        /// </summary>
        public virtual void SetData(WeaponInfo wi)
        {
            if (wi == null)
            {
                if (Box != null)
                {
                    Box.SetActive(false);
                }
            }
            else
            {
                if (Box != null)
                {
                    Box.SetActive(true);
                }

                SetNum(1);
                SetNew(wi.IsNew == 1);

                SetWeaponData();
            }
        }

        /// <summary>
        /// Stores the reward for tips, clears the secondary label, then fills the cell by
        /// RewardType and sets the quantity. A missing weapon or part config returns early, which
        /// skips the closing SetNew(false) and leaves the NEW badge as it was.
        /// </summary>
        public virtual void SetData(RewardInfo reward)
        {
            if (reward != null)
            {
                _reward = reward;
            }
            if (CountText != null)
            {
                CountText.text = string.Empty;
            }
            switch (reward.RewardType)
            {
                case RewardType.PlayerExp:
                    if (GoodsImg != null)
                    {
                        GoodsImg.sprite = CODUtil.GetPlayerExpIcon();
                    }

                    SetNum(reward.Value);
                    break;
                case RewardType.Item:
                    SetItemId(reward.Id);
                    SetNum(reward.Value);
                    break;
                case RewardType.Resource:
                    SetResourceId(reward.Id);
                    SetNum(reward.Value);
                    break;
                case RewardType.Weapon:
                    // Weapon rewards resolve in two steps: the reward id selects a WeaponDrop row,
                    // and its WeaponId selects the WeaponBasic row that supplies the icon.
                    var gds_w = GdsManager.Instance.GetGds<GdsWeaponDrop>();
                    WeaponDrop weaponDrop = gds_w.GetItemById(reward.Id);
                    if (weaponDrop == null)
                    {
                        return;
                    }

                    var gds_wb = GdsManager.Instance.GetGds<GdsWeaponBasic>();
                    WeaponBasic weaponBasic = gds_wb.GetItemById(weaponDrop.WeaponId);
                    if (weaponBasic == null)
                    {
                        return;
                    }

                    // Weapon rewards always use the rarity-1 frame and color, whatever rarity the
                    // weapon has in its config.
                    int rare = 1;

                    if (Box != null)
                    {
                        Box.SetActive(true);
                    }

                    if (RareBoard != null)
                    {
                        RareBoard.sprite = CODUtil.GetSpriteByRare(rare);
                    }

                    if (CountText != null)
                    {
                        CountText.color = CODUtil.GetColorByRare(rare);
                    }

                    if (GoodsImg != null)
                    {
                        GoodsImg.sprite = CODUtil.GetWeaponSpriteByName(weaponBasic.IconName);
                    }

                    SetNum(reward.Value);
                    break;
                case RewardType.Hero:
                    SetHeroListId(reward.Id);
                    SetNum(reward.Value);
                    break;
                case RewardType.Parts:
                    // The quantity is set before the config lookup, so it still shows when the
                    // part id is missing from the table.
                    SetNum(reward.Value);
                    var gds = GdsManager.Instance.GetGds<GdsWeaponParts>();
                    WeaponParts wp = gds.GetItemById(reward.Id);
                    if (wp == null)
                    {
                        return;
                    }

                    int rareParts = wp.Rare;

                    if (Box != null)
                    {
                        Box.SetActive(true);
                    }

                    if (RareBoard != null)
                    {
                        RareBoard.sprite = CODUtil.GetSpriteByRare(rareParts);
                    }

                    if (CountText != null)
                    {
                        CountText.text = string.Empty;
                    }

                    if (CountText != null)
                    {
                        CountText.color = CODUtil.GetColorByRare(rareParts);
                    }

                    if (GoodsImg != null)
                    {
                        GoodsImg.sprite = CODUtil.GetSpriteByName(wp.IconName, CODUtil.DefaultItemIcon);
                    }

                    break;

                case RewardType.Activityresource:
                    SetActivityItemId(reward.Id);
                    SetNum(reward.Value);
                    break;
                default:
                    // An unsupported type only logs; the cell keeps its earlier visuals and still
                    // reaches SetNew(false).
                    EDebug.LogError("Don't support this type of RewardType. " + reward.RewardType);
                    break;
            }
            SetNew(false);
        }

        /// <summary>
        /// Draws an alliance gift from its config row, using Quality as the rarity. The gift is
        /// stored before the lookup so that tips can use it even when the row is missing. The
        /// quantity badge container and the NEW badge are hidden.
        /// </summary>
        public virtual void SetData(PBAllianceGiftCommon gift)
        {
            _gift = gift;

            var gds = GdsManager.Instance.GetGds<GdsAllianceGiftsCommon>();
            AllianceGiftsCommon item = gds.GetItemById(gift.ConfigId);
            if (item == null)
            {
                EDebug.LogError(string.Format("不存在id为{0}的礼物", gift.ConfigId));
                return;
            }

            if (GoodsImg != null)
            {
                GoodsImg.sprite = CODUtil.GetSpriteByName(item.GiftIco);
            }

            if (RareBoard != null)
            {
                RareBoard.sprite = CODUtil.GetSpriteByRare(item.Quality);
            }

            if (CountText != null)
            {
                CountText.text = string.Empty;
            }

            if (NumText != null)
            {
                NumText.transform.parent.gameObject.SetActive(false);
            }

            if (NewImg != null)
            {
                NewImg.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Has an effect only if called before Start, because Start reads this value once when it
        /// wires the info button.
        /// </summary>
        public void SetItemInfoData(ItemAgent itemInfo)
        {
            _currentInfoData = itemInfo;
        }

        /// <summary>
        /// Returns the proto item of the agent stored by SetData(ItemAgent), which must have been
        /// called first.
        /// </summary>
        public ProtoItem GetData()
        {
            return _currentData.ItemData;
        }

        public WeaponInfo GetWeapon()
        {
            return _currentData.WeaponData;
        }

        public int GetIndex()
        {
            return _index;
        }

        /// <summary>
        /// The NEW badge's visibility follows the value directly; the overloads pass IsNew == 1 or
        /// false.
        /// </summary>
        public void SetNew(bool value)
        {
            if (NewImg != null)
            {
                NewImg.gameObject.SetActive(value);
            }
        }

        public void SetSelect(bool value)
        {
            if (SelectImg != null)
            {
                SelectImg.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// "n0" adds group separators and no decimals using the current culture, so 12345 shows as
        /// "12,345" under en-US. A count of 1 hides the badge and a count above 1 shows it. Zero or
        /// a negative number changes only the text and leaves the badge's visibility as it was.
        /// </summary>
        public virtual void SetNum(int num)
        {
            if (NumText != null)
            {
                NumText.text = num.ToString("n0");
            }
            if (num == 1)
            {
                SetNumShow(false);
            }
            else if (num > 1)
            {
                SetNumShow(true);
            }
        }

        /// <summary>
        /// Writes an "x"-prefixed count such as "x1,500" for 1500, without touching the badge's
        /// visibility.
        /// </summary>
        public void SetRewardNum(int num)
        {
            if (NumText != null)
            {
                NumText.text = string.Format("x{0:n0}", num);
            }
        }

        public void SetRewardTip(RewardInfoTipView tip)
        {
            RewardTip = tip;
        }

        /// <summary>
        /// Toggles the parent rather than the text itself, so the badge background appears and
        /// disappears with the number.
        /// </summary>
        void SetNumShow(bool value)
        {
            if (NumText != null)
            {
                NumText.transform.parent.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Every subscribed cell receives each press, so the responser comparison keeps only this
        /// cell's presses. With an inline tip, a stored Item takes priority over a stored
        /// RewardInfo, and with neither the press does nothing. Without an inline tip, the shared
        /// view receives the item, reward and gift, and _isShowingTips records that this cell
        /// opened it.
        /// </summary>
        private void OnPointDown(PointerResponser arg1, PointerEventData arg2)
        {
            if (arg1 == Responser)
            {
                if (RewardTip != null)
                {
                    if (_item != null)
                    {
                        RewardTip.SetData(_item, _count);
                    }
                    else if (_reward != null)
                    {
                        RewardTip.SetData(_reward);
                    }
                    else
                    {
                        return;
                    }

                    RewardTip.gameObject.SetActive(true);
                }
                else
                {
                    _isShowingTips = true;
                    CommonViewUtil.ShowItemTipsView(_item, _reward, _gift);
                }
            }
        }

        /// <summary>
        /// The inline tip hides only for this cell's release, but the shared tips view is closed on
        /// any release reported by any subscribed responser.
        /// </summary>
        private void OnPointUp(PointerResponser arg1, PointerEventData arg2)
        {
            if (RewardTip != null && arg1 == Responser)
            {
                RewardTip.gameObject.SetActive(false);
            }
            _isShowingTips = false;
            CommonViewUtil.CloseItemTipsView();
        }

        /// <summary>
        /// Leaving the pointer area closes the shared tips view, so a tip ends when a press slides
        /// off the cell.
        /// </summary>
        private void OnPointExit(PointerResponser arg1, PointerEventData arg2)
        {
            _isShowingTips = false;
            CommonViewUtil.CloseItemTipsView();
        }

        /// <summary>
        /// The three drag handlers pass this cell's drag events on to the list set by
        /// SetScrollRect, so a drag that starts on the cell still scrolls the list; without a
        /// scroll rect they are ignored.
        /// </summary>
        private void OnBeginDrag(PointerResponser arg1, PointerEventData arg2)
        {
            if (arg1 == Responser && _scrollRect != null)
            {
                _scrollRect.OnBeginDrag(arg2);
            }
        }

        private void OnEndDrag(PointerResponser arg1, PointerEventData arg2)
        {
            if (arg1 == Responser && _scrollRect != null)
            {
                _scrollRect.OnEndDrag(arg2);
            }
        }

        private void OnDrag(PointerResponser arg1, PointerEventData arg2)
        {
            if (arg1 == Responser && _scrollRect != null)
            {
                _scrollRect.OnDrag(arg2);
            }
        }

        /// <summary>
        /// set ResourceReward Item
        /// </summary>
        /// <param name="id"></param>
        public void SetResourceId(int id)
        {
            // The Box is shown before the lookup, so an unknown id leaves the box visible with its
            // earlier content.
            if (Box != null)
            {
                Box.SetActive(true);
            }

            // Resource rewards take their name and icon from the RewardShowType table, always use
            // the rarity-1 frame, and clear the secondary label without changing its color.
            var gds = GdsManager.Instance.GetGds<GdsRewardShowType>();
            RewardShowType item = gds.GetItemById(id);
            if (item == null)
            {
                EDebug.Log("no item id =" + id);
                return;
            }

            if (NameText != null)
            {
                NameText.text = LangUtil.GetString(item.Name);
            }

            if (CountText != null)
            {
                CountText.text = string.Empty;
            }

            if (GoodsImg != null)
            {
                GoodsImg.sprite = CODUtil.GetSpriteByName(item.Icon, CODUtil.DefaultItemIcon);
            }

            if (RareBoard != null)
            {
                RareBoard.sprite = CODUtil.GetSpriteByRare(1);
            }
        }

        /// <summary>
        /// set EquipmentReward Item
        /// </summary>
        /// <param name="id"></param>
        public void SetEquipmentId(int id)
        {
            if (Box != null)
            {
                Box.SetActive(true);
            }

            // Equipment uses the GeneralEquipment table, the rarity-1 frame and an empty secondary
            // label, following the same steps as SetResourceId.
            var gds = GdsManager.Instance.GetGds<GdsGeneralEquipment>();
            GeneralEquipment item = gds.GetItemById(id);
            if (item == null)
            {
                EDebug.Log("no item id =" + id);
                return;
            }

            if (NameText != null)
            {
                NameText.text = LangUtil.GetString(item.Name);
            }

            if (CountText != null)
            {
                CountText.text = string.Empty;
            }

            if (GoodsImg != null)
            {
                GoodsImg.sprite = CODUtil.GetSpriteByName(item.Icon, CODUtil.DefaultItemIcon);
            }

            if (RareBoard != null)
            {
                RareBoard.sprite = CODUtil.GetSpriteByRare(1);
            }
        }

        /// <summary>
        /// set ItemReward Item
        /// </summary>
        /// <param name="id"></param>
        public virtual void SetItemId(int id)
        {
            if (Box != null)
            {
                Box.SetActive(true);
            }

            // Fills the frame, secondary label, name and icon from the item table; an unknown id
            // is logged and stops after the Box is shown.
            GdsItem gds = GdsManager.Instance.GetGds<GdsItem>();
            Item item = gds.GetItemById(id);
            if (item == null)
            {
                EDebug.Log("no item id =" + id);
                return;
            }

            if (RareBoard != null)
            {
                RareBoard.sprite = CODUtil.GetSpriteByRare(item.Rare);
            }

            if (!string.IsNullOrEmpty(item.Behavior))
            {
                // Enum.Parse matches the Behavior string against ItemBehavior member names and
                // throws ArgumentException when there is no match.
                switch ((ItemBehavior)Enum.Parse(typeof(ItemBehavior), item.Behavior))
                {
                    case ItemBehavior.ExpItem:
                    case ItemBehavior.VipExpItem:
                    case ItemBehavior.MachineComponentExpItem:
                        if (CountText != null)
                        {
                            // Experience-type items show their Param2 amount formatted by
                            // CommonUtils.Num_K.
                            CountText.text = CommonUtils.Num_K(item.Param2);
                        }

                        break;
                    case ItemBehavior.SpeedItem:
                        // Param2 == 1 makes Param3 a duration formatted by SpeedTimeToString; any
                        // other Param2 shows Param3 as a percentage, for example Param3 20 shows
                        // "+20%".
                        if (item.Param2 == 1)
                        {
                            if (CountText != null)
                            {
                                CountText.text = CODUtil.SpeedTimeToString(item.Param3);
                            }
                        }
                        else
                        {
                            if (CountText != null)
                            {
                                CountText.text = "+" + item.Param3 + "%";
                            }
                        }

                        break;
                    case ItemBehavior.ResourceItem:
                        if (CountText != null)
                        {
                            CountText.text = CommonUtils.Num_K(item.Param2);
                        }

                        break;
                    default:
                        if (CountText != null)
                        {
                            CountText.text = string.Empty;
                        }

                        break;
                }
            }
            else
            {
                if (CountText != null)
                {
                    CountText.text = string.Empty;
                }
            }
            // Applied after the switch, so every branch, including the empty-label ones, gets the
            // item's rarity color.
            if (CountText != null)
            {
                CountText.color = CODUtil.GetColorByRare(item.Rare);
            }

            if (NameText != null)
            {
                NameText.text = LangUtil.GetString(item.Name);
            }

            if (GoodsImg != null)
            {
                GoodsImg.sprite = CODUtil.GetSpriteByName(item.Icon, CODUtil.DefaultItemIcon);
            }
        }

        /// <summary>
        /// 活动代币
        /// </summary>
        /// <param name="id"></param>
        public void SetActivityItemId(int id)
        {
            if (Box != null)
            {
                Box.SetActive(true);
            }

            // Activity tokens set the name, icon and an empty label but never touch RareBoard, so
            // the frame keeps whatever sprite it already had.
            var gds = GdsManager.Instance.GetGds<GdsActivityItem>();
            ActivityItem item = gds.GetItemById(id);
            if (item == null)
            {
                EDebug.Log("no item id =" + id);
                return;
            }

            if (NameText != null)
            {
                NameText.text = LangUtil.GetString(item.ItemName);
            }

            if (GoodsImg != null)
            {
                GoodsImg.sprite = CODUtil.GetSpriteByName(item.IconName, CODUtil.DefaultItemIcon);
            }

            if (CountText != null)
            {
                CountText.text = string.Empty;
            }
        }

        public void SetHeroListId(int id)
        {
            // The hero lookup comes before the Box is shown, so an unknown hero id leaves the Box
            // in its current state.
            GdsHeroList gds = GdsManager.Instance.GetGds<GdsHeroList>();
            HeroList item = gds.GetItemById(id);
            if (item == null)
            {
                EDebug.Log("no hero id=" + id);
                return;
            }

            if (Box != null)
            {
                Box.SetActive(true);
            }

            if (RareBoard != null)
            {
                RareBoard.sprite = CODUtil.GetSpriteByRare(item.Rare);
            }

            if (CountText != null)
            {
                CountText.text = string.Empty;
            }

            if (GoodsImg != null)
            {
                // Hero icons use their own sprite lookup, with no default-icon fallback argument.
                GoodsImg.sprite = CODUtil.GetHeroIconSpritByName(item.Icon);
            }
        }

        /// <summary>
        /// Draws a weapon from explicit rarity and icon values. Unlike SetWeaponData(), it leaves
        /// the secondary label's color unchanged and shows no level.
        /// </summary>
        public void SetWeaponData(int rare, string iconName)
        {
            if (Box != null)
            {
                Box.SetActive(true);
            }

            if (RareBoard != null)
            {
                RareBoard.sprite = CODUtil.GetSpriteByRare(rare);
            }

            if (CountText != null)
            {
                CountText.text = string.Empty;
            }

            if (GoodsImg != null)
            {
                GoodsImg.sprite = CODUtil.GetWeaponSpriteByName(iconName);
            }
        }

        /// <summary>
        /// The explicit-value form for weapon parts uses the general sprite lookup with the default
        /// item icon as fallback.
        /// </summary>
        public void SetWeaponPartData(int rare, string iconName)
        {
            if (Box != null)
            {
                Box.SetActive(true);
            }

            if (RareBoard != null)
            {
                RareBoard.sprite = CODUtil.GetSpriteByRare(rare);
            }

            if (CountText != null)
            {
                CountText.text = string.Empty;
            }

            if (GoodsImg != null)
            {
                GoodsImg.sprite = CODUtil.GetSpriteByName(iconName, CODUtil.DefaultItemIcon);
            }
        }

        /// <summary>
        /// Rarity and icon come from the GdsWeaponParts row for the agent's WeaponPartConfigId. A
        /// missing agent, part or config row returns silently and leaves the earlier visuals.
        /// </summary>
        public void SetWeaponPartData()
        {
            if (_currentData == null || _currentData.WeaponPartData == null)
            {
                return;
            }

            WeaponPartInfo wpInfo = _currentData.WeaponPartData;

            WeaponParts wp = GdsManager.Instance.GetGds<GdsWeaponParts>().GetItemById(wpInfo.WeaponPartConfigId);
            if (wp == null)
            {
                return;
            }

            int rare = wp.Rare;

            if (Box != null)
            {
                Box.SetActive(true);
            }

            if (RareBoard != null)
            {
                RareBoard.sprite = CODUtil.GetSpriteByRare(rare);
            }

            if (CountText != null)
            {
                CountText.text = string.Empty;
            }

            if (CountText != null)
            {
                CountText.color = CODUtil.GetColorByRare(rare);
            }

            if (GoodsImg != null)
            {
                GoodsImg.sprite = CODUtil.GetSpriteByName(wp.IconName, CODUtil.DefaultItemIcon);
            }
        }

        /// <summary>
        /// Rarity comes from the weapon instance's InitRare, not from the WeaponBasic row; that row
        /// supplies only the icon. A WeaponLevel of 3 shows "+3", and 0 or less shows an empty
        /// label.
        /// </summary>
        public void SetWeaponData()
        {
            if (_currentData == null || _currentData.WeaponData == null)
            {
                return;
            }

            WeaponBasic weaponBasic = _currentData.WeaponData.getWeaponBasic();
            if (weaponBasic == null)
            {
                return;
            }

            int rare = _currentData.WeaponData.InitRare;

            if (Box != null)
            {
                Box.SetActive(true);
            }

            if (RareBoard != null)
            {
                RareBoard.sprite = CODUtil.GetSpriteByRare(rare);
            }

            if (CountText != null)
            {
                if (_currentData.WeaponData.WeaponLevel > 0)
                {
                    CountText.text = "+" + _currentData.WeaponData.WeaponLevel;
                }
                else
                {
                    CountText.text = string.Empty;
                }
            }

            if (CountText != null)
            {
                CountText.color = CODUtil.GetColorByRare(rare);
            }

            if (GoodsImg != null)
            {
                GoodsImg.sprite = CODUtil.GetWeaponSpriteByName(weaponBasic.IconName);
            }
        }

        /// <summary>
        /// Shows an experience amount through CommonUtils.Num_K in the secondary label, leaving its
        /// color unchanged.
        /// </summary>
        public void SetCountForExp(int value)
        {
            if (CountText != null)
            {
                CountText.text = CommonUtils.Num_K(value);
            }
        }

        /// <summary>
        /// IsSelectedCheckBox works as three states: 0 means the slot has no checkbox and hides it,
        /// BoolType.True shows it ticked, and any other nonzero value shows it unticked.
        /// </summary>
        private void ShowCheckBox()
        {
            if (_currentData == null || CheckBox == null)
            {
                return;
            }

            if (_currentData.IsSelectedCheckBox != 0)
            {
                CheckBox.gameObject.SetActive(true);
                SetCheckBox(_currentData.IsSelectedCheckBox == (int)BoolType.True ? true : false);
            }
            else
            {
                CheckBox.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Responds only when type equals the agent's RewardType as an int. A rareType of -1
        /// applies to every such cell; otherwise only Weapon cells whose InitRare equals rareType
        /// respond. For example, (3, false, Weapon) unticks only rarity-3 weapons, and a non-weapon
        /// type with a rarity other than -1 changes nothing.
        /// </summary>
        private void SetCheckBox(int rareType, bool ison, int type)
        {
            if ((int)_currentData.Type != type)
            {
                return;
            }
            if (rareType == -1)
            {
                SetCheckBox(ison);
                return;
            }
            if ((int)RewardType.Weapon == type && rareType == _currentData.WeaponData.InitRare)
            {
                SetCheckBox(ison);
                return;
            }
        }

        /// <summary>
        /// Hidden or inactive checkboxes are skipped, so broadcasts affect only slots that
        /// currently show a checkbox. Assigning isOn raises onValueChanged when the value changes,
        /// which runs OnToggleChanged and posts CheckBoxClick; that nested call assigns the same
        /// value again, so the toggle event is not raised a second time.
        /// </summary>
        private void SetCheckBox(bool ison)
        {
            if (CheckBox == null || !CheckBox.IsActive())
            {
                return;
            }

            CheckBox.isOn = ison;
            // The agent is written only if it already has a checkbox state, so 0 keeps meaning "no
            // checkbox" even after a toggle.
            if (_currentData != null && _currentData.IsSelectedCheckBox != 0)
            {
               _currentData.IsSelectedCheckBox = ison ? (int)BoolType.True : (int)BoolType.False;
            }
        }

        /// <summary>
        /// Handles the user's own toggles: it mirrors the new value into the agent and then
        /// notifies listeners through CheckBoxClick.
        /// </summary>
        public void OnToggleChanged(bool ison)
        {
            if (CheckBox == null || !CheckBox.IsActive())
            {
                return;
            }

            SetCheckBox(ison);
            Utility.SafePostEvent(CheckBoxClick);
        }

        /// <summary>
        /// Uses a PointerResponser on this GameObject when there is one and keeps the serialized
        /// field otherwise. The six handlers are added to static events, so each call subscribes
        /// them again.
        /// </summary>
        public void SetPointerResponser()
        {
            PointerResponser responser = gameObject.GetComponent<PointerResponser>();
            if (responser != null)
            {
                responser.EnablePressOnScene = false;
                Responser = responser;
            }

            PointerResponser.PointerDownEvent += OnPointDown;
            PointerResponser.PointerUpEvent += OnPointUp;
            PointerResponser.PointerExitEvent += OnPointExit;
            PointerResponser.DragEvent += OnDrag;
            PointerResponser.BeginDragEvent += OnBeginDrag;
            PointerResponser.EndDragEvent += OnEndDrag;
        }

        /// <summary>
        /// The handlers are removed only when Responser is set.
        /// </summary>
        public void DestroyPointerResponser()
        {
            if (Responser != null)
            {
                PointerResponser.PointerDownEvent -= OnPointDown;
                PointerResponser.PointerUpEvent -= OnPointUp;
                PointerResponser.PointerExitEvent -= OnPointExit;
                PointerResponser.BeginDragEvent -= OnBeginDrag;
                PointerResponser.EndDragEvent -= OnEndDrag;
                PointerResponser.DragEvent -= OnDrag;
            }
        }

        public void SetScrollRect(ScrollRect scrollRect)
        {
            _scrollRect = scrollRect;
        }

        public RewardInfo GetRewardInfo()
        {
            return _reward;
        }

        /// <summary>
        /// Removes the static pointer subscriptions when the cell is destroyed, so the shared
        /// events do not call into a destroyed cell.
        /// </summary>
        void OnDestroy()
        {
            DestroyPointerResponser();
        }
    }
}
