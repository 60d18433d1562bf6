/*
 * A window for combining weapon parts of one type into the next rarity, and for showing where
 * parts are obtained. Refresh reads the part from the window params and uses it both as the fixed
 * left-panel part and as the first selection, then opens the exchange panel. Switching panels
 * always redraws the left panel first. The exchange panel rebuilds one cell per rarity in that
 * part's line, and the other panel lists the left part's obtain sources. Item clicks, the back
 * button and part-update events all end in UpdateExchageView, which recomputes the lower-grade
 * material, the counts and the button states.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.WeaponHelpManger;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Weapon
{
    public class PartSynthesisView : Window<ModelView.Ui.Weapon.PartSynthesisModelView>
    {
        /// <summary>
        /// Static hook posted from OnDisable, so another view can react whenever this window is
        /// hidden or closed without holding a reference to it.
        /// </summary>
        public static Action UpdateWeaponSelecViewAction;

        [SerializeField] protected Text TitleText;
        [SerializeField] protected Button CloseButton;
        [SerializeField] protected Text CancelBtnText;
        [SerializeField] protected Button CancelButton;
        [SerializeField] protected Button ExchangeViewButton;
        [SerializeField] protected Text ExchangeViewBtnText;
        [SerializeField] protected ItemRect PartItemRect;
        [SerializeField] protected Text PartNameText;
        [SerializeField] protected Text PartDesText;
        [SerializeField] protected GameObject AddContent;
        [SerializeField] protected Button AddButton;

        [SerializeField] protected GameObject ExchangeContent;

        [SerializeField] protected GameObject SelectedExchangeContent;
        [SerializeField] protected ScrollRect ScrollView;
        [SerializeField] protected PartSynthesisCell PartSynthesisPrtfab;
        [SerializeField] protected Text SelectedPartNameText;
        [SerializeField] protected Text SelectedOwnedText;
        [SerializeField] protected Text SelectedOwnedValueText;
        [SerializeField] protected Text SelectedPartDesText;
        [SerializeField] protected Text SelectedTipsText;
        [SerializeField] protected ItemRect SelectedLeftItemRect;
        [SerializeField] protected ItemRect SelectedRightItemRect;
        [SerializeField] protected Text SelectedLeftCurrNumText;
        [SerializeField] protected Text SelectedLeftNeedNumText;
        [SerializeField] protected Text SelectedRightNumText;
        [SerializeField] protected Button ExchangeButton;
        [SerializeField] protected Text ExchangeButtonText;
        [SerializeField] protected Button ExchangeBackButton;
        [SerializeField] protected Text ExchangeBackButtonText;
        [SerializeField] protected GameObject SelectedFromContent;
        [SerializeField] protected Text SelectedFromContentText;
        [SerializeField] protected GameObject FromContent;
        [SerializeField] protected Text FromContentText;

        [SerializeField] protected ScrollRect FromScrollView;
        [SerializeField] protected Button CurrPartFromBackButton;
        [SerializeField] protected Text CurrPartFromButtonText;
        [SerializeField] protected TipsPartsFromCell PartsFromPrefab;

        /// <summary>
        /// Exchange-line cells keyed by rarity; UpdateExchageView walks them to hide lower grades
        /// and mark the selection. Because Add is used, two line entries with the same Rare would
        /// throw.
        /// </summary>
        private Dictionary<int, PartSynthesisCell> cellList = new Dictionary<int, PartSynthesisCell>();
        /// <summary>
        /// Obtain-source cells under SelectedFromContent, kept so they can be destroyed before
        /// SetSelectedWeaponPartsFrom rebuilds them.
        /// </summary>
        private List<TipsPartsFromCell> _currSelectPartsFromList = new List<TipsPartsFromCell>();

        /// <summary>
        /// The same-type part one rarity below the selection, i.e. the material consumed by
        /// combining; null when no lower grade exists.
        /// </summary>
        private WeaponParts _currSelectPreWeaponPart;
        /// <summary>
        /// The combine target shown in the exchange panel; Refresh resets it to _weaponParts,
        /// clicks and the back button move it.
        /// </summary>
        private WeaponParts _currSelectWeaponPart;
        /// <summary>
        /// The part passed in through params; it drives the left panel, the rarity line and the
        /// sources panel, and is not changed by selection.
        /// </summary>
        private WeaponParts _weaponParts;

        void Start()
        {
            TitleText.text = LangUtil.GetString("UI_MaterialSynthesis");

            CancelBtnText.text = LangUtil.GetString("UI_Button_Cancel");
            ExchangeViewBtnText.text = LangUtil.GetString("UI_MaterialSynthesis_Button");

            ExchangeButtonText.text = LangUtil.GetString("UI_MaterialSynthesis_Button");
            ExchangeBackButtonText.text = LangUtil.GetString("UI_MaterialSynthesis_Back");
            CurrPartFromButtonText.text = LangUtil.GetString("UI_MaterialSynthesis_Back");

            FromContentText.text = LangUtil.GetString("UI_MaterialSynthesis_From");
            SelectedFromContentText.text = LangUtil.GetString("UI_MaterialSynthesis_From");
            // Initial panel visibility only; after Refresh, SwitchExchangeView decides which panel
            // is visible.
            ExchangeContent.gameObject.SetActive(true);
            FromContent.gameObject.SetActive(false);
        }

        private void OnEnable()
        {
            AddButton.onClick.AddListener(OnAddButtonClick);
            CancelButton.onClick.AddListener(OnCloseButtonClick);
            CloseButton.onClick.AddListener(OnCloseButtonClick);
            ExchangeViewButton.onClick.AddListener(OnExchangeViewButtonClick);
            ExchangeButton.onClick.AddListener(OnExchangeButtonClick);
            ExchangeBackButton.onClick.AddListener(OnExchangeBackButtonClick);
            CurrPartFromBackButton.onClick.AddListener(OnCurrPartFromBackButtonClick);
            // ItemClick is a static event, so a click on any ItemRect reaches OnItemClick while
            // this window is enabled; OnItemClick filters by reward type.
            ItemRect.ItemClick += OnItemClick;
            EventHelper.WeaponPartUpdate += OnWeaponPartUpdate;
        }

        private void OnDisable()
        {
            // Each subscription in OnEnable is removed here, so enabling the window again does not
            // stack duplicate handlers.
            AddButton.onClick.RemoveListener(OnAddButtonClick);
            CancelButton.onClick.RemoveListener(OnCloseButtonClick);
            CloseButton.onClick.RemoveListener(OnCloseButtonClick);
            ExchangeViewButton.onClick.RemoveListener(OnExchangeViewButtonClick);
            ExchangeButton.onClick.RemoveListener(OnExchangeButtonClick);
            ExchangeBackButton.onClick.RemoveListener(OnExchangeBackButtonClick);
            CurrPartFromBackButton.onClick.RemoveListener(OnCurrPartFromBackButtonClick);
            ItemRect.ItemClick -= OnItemClick;
            EventHelper.WeaponPartUpdate -= OnWeaponPartUpdate;
            Utility.SafePostEvent(UpdateWeaponSelecViewAction);
        }

        private void OnWeaponPartUpdate()
        {
            // The left panel shows the count of _weaponParts, so it is redrawn only when the
            // selected part is that same part; the exchange view is always redrawn so owned counts
            // and the exchange button follow the new inventory.
            if (_weaponParts.Id == _currSelectWeaponPart.Id)
            {
                UpdateLeftView();
            }

            UpdateExchageView();
        }

        private void OnItemClick(int line, int index, ItemAgent data)
        {
            // Only part rewards change the selection; other item types clicked anywhere are
            // ignored.
            if (data.Type != Com.Albetro.Cod.Protocol.RewardType.Parts)
                return;

            // Any part id from the config becomes the selection, and UpdateExchageView derives
            // everything else from it.
            _currSelectWeaponPart =
                GdsManager.Instance.GetGds<GdsWeaponParts>().GetItemById(data.WeaponPartData.WeaponPartConfigId);
            UpdateExchageView();
        }

        private void OnAddButtonClick()
        {
            // The add button lives in the left panel and opens the obtain-sources panel for the
            // window's own part.
            SwitchExchangeView(false);
        }

        private void OnCurrPartFromBackButtonClick()
        {
            SwitchExchangeView(true);
        }

        /// <summary>
        /// Shown when the selected grade has no lower grade to combine from, or needs zero parts.
        /// It moves the selection one grade up, and does nothing when there is no higher grade.
        /// </summary>
        private void OnExchangeBackButtonClick()
        {
            // Looks up the same type one rarity higher; for example, a selection at Rare 1 goes to
            // the Rare 2 entry of that type, and at the top grade the lookup is null and the click
            // is ignored.
            var targeParts = GdsManager.Instance.GetGds<GdsWeaponParts>()
                .GetItemByTypeAndRare(_currSelectWeaponPart.Type, _currSelectWeaponPart.Rare + 1);
            if (targeParts == null)
                return;
            var targeItemInfo = new ItemAgent
            {
                Type = Com.Albetro.Cod.Protocol.RewardType.Parts,
                WeaponPartData = new Com.Albetro.Cod.Protocol.WeaponPartInfo {WeaponPartConfigId = targeParts.Id, WeaponPartNum = 1},
            };
            // Routes through OnItemClick with a one-unit part item so the selection follows
            // exactly the same path as a user click.
            OnItemClick(0, 0, targeItemInfo);
        }

        private void OnExchangeViewButtonClick()
        {
            SwitchExchangeView(true);
        }

        private void OnExchangeButtonClick()
        {
            // Requests one unit of the selected part; UpdateExchageView enables this button only
            // when the owned lower-grade count reaches PartsNeedNum.
            PlayerNetManager.ReqWeaponPartCompose(_currSelectWeaponPart.Id, 1);
        }

        /// <summary>
        /// true shows the exchange panel and grays and disables its own entry button; false shows
        /// the obtain-sources panel and turns that button back on so the user can return.
        /// </summary>
        private void SwitchExchangeView(bool isShow)
        {
            UpdateLeftView();

            if (isShow)
            {
                UiEffectTool.SetImageGray(ExchangeViewButton.GetComponent<Image>(), true);
                ExchangeViewButton.enabled = false;

                FromContent.gameObject.SetActive(false);
                ExchangeContent.gameObject.SetActive(true);


                // The line is rebuilt before UpdateExchageView so the new cells receive their
                // visibility and selection marks.
                InitWeaponPartsLine();

                UpdateExchageView();
            }
            else
            {
                UiEffectTool.SetImageGray(ExchangeViewButton.GetComponent<Image>(), false);
                ExchangeViewButton.enabled = true;

                FromContent.gameObject.SetActive(true);
                ExchangeContent.gameObject.SetActive(false);

                SetCurrWeaponPartsFrom();
            }
        }

        private void UpdateLeftView()
        {
            // The upgrade config is looked up by the weapon's next level; for example, a weapon at
            // level 3 reads entry 4.
            var weaponUpgrade =
                GdsManager.Instance.GetGds<GdsWeaponUpgrade>()
                    .GetItemById(ModelView.Params.TargetWeaponInfo.WeaponLevel + 1);

            // Without a next-level entry the requirement is 0, so the add panel stays hidden
            // because any count is at least 0.
            var enchanceNeed = weaponUpgrade == null ? 0 : weaponUpgrade.EnchanceNeed;

            var curPartNumber = PlayerModel.PlayerData.GetWeaponPartCountByCfgId(_weaponParts.Id);
            // For example, EnchanceNeed 5 with 2 owned shows the add panel; with 5 or more it is
            // hidden.
            if (curPartNumber < enchanceNeed)
            {
                AddContent.gameObject.SetActive(true);
            }
            else
            {
                AddContent.gameObject.SetActive(false);
            }

            PartNameText.text = LangUtil.GetString(_weaponParts.Name);
            PartDesText.text = LangUtil.GetString(_weaponParts.Descript);

            var itemInfo = new ItemAgent
            {
                Type = Com.Albetro.Cod.Protocol.RewardType.Parts,
                WeaponPartData = new Com.Albetro.Cod.Protocol.WeaponPartInfo {WeaponPartConfigId = _weaponParts.Id, WeaponPartNum = 1},
            };

            PartItemRect.SetData(itemInfo);
        }

        private void UpdateExchageView()
        {
            foreach (var item in cellList.Values)
            {
                if (item != null)
                {
                    // Cells below the selected rarity are hidden; with the selection at Rare 2,
                    // cells at Rare 0 and 1 disappear and higher ones stay visible.
                    item.gameObject.SetActive(item.CurrWeaponPart.Rare >= _currSelectWeaponPart.Rare);
                    item.SetSelected(item.CurrWeaponPart.Id == _currSelectWeaponPart.Id);
                }
            }

            // The previous grade is derived from the selection's type and Rare - 1, not from the
            // cell list.
            _currSelectPreWeaponPart = GdsManager.Instance.GetGds<GdsWeaponParts>()
                .GetItemByTypeAndRare(_currSelectWeaponPart.Type, _currSelectWeaponPart.Rare - 1);
            // With no lower grade or a zero requirement there is nothing to combine, so the
            // details and exchange button give way to the back button that moves the selection up
            // a grade.
            if (_currSelectPreWeaponPart== null || _currSelectWeaponPart.PartsNeedNum == 0)
            {
                SelectedExchangeContent.SetActive(false);
                ExchangeBackButton.gameObject.SetActive(true);
                ExchangeButton.gameObject.SetActive(false);
            }
            else
            {
                SelectedExchangeContent.SetActive(true);
                ExchangeBackButton.gameObject.SetActive(false);
                ExchangeButton.gameObject.SetActive(true);

                // The owned count shown here is for the target part; the lower-grade material
                // count is read separately below.
                SelectedOwnedValueText.text =
                    PlayerModel.PlayerData.GetWeaponPartCountByCfgId(_currSelectWeaponPart.Id).ToString();
                SelectedPartNameText.text = LangUtil.GetString(_currSelectWeaponPart.Name);
                SelectedPartDesText.text = LangUtil.GetString(_currSelectWeaponPart.Descript);

                var leftItemInfo = new ItemAgent
                {
                    Type = Com.Albetro.Cod.Protocol.RewardType.Parts,
                    WeaponPartData = new Com.Albetro.Cod.Protocol.WeaponPartInfo {WeaponPartConfigId = _currSelectPreWeaponPart.Id, WeaponPartNum = 1},
                };
                SelectedLeftItemRect.SetData(leftItemInfo);

                var rightItemInfo = new ItemAgent
                {
                    Type = Com.Albetro.Cod.Protocol.RewardType.Parts,
                    WeaponPartData = new Com.Albetro.Cod.Protocol.WeaponPartInfo {WeaponPartConfigId = _currSelectWeaponPart.Id, WeaponPartNum = 1},
                };

                SelectedRightItemRect.SetData(rightItemInfo);

                var curPartNum =
                    PlayerModel.PlayerData.GetWeaponPartCountByCfgId(_currSelectPreWeaponPart.Id);
                SelectedLeftCurrNumText.text = curPartNum.ToString();
                // Together with the line above this forms the "owned/needed" readout, e.g. "3" and
                // "/5".
                SelectedLeftNeedNumText.text = "/" + _currSelectWeaponPart.PartsNeedNum;

                if (curPartNum < _currSelectWeaponPart.PartsNeedNum)
                {
                    // Red marks a shortfall; otherwise the count is drawn as faint white.
                    SelectedLeftCurrNumText.color = Color.red;
                }
                else
                {
                    SelectedLeftCurrNumText.color = new Color(1, 1, 1, 0.2f);
                }

                // Each compose request is for one unit, matching the quantity sent in
                // OnExchangeButtonClick.
                SelectedRightNumText.text = "1";

                // For example, 3 owned against PartsNeedNum 5 disables and grays the exchange
                // button; 5 or more enables it.
                var isCanExchange = curPartNum >= _currSelectWeaponPart.PartsNeedNum;
                ExchangeButton.enabled = isCanExchange;
                UiEffectTool.SetImageGray(ExchangeButton.GetComponent<Image>(), !isCanExchange);
            }

            // The sources list for the selection is rebuilt in both branches, so it follows the
            // selection even when no exchange is possible.
            SetSelectedWeaponPartsFrom(_currSelectWeaponPart);
        }

        private void SetCurrWeaponPartsFrom()
        {
            // Index-based removal works because Unity defers object destruction until the end of
            // the frame, so childCount and the child indices do not shift during the loop.
            for (int i = 0; i < FromScrollView.content.childCount; i++)
            {
                GameObject.DestroyObject(FromScrollView.content.GetChild(i).gameObject);
            }

            if (FromScrollView != null && PartsFromPrefab != null)
            {
                // Sources come from _weaponParts, the window's own part, not from the current
                // selection.
                foreach (var item in _weaponParts.Obtain)
                {
                    var partsFrom = Utility.AddChildAsLastSibling(PartsFromPrefab, FromScrollView.content);
                    partsFrom.SetData(item);
                }
            }
        }

        private void InitWeaponPartsLine()
        {
            // Old cells are destroyed and the dictionary cleared before rebuilding; otherwise Add
            // would throw on rarities already present.
            foreach (var item in cellList.Values)
            {
                GameObject.DestroyObject(item.gameObject);
            }

            cellList.Clear();
            if (ScrollView != null && PartSynthesisPrtfab != null)
            {
                var list = NoObjSingleton<WeaponHelpManager>.Instance.GetAllLineList(_weaponParts);

                int index = 0;
                foreach (var item in list)
                {
                    var cell = Utility.AddChildAsLastSibling(PartSynthesisPrtfab, ScrollView.content);
                    // Only the first entry of the line list receives true as SetData's second
                    // argument.
                    cell.SetData(item, index == 0);
                    // Cells are keyed by the part's Rare, which UpdateExchageView uses to compare
                    // against the selection.
                    cellList.Add(item.Rare, cell);
                    index++;
                }
            }
        }

        private void SetSelectedWeaponPartsFrom(WeaponParts partInfo)
        {
            // Tracked cells are destroyed instead of clearing the container's children, so other
            // children of SelectedFromContent are left in place.
            foreach (var item in _currSelectPartsFromList)
            {
                GameObject.DestroyObject(item.gameObject);
            }

            _currSelectPartsFromList.Clear();
            if (SelectedFromContent != null && PartsFromPrefab != null)
            {
                // One source cell is created per Obtain entry of the given part; an empty Obtain
                // leaves the list empty.
                foreach (var item in partInfo.Obtain)
                {
                    var partsFrom = Utility.AddChildAsLastSibling(PartsFromPrefab, SelectedFromContent.transform);
                    partsFrom.SetData(item);
                    _currSelectPartsFromList.Add(partsFrom);
                }
            }
        }

        private void OnCloseButtonClick()
        {
            // Closes with no animation; OnDisable then unsubscribes the handlers and posts
            // UpdateWeaponSelecViewAction.
            this.Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Each refresh discards any earlier selection and starts again from the params part,
            // then reopens the exchange panel, which also redraws the left panel and rebuilds the
            // line.
            _weaponParts = ModelView.Params.CurrParts;
            _currSelectWeaponPart = _weaponParts;
            SwitchExchangeView(true);
        }
    }
}
