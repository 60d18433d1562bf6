/*
 * Shows one alliance treasure chest and lets the player start opening it and then collect it.
 * SetData looks the chest up by id, picks the closed (1) or open (2) state and reads the chest's
 * config row. RefreshView then draws the name, icon, quality background, reward list and buttons.
 * Update runs a countdown against server time for open chests and redraws the buttons once the
 * time runs out. Starting an open calls RequestAllianceTreasureCD. Collecting sends a receive
 * request, and its response broadcasts AllianceTreasureUpdataAction, which every enabled cell uses
 * to redraw.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
  using System.Collections.Generic;
  using Assets.CustomAssets.Scripts.Foundation.Common;
  using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
  using Assets.CustomAssets.Scripts.Foundation.Utils;
  using Assets.CustomAssets.Scripts.Model;
  using Assets.CustomAssets.Scripts.Model.ClientSync;
  using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
  using Assets.CustomAssets.Scripts.Model.Gds;
  using Assets.CustomAssets.Scripts.Model.NetManager;
  using Assets.CustomAssets.Scripts.Model.Network.Socket;
  using Assets.CustomAssets.Scripts.Model.Player;
  using Assets.CustomAssets.Scripts.Model.Tip;
  using Assets.CustomAssets.Scripts.ModelView.Ui;
  using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
  using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
  using Assets.CustomAssets.Scripts.View.UiManager;
  using Com.Albetro.Cod.Protocol;
  using UFramework;
  using UnityEngine;
  using UnityEngine.UI;

  public class AllianceTreasureCell : TableViewItem
  {
    [SerializeField] protected Button StartOpenBtn;
    [SerializeField] protected Button GainBtn;
    [SerializeField] protected Text NameTxt;
    [SerializeField] protected Text TimeTxt;
    [SerializeField] protected Text TotalTimeTxt;
    [SerializeField] protected Text OpeningTxt;
    [SerializeField] protected Text OpenTxt;
    [SerializeField] protected Text HelperName;
    [SerializeField] protected Text RefreshTimeDesc;
    [SerializeField] protected Text GoldText;
    [SerializeField] protected Image Icon;
    [SerializeField] protected Image RareBg;
    [SerializeField] protected ItemRect ItemRect;
    [SerializeField] protected Transform Content;
    [SerializeField] protected Transform CDTransform;
    [SerializeField] protected Transform CoinTransform;
    [SerializeField] protected Button BoxButton;

    /// <summary>
    /// Holds the reward icons created by AddItem, so RefreshReward can destroy them before
    /// rebuilding.
    /// </summary>
    private readonly List<ItemRect> _itemList = new List<ItemRect>();

    /// <summary>
    /// 0 is invalid, 1 is close, 2 is open
    /// </summary>
    private int _viewType;

    /// <summary>
    /// Null until SetData finds the chest; Update does nothing while it is null.
    /// </summary>
    private AllianceTreasureInfo _treasureInfo;
    /// <summary>
    /// Config row for the chest. RefreshView and OnBoxButtonClick read it, so SetData must have
    /// succeeded first.
    /// </summary>
    private Treasure _treasureXmlData;
    private int _treasureCongfiId;
    private long _id;

    // alliance setting data
    private int _baseRefreshCost;
    private int _openMaxCount;
    private int _totalFreeRefreshTimes;
    /// <summary>
    /// Cost of the next start-open, set by RefreshBtn: the config price when the open is not free,
    /// 0 when it is free. OnStartOpenClick compares it with the player's points.
    /// </summary>
    private int _costNum;

    private void Awake()
    {
      // Settings are read once, from the row with id 1, when the cell wakes.
      UFramework.Setting settingXmlData = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
      this._baseRefreshCost = settingXmlData.AllianceTreasureRefreshCost;
      this._openMaxCount = settingXmlData.AllianceTreasureOpenTimes;
      this._totalFreeRefreshTimes = settingXmlData.AllianceTreasureFreeRefresh;
    }

    /// <summary>
    /// set the treasure info and the xml data
    /// </summary>
    public void SetData(long id)
    {
      this._id = id;
      var info = PlayerModel.PlayerData.GetAllianceTreasureById(_id);
      this._treasureInfo = info;
      // When the chest is not found, the cell keeps whatever it showed before.
      if (this._treasureInfo == null)
      {
        return;
      }

      this.HelperName.text = string.IsNullOrEmpty(this._treasureInfo.HelpName)
        ? string.Empty
        : LangUtil.GetString("IDS_Alliance_Chest_Helper", this._treasureInfo.HelpName);
      // An open chest counts down to EndTime; a closed one waits to be started.
      this._viewType = this._treasureInfo.Open ? 2 : 1;

      this._treasureCongfiId = this._treasureInfo.TreasureConfigId;
      this._treasureXmlData = GdsManager.Instance.GetGds<GdsTreasure>().GetItemById(this._treasureCongfiId);
      this.RefreshView();
    }

    private void Start()
    {
      this.StartOpenBtn.onClick.AddListener(OnStartOpenClick);
      this.GainBtn.onClick.AddListener(OnGainClick);
    }

    private void OnEnable()
    {
      // RefreshView redraws from the stored _treasureInfo and config; it does not look the chest
      // up again. The box listener is added here and removed in OnDisable, so re-enabling the cell
      // does not add it twice.
      EventHelper.AllianceTreasureUpdataAction += this.RefreshView;
      BoxButton.onClick.AddListener(OnBoxButtonClick);
    }

    private void OnDisable()
    {
      EventHelper.AllianceTreasureUpdataAction -= this.RefreshView;
      BoxButton.onClick.RemoveListener(OnBoxButtonClick);
    }

    private void OnBoxButtonClick()
    {
      // Opens a reward preview built from the chest's drop id; the confirm action is empty.
      var info = new RewardParamInfo() {ConfirnAction = () => { }, ConfirmText = LangUtil.GetString("UI_Common_Confirm"), DropId = _treasureXmlData.DropID};
      CODWindowManager.Instance.Open(UiViewEnum.CommonRewardView, info, Foundation.UI.WindowLayer.Popup,
          Foundation.UI.WindowAni.DefaultOpen);
    }

    /// <summary>
    /// show the view by view type
    /// </summary>
    private void RefreshView()
    {
      this.NameTxt.text = LangUtil.GetString(this._treasureXmlData.Name);
      // With no icon name, the previous sprite stays.
      if (this._treasureXmlData.Icon != string.Empty)
      {
        this.Icon.sprite = CODUtil.GetSpriteByName(this._treasureXmlData.Icon, CODUtil.DefaultItemIcon);
      }

      // Qualities 2 to 5 map to a background sprite; for example, quality 4 gives
      // bg_alliance_treasure_box_purple. Any other quality yields an empty string, and the
      // background is hidden.
      var iconPath = this.GetAllianceChestRareBg(this._treasureXmlData.Quality);
      if (iconPath == string.Empty)
      {
        this.RareBg.gameObject.SetActive(false);
      }
      else
      {
        this.RareBg.gameObject.SetActive(true);
        this.RareBg.sprite = CODUtil.GetSpriteByName(iconPath);
      }

      this.TotalTimeTxt.text = Utility.FormatTimeFromSeconds(this._treasureXmlData.CD);
      // Only an open chest shows the live countdown, and only a closed one shows the total
      // duration.
      this.TimeTxt.gameObject.SetActive(this._viewType == 2);
      this.TotalTimeTxt.gameObject.SetActive(this._viewType == 1);
      this.RefreshReward();
      this.RefreshBtn();
    }

    private string GetAllianceChestRareBg(int rare)
    {
      string str = string.Empty;
      if (rare == 2)
      {
        str = "green";
      }
      else if (rare == 3)
      {
        str = "blue";
      }
      else if (rare == 5)
      {
        str = "orange";
      }
      else if (rare == 4)
      {
        str = "purple";
      }
      else
      {
        return string.Empty;
      }

      return $"bg_alliance_treasure_box_{str}";
    }

    private void RefreshReward()
    {
      // The previous reward icons are destroyed first, so each refresh shows a single set.
      foreach (var item in this._itemList)
      {
        Destroy(item.gameObject);
      }

      this._itemList.Clear();

      DropShow CS_DropShow_xmlData = GdsManager.Instance.GetGds<GdsDropShow>()
        .GetItemById(this._treasureXmlData.DropID);

      // Exp
      if (CS_DropShow_xmlData.PlayerExp > 0)
      {
        // The fixed entries are added with count 1 and then given their real amount through
        // SetCountForExp. The amount shown therefore comes from the drop row, not from AddItem.
        ItemRect itemRect = this.AddItem(
          RewardType.Item,
          1001,
          1);

        itemRect.SetCountForExp(CS_DropShow_xmlData.PlayerExp);
      }

      // Gold
      if (CS_DropShow_xmlData.Gold > 0)
      {
        ItemRect itemRect = this.AddItem(
          RewardType.Item,
          18,
          1);
        itemRect.SetCountForExp(CS_DropShow_xmlData.Gold);
      }

      // Resource
      if (CS_DropShow_xmlData.Can > 0)
      {
        ItemRect itemRect = this.AddItem(
          RewardType.Resource,
          1,
          1);
        itemRect.SetCountForExp(CS_DropShow_xmlData.Can);
      }

      if (CS_DropShow_xmlData.Steel > 0)
      {
        ItemRect itemRect = this.AddItem(
          RewardType.Resource,
          2,
          1);
        itemRect.SetCountForExp(CS_DropShow_xmlData.Steel);
      }

      if (CS_DropShow_xmlData.Oil > 0)
      {
        ItemRect itemRect = this.AddItem(
          RewardType.Resource,
          3,
          1);
        itemRect.SetCountForExp(CS_DropShow_xmlData.Oil);
      }

      if (CS_DropShow_xmlData.Powder > 0)
      {
        ItemRect itemRect = this.AddItem(
          RewardType.Resource,
          4,
          1);
        itemRect.SetCountForExp(CS_DropShow_xmlData.Powder);
      }

      // ItemType, ItemId and Count are parallel lists read by the same index, so the other two
      // must be at least as long as ItemId.
      for (int i = 0; i < CS_DropShow_xmlData.ItemId.Count; i++)
      {
        this.AddItem(
          (RewardType)CS_DropShow_xmlData.ItemType[i],
          CS_DropShow_xmlData.ItemId[i],
          CS_DropShow_xmlData.Count[i]);
      }
    }

    private ItemRect AddItem(RewardType rt, int id, int num)
    {
      var rewards = new RewardInfo();
      rewards.Id = id;
      rewards.Value = num;
      rewards.RewardType = rt;

      // Clones the ItemRect template as the last child of Content, so icons appear in the order
      // they are added.
      ItemRect itemRect = this.ItemRect.AddChildAsLastSibling(this.Content);
      itemRect.SetData(rewards);
      this._itemList.Add(itemRect);
      return itemRect;
    }

    /// <summary>
    /// refresh the button show and text
    /// </summary>
    private void RefreshBtn()
    {
      // All three controls start hidden and each state turns on only what it needs, so nothing
      // from an earlier state is left showing.
      this.StartOpenBtn.gameObject.SetActive(false);
      this.GainBtn.gameObject.SetActive(false);
      this.RefreshTimeDesc.gameObject.SetActive(false);
      if (this._viewType == 1)
      {
        this.StartOpenBtn.gameObject.SetActive(true);
        this.CoinTransform.gameObject.SetActive(false);

        // With no opens left, only the bare start button shows and _costNum keeps its earlier
        // value. OnStartOpenClick checks the remaining opens first, so that value is not used in
        // this case.
        if (PlayerModel.PlayerData.AllianceTreasureRemainOpenTimes <= 0)
        {
          //No Right Open Time
        }
        else
        {
          if (!PlayerModel.PlayerData.CheckAllianceTreasureOpenFree())
          {
            this.CoinTransform.gameObject.SetActive(true);
            this._costNum = 1;
            // Falls back to a cost of 1 when there is no config row.
            if (this._treasureXmlData != null)
            {
              this._costNum = this._treasureXmlData.Price;
            }

            GoldText.text = this._costNum.ToString();
            OpenTxt.text = LangUtil.GetString("UI_Button_Open");
          }
          else
          {
            this._costNum = 0;
            OpenTxt.text = LangUtil.GetString("IDS_Alliance_Chest_Free_Open");
          }

          if (this.CDTransform != null)
          {
            this.CDTransform.gameObject.SetActive(false);
          }
        }
      }
      else if (this._viewType == 2)
      {
        this.GainBtn.gameObject.SetActive(true);

        if (this._treasureInfo != null)
        {
          long serverTime = Utility.GetServerTime();
          long timeRemain = this._treasureInfo.EndTime - serverTime;
          // Collecting is allowed once EndTime is reached. With EndTime 5000 and server time 3000,
          // 2000 remains and the button stays disabled; at 5000 or later it is enabled.
          this.GainBtn.interactable = timeRemain <= 0;
          if (this.CDTransform != null)
          {
            this.CDTransform.gameObject.SetActive(timeRemain > 0);
          }

          if (this.GainBtn.interactable)
          {
            this.OpeningTxt.text = LangUtil.GetString("IDS_Alliance_Chest_Receive");
          }
          else
          {
            // While the timer is still running and there is no helper name, the countdown block is
            // hidden and the disappear notice is shown instead. With a helper, the countdown block
            // stays visible.
            if (string.IsNullOrEmpty(this._treasureInfo.HelpName))
            {
              if (this.CDTransform != null)
              {
                this.CDTransform.gameObject.SetActive(false);
              }

              this.RefreshTimeDesc.gameObject.SetActive(true);
              this.OpeningTxt.text = LangUtil.GetString("IDS_Alliance_Chest_No_Helper");
            }
            else
            {
              if (this.CDTransform != null)
              {
                this.CDTransform.gameObject.SetActive(true);
              }

              this.OpeningTxt.text = LangUtil.GetString("IDS_Alliance_Chest_Opening");
            }
          }
        }
      }
    }

    private void Update()
    {
      if (this._treasureInfo == null)
      {
        return;
      }

      // Closed chests have no countdown.
      if (this._viewType == 1)
      {
        return;
      }

      long serverTime = Utility.GetServerTime();
      long timeRemain = this._treasureInfo.EndTime - serverTime;
      // Once the time is past, RefreshBtn runs on every frame, which turns the gain button on. At
      // exactly zero the else branch still runs and shows a countdown of 0 seconds.
      if (timeRemain < 0)
      {
        if (this.TimeTxt != null)
        {
          this.TimeTxt.text = string.Empty;
        }

        if (this.RefreshTimeDesc != null)
        {
          this.RefreshTimeDesc.text = LangUtil.GetString("IDS_Alliance_Chest_Disappear_After",
            Utility.FormatTimeFromSeconds(0));
        }

        this.RefreshBtn();
      }
      else
      {
        // Help decides which text counts down: the timer for a helped chest, the disappear notice
        // otherwise.
        if (this._treasureInfo.Help)
        {
          if (this.TimeTxt != null)
          {
            // The difference is divided by 1000 before formatting; for example, 90500 becomes 90
            // through integer division.
            this.TimeTxt.text = Utility.FormatTimeFromSeconds((int)(timeRemain / 1000));
          }
        }
        else
        {
          if (this.RefreshTimeDesc != null)
          {
            this.RefreshTimeDesc.text = LangUtil.GetString("IDS_Alliance_Chest_Disappear_After",
              Utility.FormatTimeFromSeconds((int)(timeRemain / 1000)));
          }
        }
      }
    }

    private void Confirm()
    {
    }

    /// <summary>
    /// button on click, start to open and refresh the current status request
    /// </summary>
    private void OnStartOpenClick()
    {
      if (PlayerModel.PlayerData.AllianceTreasureRemainOpenTimes <= 0)
      {
        var openFailTips = new MessageBoxInfo();
        openFailTips.Contents = LangUtil.GetString("IDS_Alliance_Chest_No_Open_Time");
        openFailTips.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
        openFailTips.ConfirnAction = this.Confirm;
        Singleton<MessageBoxManager>.Instance.Show(openFailTips);
      }
      else
      {
        // A free open (cost 0) sends the request at once. A paid open first asks for confirmation
        // showing the cost. Too few points shows a message and sends no request.
        if (PlayerModel.PlayerData.CODPoint >= this._costNum)
        {
          if (this._costNum <= 0)
          {
            PlayerNetManager.RequestAllianceTreasureCD(this._id);
          }
          else
          {
            var msgBoxInfo = new MessageBoxInfo();
            msgBoxInfo.Contents =
              LangUtil.GetString("UI_Warning_Text_CP_AllianceChest", this._costNum.ToString());
            msgBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            msgBoxInfo.ConfirnAction = () =>
            {
              PlayerNetManager.RequestAllianceTreasureCD(this._id);
            };

            msgBoxInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
            Singleton<MessageBoxManager>.Instance.Show(msgBoxInfo);
          }
        }
        else
        {
          var msgBoxInfo = new MessageBoxInfo();
          msgBoxInfo.Contents = LangUtil.GetString("UI_Message_Text_Gold_Buy");
          msgBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
          msgBoxInfo.ConfirnAction = this.Confirm;
          Singleton<MessageBoxManager>.Instance.Show(msgBoxInfo);
        }
      }
    }

    private void OnGainClick()
    {
      var json = new ReqReceiveAllianceTreasure();
      json.Id = this._id;

      // The response handler shows the rewards; nothing refreshes until the reply arrives.
      NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqReceiveAllianceTreasure, json,
        this.ResponseGainAllianceTreasure);
    }

    private void ResponseGainAllianceTreasure(byte[] data)
    {
      var json = ResReceiveAllianceTreasure.Parser.ParseFrom(data);
      if (json == null)
      {
        return;
      }

      var getRewardParam = new GetRewardParam();
      getRewardParam.Rewards = json.Reward;
      CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, getRewardParam, Foundation.UI.WindowLayer.Popup,
        Foundation.UI.WindowAni.DefaultOpen);
      // Broadcasts the treasure update so every enabled cell redraws, including this one.
      Utility.SafePostEvent(EventHelper.AllianceTreasureUpdataAction);
    }
  }
}
