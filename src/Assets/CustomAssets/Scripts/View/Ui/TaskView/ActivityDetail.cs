/*
 * A popup that lists the rewards of a daily or weekly activity chest, a task, or a plain reward
 * list, and lets the player claim or dismiss them. Refresh reads the model view's current
 * parameter and calls the matching SetData overload. Each overload stores its source, rebuilds the
 * reward rows under RewardBox, hides both chest images, selects the first row and shows either
 * GetBtn or ComfirmBtn. Row clicks arrive through the static ItemRectForDailyItem.OnItemClick
 * event and fill the name and description text. The left and right buttons slide RewardBox in
 * 214-unit steps with a DOTween move, clamped at its edges.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.PveHome;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
  public class ActivityDetail : Window<ActivityDetailModelView>
  {
    [SerializeField]
    protected Button CloseBtn;
    [SerializeField]
    protected Button ClearBtn;
    [SerializeField]
    protected Text ActTxt;
    [SerializeField]
    protected Text CountTxt;
    [SerializeField]
    protected Text DescTxt;
    [SerializeField]
    protected Text OwnedTxt;
    [SerializeField]
    protected RectTransform RewardBox;
    [SerializeField]
    protected ItemRectForDailyItem Item;
    [SerializeField]
    protected Button GetBtn;
    [SerializeField]
    protected Button ComfirmBtn;
    [SerializeField]
    protected Button LeftBtn;
    [SerializeField]
    protected Button RightBtn;
    [SerializeField]
    protected GameObject ChestNotOpen;
    [SerializeField]
    protected GameObject ChestOpen;
    [SerializeField]
    protected Text TitleTxt;

    private bool _able;
    /// <summary>
    /// Decides whether OnGetClick reads _daily or _weekly; the TaskInfo and CommonRewardData
    /// overloads also set it to Daily.
    /// </summary>
    private TaskActivityType _currentType;
    private DailyActivity _daily;
    private WeeklyActivity _weekly;
    private TaskInfo _ti;
    private CommonRewardData _rewardData;
    /// <summary>
    /// Reward rows currently parented to RewardBox, in creation order; SetGroupSelect treats its
    /// argument as a position in this list.
    /// </summary>
    private readonly List<ItemRectForDailyItem> _rewardList =
        new List<ItemRectForDailyItem>();

    private Window<ActivityDetailModelView> _windowImplementation;

    /// <summary>
    /// Runs each time the window becomes active, so the open sound plays on every show; each
    /// listener added here is removed in OnDisable so repeated activations do not stack handlers.
    /// </summary>
    private void OnEnable()
    {
      AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_OpenAChest.ToString());
      CloseBtn.onClick.AddListener(OnCloseClick);
      GetBtn.onClick.AddListener(OnGetClick);
      ComfirmBtn.onClick.AddListener(OnComfirmClick);
      LeftBtn.onClick.AddListener(OnLeftBtnClick);
      RightBtn.onClick.AddListener(OnRightBtnClick);
      // The event is static, so while this window is enabled, clicks on any ItemRectForDailyItem
      // instance reach SetGroupSelect.
      ItemRectForDailyItem.OnItemClick += SetGroupSelect;
    }

    private void OnDisable()
    {
      CloseBtn.onClick.RemoveListener(OnCloseClick);
      GetBtn.onClick.RemoveListener(OnGetClick);
      ComfirmBtn.onClick.RemoveListener(OnComfirmClick);
      LeftBtn.onClick.RemoveListener(OnLeftBtnClick);
      RightBtn.onClick.RemoveListener(OnRightBtnClick);
      ItemRectForDailyItem.OnItemClick -= SetGroupSelect;
    }

    /// <summary>
    /// Only closes the window; nothing is claimed.
    /// </summary>
    private void OnComfirmClick()
    {
      AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
      OnCloseClick();
    }

    private void OnGetClick()
    {
      // _daily or _weekly was set by the matching SetData. The TaskInfo and CommonRewardData
      // overloads hold no activity to claim, so they never show this button.
      int id = _currentType == TaskActivityType.Daily ? _daily.Id : _weekly.Id;

      // The claim request is sent and the window closes straight away, without waiting for the
      // result.
      PlayerNetManager.GetTaskActiveRewardAndShow(PlayerModel.PlayerData, _currentType, id);
      OnCloseClick();
    }

    /// <summary>
    /// Deactivating the GameObject also triggers OnDisable, which unhooks every listener added in
    /// OnEnable.
    /// </summary>
    private void OnCloseClick()
    {
      gameObject.SetActive(false);
      for (int i = 0; i < _rewardList.Count; i++)
      {
        _rewardList[i].SetSelect(false);
        DescTxt.text = string.Empty;
        OwnedTxt.text = string.Empty;
      }

      ChestOpen.SetActive(false);
      ChestNotOpen.SetActive(false);
    }

    #region SetData
    /// <summary>
    /// Labels are re-localized on each call, then only one of the two buttons is shown: Get when
    /// able is true, Confirm otherwise.
    /// </summary>
    private void SetBtnStatus(bool able)
    {
      GetBtn.GetComponentInChildren<Text>().text = LangUtil.GetString("UI_Button_Mission_Receive");
      ComfirmBtn.GetComponentInChildren<Text>().text = LangUtil.GetString("UI_Button_Mission_Ok");

      if (able)
      {
        GetBtn.gameObject.SetActive(true);
        ComfirmBtn.gameObject.SetActive(false);
      }
      else
      {
        ComfirmBtn.gameObject.SetActive(true);
        GetBtn.gameObject.SetActive(false);
      }
    }


    /// <summary>
    /// Shows a daily activity chest; able controls whether the claim button appears.
    /// </summary>
    public void SetData(DailyActivity daily, bool able)
    {
      _able = able;
      _currentType = TaskActivityType.Daily;

      _daily = daily;

      // UpdateTxt writes both text fields, so it runs only when both are assigned.
      if (ActTxt != null && CountTxt != null)
      {
        UpdateTxt(_daily.ActivityNeed);
      }

      UpdateReward(_daily.DropShowId);
      ChestOpen.SetActive(false);
      ChestNotOpen.SetActive(false);

      // Selects the first row and fills its name and description; with no rows this changes
      // nothing.
      SetGroupSelect(0);
      SetBtnStatus(able);
    }

    public void SetData(WeeklyActivity weekly, bool able)
    {
      _able = able;
      _currentType = TaskActivityType.Weekly;

      _weekly = weekly;

      if (ActTxt != null && CountTxt != null)
      {
        UpdateTxt(_weekly.ActivityNeed);
      }

      UpdateReward(_weekly.DropShowId);
      ChestOpen.SetActive(false);
      ChestNotOpen.SetActive(false);

      SetGroupSelect(0);
      SetBtnStatus(able);
    }

    /// <summary>
    /// Uses the task's configured drop via TaskConfigId; the able argument is stored but Confirm is
    /// always shown, and the activity text fields are left unchanged.
    /// </summary>
    public void SetData(TaskInfo taskInfo, bool able = false)
    {
      _able = able;
      _currentType = TaskActivityType.Daily;

      _ti = taskInfo;

      TaskList t = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(_ti.TaskConfigId);
      UpdateReward(t.DropShowId);
      ChestOpen.SetActive(false);
      ChestNotOpen.SetActive(false);

      SetGroupSelect(0);
      SetBtnStatus(false);
    }
   

    /// <summary>
    /// Shows an arbitrary reward list with no claim option; Confirm is always shown.
    /// </summary>
    public void SetData(CommonRewardData rewardData, bool able = false)
    {
      _able = able;
      _currentType = TaskActivityType.Daily;

      _rewardData = rewardData;

      UpdateReward(_rewardData);
      ChestOpen.SetActive(false);
      ChestNotOpen.SetActive(false);

      SetGroupSelect(0);
      SetBtnStatus(false);
    }

    /// <summary>
    /// For a count of 30, CountTxt shows "30" and ActTxt shows the localized string with 30
    /// inserted.
    /// </summary>
    private void UpdateTxt(int count)
    {
      ActTxt.text = LangUtil.GetString("UI_Commission_Text_1", count.ToString());
      CountTxt.text = count.ToString();
    }
    #endregion

    #region UpdateReward
    /// <summary>
    /// Destroys the old rows, then adds one row for each positive currency amount in a fixed order,
    /// followed by the drop's listed items.
    /// </summary>
    private void UpdateReward(int dropid)
    {
      DropShow ds = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropid);
      var items = ds.ItemId;
      var nums = ds.Count;

      foreach (ItemRectForDailyItem rect in _rewardList)
      {
        Destroy(rect.gameObject);
      }
      _rewardList.Clear();
      // Tag for the next row; it advances only when a currency row is added.
      int index = 0;

      //player基础奖励
      if (ds.PlayerExp > 0)
      {
        // Each currency row is created with count 1, and SetNum then replaces the shown number
        // with the real amount.
        ItemRectForDailyItem ie = AddItem(1001, 1, index);
        ie.SetNum(ds.PlayerExp);
        index++;
      }

      //Gold数量
      if (ds.Gold > 0)
      {
        ItemRectForDailyItem gd = AddItem(18, 1, index);
        gd.SetNum(ds.Gold);
        index++;
      }

      //矿物数量
      if (ds.Can > 0)
      {
        ItemRectForDailyItem ie1 = AddItem(1, 1, index);
        ie1.SetNum(ds.Can);
        index++;
      }

      if (ds.Steel > 0)
      {
        ItemRectForDailyItem ie1 = AddItem(2, 1, index);
        ie1.SetNum(ds.Steel);
        index++;
      }

      if (ds.Oil > 0)
      {
        ItemRectForDailyItem ie1 = AddItem(3, 1, index);
        ie1.SetNum(ds.Oil);
        index++;
      }

      if (ds.Powder > 0)
      {
        ItemRectForDailyItem ie1 = AddItem(4, 1, index);
        ie1.SetNum(ds.Powder);
        index++;
      }

      // ItemId and Count are read as parallel lists. Items that fail CheckActivityItemStatus get
      // no row, but their tag slot is still consumed: with two currency rows and three items where
      // the second is filtered, the tags are 2 and 4.
      for (int i = 0; i < items.Count; i++)
      {
        if (PlayerModel.PlayerData.CheckActivityItemStatus(items[i]))
        {
          AddItem(items[i], nums[i], index + i);
        }
      }

      // Every row added above is counted, including the currency rows.
      LeftBtn.gameObject.SetActive(_rewardList.Count >= 5);
      RightBtn.gameObject.SetActive(_rewardList.Count >= 5);
    }

    /// <summary>
    /// Clones the Item template as the last child of RewardBox, so list order matches sibling
    /// order.
    /// </summary>
    private ItemRectForDailyItem AddItem(int id, int num, int tag)
    {
      ItemRectForDailyItem rect = Utility.AddChildAsLastSibling(Item, RewardBox);

      rect.SetDataAsTaskItemInfo(id, num);
      rect.SetTag(tag);
      _rewardList.Add(rect);
      return rect;
    }

    /// <summary>
    /// One row per reward entry with no filtering, and each tag equals the entry's position in the
    /// list.
    /// </summary>
    private void UpdateReward(CommonRewardData rewardData)
    {
      foreach (ItemRectForDailyItem rect in _rewardList)
      {
        Destroy(rect.gameObject);
      }
      _rewardList.Clear();

      for (int i = 0; i < rewardData.List.Count; i++)
      {
        RewardInfo ri = rewardData.List[i];
        ItemRectForDailyItem ie1 = Utility.AddChildAsLastSibling(Item, RewardBox);
        ie1.SetNew(false);
        int rid = ri.Id;
        int value = ri.Value;
        ie1.SetDataAsTaskItemInfo(rid, value);
        ie1.SetTag(i);
        _rewardList.Add(ie1);
      }

      // The arrows appear only when there are five or more rows.
      LeftBtn.gameObject.SetActive(rewardData.List.Count >= 5);
      RightBtn.gameObject.SetActive(rewardData.List.Count >= 5);
    }
    #endregion

    #region 切换左右按钮
    /// <summary>
    /// 切换左右按钮
    /// </summary>
    private void OnLeftBtnClick()
    {
      //计算子节点总和是否小于父节点大小
      if (RewardBox.rect.width < RewardBox.parent.GetComponent<RectTransform>().rect.width) return;

      // Nothing moves when the content is narrower than its parent. Within 214 of the origin, the
      // box snaps back to 0 and the left arrow hides; otherwise it moves right by a full step and
      // the right arrow shows. For example, x = -300 moves to -86, then the next click moves it to
      // 0.
      int offset;
      if (RewardBox.localPosition.x > 0)
      {
        offset = (int)RewardBox.localPosition.x;
        LeftBtn.gameObject.SetActive(false);
      }
      else if (214 + RewardBox.localPosition.x > 0)
      {
        offset = -(int)RewardBox.localPosition.x;
        LeftBtn.gameObject.SetActive(false);
      }
      else
      {
        offset = 214;
        RightBtn.gameObject.SetActive(true);
      }

      // The target is taken from the position at click time, so clicking during a running
      // one-second tween starts from the mid-tween position.
      RewardBox.transform.DOLocalMove(new Vector3(offset, 0, 0) + RewardBox.localPosition, 1f);
    }

    private void OnRightBtnClick()
    {
      //计算子节点总和是否小于父节点大小
      if (RewardBox.rect.width < RewardBox.parent.GetComponent<RectTransform>().rect.width) return;

      // Steps left by 214 unless that would carry the content's right edge inside the parent. In
      // that case the offset shrinks so the new x equals parent width minus content width. For
      // example, width 900, parent 600, x = -200: 900 - 200 - 214 = 486 ≤ 600, so x becomes -300
      // and the right arrow hides.
      int offset;
      if (RewardBox.rect.width + RewardBox.localPosition.x - 214 <=
          RewardBox.parent.GetComponent<RectTransform>().rect.width)
      {
        float finalOffseet = (214 - (RewardBox.parent.GetComponent<RectTransform>().rect.width -
                              (RewardBox.rect.width + RewardBox.localPosition.x - 214)));
        offset = -(int)finalOffseet;
        RightBtn.gameObject.SetActive(false);
      }
      else
      {
        offset = -214;
        LeftBtn.gameObject.SetActive(true);
      }

      RewardBox.transform.DOLocalMove(new Vector3(offset, 0, 0) + RewardBox.localPosition, 1f);
    }
    #endregion

    #region SetGroupSelect
    /// <summary>
    /// Selects the row at index, deselects the others, and fills name and description from that
    /// row's item config. Passing -1 or an out-of-range index deselects all rows and leaves the
    /// texts unchanged.
    /// </summary>
    private void SetGroupSelect(int index)
    {
      for (int x = 0; x < _rewardList.Count; x++)
      {
        if (x == index)
        {
          UFramework.Item it = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_rewardList[x].CurrentRect.Key);
          OwnedTxt.text = LangUtil.GetString(it.Name);
          DescTxt.text = LangUtil.GetString(it.Descript);

          _rewardList[x].SetSelect(true);
        }
        else
        {
          _rewardList[x].SetSelect(false);
        }
      }
    }

    /// <summary>
    /// Clears the selection with -1, then blanks the texts, since SetGroupSelect leaves them
    /// untouched for that index.
    /// </summary>
    private void OnClearBtnClick()
    {
      SetGroupSelect(-1);
      DescTxt.text = string.Empty;
      OwnedTxt.text = string.Empty;
    }

    #endregion

    /// <summary>
    /// Every non-null field triggers its overload in this order. If several are set, each later
    /// call rebuilds the rows and buttons again, so the last one present decides what is shown.
    /// </summary>
    protected override void Refresh(object dataChangedInfos = null)
    {
      ActivityDetailParam adp = this.ModelView.CurrentData;
      if (adp == null) return;
      if (adp._DailyActivity != null)
      {
        SetData(adp._DailyActivity, adp._Able);
      }
      if (adp._WeeklyActivity != null)
      {
        SetData(adp._WeeklyActivity, adp._Able);
      }
      if (adp._TaskInfo != null)
      {
        SetData(adp._TaskInfo, adp._Able);
      }
      if (adp._CommonRewardData != null)
      {
        SetData(adp._CommonRewardData, adp._Able);
      }
    }
  }
}
