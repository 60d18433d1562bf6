/*
 * One row of an achievement table, showing an achievement's name, description, point value,
 * progress, reward icons and a claim button. SetData fills the static parts once per config id,
 * and later calls with the same id only refresh the button. UpdateBtnStatus reads progress from
 * PlayerModel, preferring the server record and falling back to the behaviour's maximum amount.
 * Reward icons are ItemRect cells kept in _listUI and reused by position.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Sound;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using UFramework;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.NetManager;

namespace Assets.CustomAssets.Scripts.View.Ui.AchievementUI
{
    public class AchievementCellUI : TableViewItem
    {

        [SerializeField]
        protected Text _txtName;
        [SerializeField]
        protected Text _txtDesc;
        [SerializeField]
        protected Text _txtAchievement;
        [SerializeField]
        protected Slider _sliderNum;
        [SerializeField]
        protected Text _txtNum;
        [SerializeField]
        protected Button _btnGet;
        [SerializeField]
        protected Text _txtBtnGet;
        [SerializeField]
        protected Transform _groupItem;
        [SerializeField]
        protected Image Icon;

        /// <summary>
        /// Reward icon cells, grown on demand and reused by slot index; unused cells stay hidden
        /// after HideChildren.
        /// </summary>
        private List<ItemRect> _listUI = new List<ItemRect>();
        private AchievementDetail _dataCfg;
        private AchievementInfo _dataInfo;
        /// <summary>
        /// Name colour captured on enable, so rows that are not challenges can be restored from the
        /// red used for challenges.
        /// </summary>
        private Color _oldTxtColor;

        public static AchievementCellUI Create(Transform transform)
        {
            return CODUtil.AddChildUI<AchievementCellUI>("AchievementCellUI", transform);
        }

        /// <summary>
        /// A row without config data never counts as a challenge.
        /// </summary>
        public bool IsChallenge()
        {
            return _dataCfg == null ? false : _dataCfg.Challenge != 0;
        }

        private void Start()
        {
            _btnGet.onClick.AddListener(OnBtnIconClick);
            // Makes the progress bar move in whole steps to match the integer counts shown in
            // _txtNum.
            _sliderNum.wholeNumbers = true;
        }

        private void OnEnable()
        {
            _oldTxtColor = _txtName.color;
        }

        private void OnDisable()
        {
        }

        /// <summary>
        /// Ignores infos for other configs; a matching one replaces the cached record and refreshes
        /// the button.
        /// </summary>
        private void OnAchievementUpdateInfoAction(AchievementInfo obj)
        {
            if (obj.ConfigId != _dataCfg.Id)
            {
                return;
            }
            _dataInfo = obj;
            UpdateBtnStatus();
        }

        /// <summary>
        /// The click sound plays on every click, but a request is sent only when the cached record
        /// is in the claimable state.
        /// </summary>
        void OnBtnIconClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());

            if (_dataInfo == null)
            {
                return;
            }
            if (_dataInfo.Reward == 1)
            {//领取
                PlayerNetManager.ReqAchievementReward(_dataInfo.Id);
            }
        }

        /// <summary>
        /// A null config is ignored. A new config id clears the cached record so a record from the
        /// previous config cannot be claimed, then UpdateBtnStatus reloads it. The Reward text is
        /// parsed as an integer drop id, and int.Parse throws on text that is not a number.
        /// </summary>
        public void SetData(AchievementDetail data)
        {
            if (data == null) { return; }
            if (_dataCfg != null && _dataCfg.Id == data.Id)
            {
                UpdateBtnStatus();
                return;
            }

            _dataCfg = data;
            _dataInfo = null;
            _txtName.text = LangUtil.GetString(data.Name);
            _txtName.color = IsChallenge() ? Color.red : _oldTxtColor;
            _txtDesc.text = LangUtil.GetString(data.Dsecription, CommonUtils.Num_Thousands(data.AimCount));
            _txtDesc.color = IsChallenge() ? Color.red : _oldTxtColor;

            _txtAchievement.text = "+" + data.AchievementPoint;
            UpdateDropReward(int.Parse(data.Reward));

            UpdateBtnStatus();
        }

        /// <summary>
        /// Starts from a disabled "uncompleted" button and then applies the server record's status:
        /// 2 received, 1 claimable and enabled, and anything else in progress. Without a record,
        /// _dataInfo is not set, so clicks send nothing. Example: Amount 7 with AimCount 10 shows
        /// "7/10" and a bar at 7 of 10.
        /// </summary>
        public void UpdateBtnStatus()
        {

            _btnGet.interactable = false;
            _txtBtnGet.text = LangUtil.GetString("UI_Achievement_Button_Uncompleted");
            var curAmount = 0;
            var serverData = PlayerModel.PlayerData.GetAchievementInfoByCfgId(_dataCfg.Id);
            if (serverData == null)
            {
                curAmount = PlayerModel.PlayerData.GetAchievementBehaviorMaxAmount(_dataCfg.Behavior);
            }
            else
            {
                _dataInfo = serverData;
                curAmount = (int)serverData.Amount;
                if (serverData.Reward == 2)
                {//完成
                    _txtBtnGet.text = LangUtil.GetString("UI_Button_Mission_Received");
                }
                else if (serverData.Reward == 1)
                {//领取
                    _btnGet.interactable = true;
                    _txtBtnGet.text = LangUtil.GetString("UI_Button_Mission_Receive");
                }
                else
                {//进行中
                    _txtBtnGet.text = LangUtil.GetString("UI_Achievement_Button_Uncompleted");
                }
            }

            _txtNum.text = curAmount + "/" + _dataCfg.AimCount;
            _sliderNum.maxValue = _dataCfg.AimCount;
            _sliderNum.value = curAmount;
        }

        /// <summary>
        /// Places fixed rewards in a set order: experience, gold, then four resources, each only
        /// when its amount is positive. The listed items follow in the next slots. Example: only
        /// experience and oil set gives index 2, so the first listed item lands in slot 2.
        /// </summary>
        private void UpdateDropReward(int dropid)
        {
            //reward
            CODUtil.HideChildren(_groupItem);
            var drop = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropid);
            var index = 0;
            if (drop.PlayerExp > 0)
            {
                // Each fixed reward is created with count 1, and SetCountForExp then sets the
                // amount shown.
                var itemui = AddItem(RewardType.Item, 1001, 1, index);
                itemui.SetCountForExp(drop.PlayerExp);
                index++;
            }
            if (drop.Gold > 0)
            {
                var itemui = AddItem(RewardType.Item, 18, 1, index);
                itemui.SetCountForExp(drop.Gold);
                index++;
            }
            if (drop.Can > 0)
            {
                var itemui = AddItem(RewardType.Resource, 1, 1, index);
                itemui.SetCountForExp(drop.Can);
                index++;
            }
            if (drop.Steel > 0)
            {
                var itemui = AddItem(RewardType.Resource, 2, 1, index);
                itemui.SetCountForExp(drop.Steel);
                index++;
            }
            if (drop.Oil > 0)
            {
                var itemui = AddItem(RewardType.Resource, 3, 1, index);
                itemui.SetCountForExp(drop.Oil);
                index++;
            }
            if (drop.Powder > 0)
            {
                var itemui = AddItem(RewardType.Resource, 4, 1, index);
                itemui.SetCountForExp(drop.Powder);
                index++;
            }
            // ItemType, ItemId and Count are read as parallel lists indexed together, with ItemId
            // setting the length.
            for (int i = 0; i < drop.ItemId.Count; i++)
            {
                AddItem((RewardType)drop.ItemType[i], drop.ItemId[i], drop.Count[i], i + index);
            }
        }

        /// <summary>
        /// Reuses the cell at this slot, re-activating it after HideChildren, or creates, sizes and
        /// registers a new one. Callers pass consecutive indexes from 0, so a new cell is appended
        /// exactly at the requested slot. The Unity object test treats both null and destroyed
        /// cells as absent.
        /// </summary>
        ItemRect AddItem(RewardType rt, int id, int num, int index)
        {
            var r = new RewardInfo() { RewardType = rt, Id = id, Value = num };
            var ui = index >= _listUI.Count ? null : _listUI[index];
            if (ui)
            {
                ui.gameObject.SetActive(true);
            }
            else
            {
                ui = ItemRect.Create(_groupItem);
                _listUI.Add(ui);
                ((RectTransform)ui.transform).sizeDelta = new Vector2(110, 110);
                ui.gameObject.AddComponent<PointerResponser>();
                ui.SetPointerResponser();
            }
            ui.SetNew(false);
            ui.SetData(r);
            return ui;
        }
    }
}
