/*
 * Draws one locked ground area of the inner city and keeps its overlays in step with its
 * LockAreaModelView. Each Refresh sizes the collider and selection box, then turns a pending
 * selection into a popup: the unlock board, the can't-unlock panel or the speed-up window. It
 * shows or hides the progress bar and, once the area is unlocked, plays a removal effect and
 * destroys itself, skipping the border and info updates. Static events subscribed in OnEnable and
 * removed in OnDisable bring in clicks, selection by area id and camera-help refreshes. The follow
 * UIs it spawns are held in fields and destroyed on disable or destroy.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.City;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Road;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using System;
using UFramework;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
  public class LockAreaView : ViewBase<LockAreaModelView>
  {
    /// <summary>
    /// Raised by RemoveAreaPop with this area's model view whenever the area is deselected or the
    /// view is disabled, so a window opened for this area can close itself.
    /// </summary>
    public static Action<LockAreaModelView> CloseLockAreaViewAction;
    [SerializeField]
    protected PointerResponser LockPointResponser;
    [SerializeField]
    protected GameObject SelectRoot;
    [SerializeField]
    protected GameObject CanUnlockRoot;
    [SerializeField]
    protected GameObject LockTreePrefab10X10Type1;
    [SerializeField]
    protected GameObject LockTreePrefab10X10Type2;
    [SerializeField]
    protected GameObject LockTreePrefab10X10Lighter;
    /// <summary>
    /// Border sprites tinted Can or CanNot by RefreshCanUnlockRoot; they are made visible only for
    /// the player's current block.
    /// </summary>
    [SerializeField]
    protected SpriteRenderer[] Lines;
    [SerializeField]
    protected Color Can;
    [SerializeField]
    protected Color CanNot;
    /// <summary>
    /// Floating info bubble created lazily by ShowInfo and destroyed and nulled by DisInfo.
    /// </summary>
    private InnerCityLockArea _lockAreaInfo;
    private BoxCollider _box;
    /// <summary>
    /// Progress bar follow UI; it is non-null only between SetAreaProgressBar and
    /// RemoveAreaProgressBar.
    /// </summary>
    private InnerCityWorkList _innerCityWorkList;
    /// <summary>
    /// Latches true the first time the area is seen unlocked, so removal starts once and later
    /// refreshes stop early.
    /// </summary>
    private bool _isToDestroy;
    /// <summary>
    /// Keeps the speed-up window from reopening on each refresh; it is reset when the area is
    /// deselected.
    /// </summary>
    private bool _isOpenSpeedView;
    /// <summary>
    /// Plain and lit tree objects are created lazily in ReSizeView, and RefreshCanUnlockRoot shows
    /// one or the other.
    /// </summary>
    private GameObject _lockTreeGameObject;
    private GameObject _lockTreeLighterGameObject;
    private GameObject _destroyParticle;

    protected override void Refresh(object dataChangedInfos = null)
    {
      // ReSizeView must run first because it creates the tree objects that RefreshCanUnlockRoot
      // toggles.
      this.ReSizeView();
      this.RefreshPopView();
      this.RefreshProgressBar();
      this.RefreshToDestroy();
      // After unlock the area is about to be removed, so its border and info bubble are not
      // rebuilt.
      if (this._isToDestroy)
        return;
      this.RefreshCanUnlockRoot();
      this.RefreshLockArea();
    }

    protected override void Init()
    {
      // Added once here and sized from the model on every refresh.
      this._box = this.gameObject.AddComponent<BoxCollider>();
    }

    protected void OnEnable()
    {
      // These are static events, so every LockAreaView hears every click and selection broadcast;
      // the handlers filter by sender or area id.
      PointerResponser.PointerClickEvent += new Action<PointerResponser, PointerEventData>(this.OnPointClick);
      LockAreaModelView.SetSelectAction += new Action<long, bool>(this.OnSetSelectAction);
      EventHelper.OnCityCameraHelpAction += new Action<bool>(this.RefreshLockArea);
    }

    protected void OnDisable()
    {
      PointerResponser.PointerClickEvent -= new Action<PointerResponser, PointerEventData>(this.OnPointClick);
      LockAreaModelView.SetSelectAction -= new Action<long, bool>(this.OnSetSelectAction);
      EventHelper.OnCityCameraHelpAction -= new Action<bool>(this.RefreshLockArea);
      // Tearing down the popup, bar and bubble here keeps no follow UI alive for a disabled area.
      this.RemoveAreaPop();
      this.RemoveAreaProgressBar();
      this.DisInfo();
    }

    private void OnDestroy()
    {
      this.RemoveAreaProgressBar();
      this.DisInfo();
    }

    private void OnPointClick(PointerResponser arg1, PointerEventData arg2)
    {
      // Clicks are ignored in another player's city, while building or road placement is limited,
      // while a building is moving, or while a road or building is being edited.
      if (PlayerModel.PlayerData.IsOtherCityModel || PlayerModel.PlayerData.IsLimitBuild || (PlayerModel.PlayerData.IsLimitRoad || BuildingBaseModelView.MovingBuildingBaseModelView != null) || RoadRootModelView.IsEditorRoadOrBuilding)
        return;
      // A click on any other responser deselects this area. A click on its own responser toggles
      // selection only if the area is unlocking or selectable, with the sound picked by CanUnLock.
      if (arg1 != this.LockPointResponser)
        this.ModelView.Select = false;
      else if (this.ModelView.IsUnlocking || this.ModelView.CanSelect)
      {
        this.ModelView.Select = !this.ModelView.Select;
        if (this.ModelView.CanUnLock)
          AudioUtil.PlayEffect(AudioNameEnum.UI_Default_CanunlockArea.ToString());
        else
          AudioUtil.PlayEffect(AudioNameEnum.UI_Default_CannotunlockArea.ToString());
        if (!(arg1 == this.LockPointResponser))
          return;
        // The unlock check here only feeds the log line.
        bool canUnlock = CityMap.CanUnLockArea(PlayerModel.PlayerData, this.ModelView.AreaId);
        EDebug.Log(string.Format("--OnPointClick AreaId={0} | canUnlock={1}", this.ModelView.AreaId, canUnlock), false);
      }
    }

    private void ReSizeView()
    {
      // The collider spans the footprint from the local origin; a 10 by 10 area gives center
      // (5,0,5) and size (10,0.1,10), a thin slab.
      this._box.center = new Vector3(this.ModelView.Width / 2f, 0.0f, this.ModelView.Height / 2f);
      this._box.size = new Vector3(this.ModelView.Width, 0.1f, this.ModelView.Height);
      if (this._lockTreeGameObject == null)
        this.SetLockTreeGameObject();
      if (this._lockTreeLighterGameObject == null)
        this.SetLighterLockObject();
      // The box is 3 units tall and centered at y=1.5, so its base rests on the ground.
      this.SelectRoot.transform.localScale = new Vector3(this.ModelView.Width, 3f, this.ModelView.Height);
      this.SelectRoot.transform.localPosition = new Vector3(this.ModelView.Width / 2f, 1.5f, this.ModelView.Height / 2f);
    }

    private void RefreshPopView()
    {
      if (PlayerModel.PlayerData.IsOtherCityModel)
        return;
      // Select works as a one-shot request. When the area is not unlocking, the player's current
      // block gets the unlock board and any other area gets the can't-unlock panel. When it is
      // unlocking, the speed-up window opens once.
      if (this.ModelView.Select)
      {
        if (!this.ModelView.IsUnlocking)
        {
          if (this.ModelView.AreaId == PlayerModel.PlayerData.CurrentBeingUnlockedBlock)
            this.SetAreaPop();
          else
            this.OpenCantUnlockInfoPanel();
        }
        else if (!this._isOpenSpeedView)
          this.OpenSpeedUpView();
        // Clearing Select sends a later Refresh to the else branch, which closes the popup and
        // re-arms the speed-up window.
        this.ModelView.Select = false;
      }
      else
      {
        this.RemoveAreaPop();
        this._isOpenSpeedView = false;
      }
    }

    private void OpenCantUnlockInfoPanel()
    {
      // Uses the same fixed (5,0,5) offset as the tree objects and info bubble.
      this.AddBuildingFollowUi<CantUnlockAreaView>("CantUnlockAreaView", new Vector3(5f, 0.0f, 5f));
    }

    private void OpenSpeedUpView()
    {
      this._isOpenSpeedView = true;
      ItemSpeedOpen itemSpeedOpen = new ItemSpeedOpen();
      // Model times are in milliseconds and are cut to whole seconds; start 100000 ms and end
      // 460000 ms give 100, 460 and TotalTime 360.
      itemSpeedOpen.EndTime = (int) (this.ModelView.EndTime / 1000L);
      itemSpeedOpen.StartTime = (int) (this.ModelView.StartTime / 1000L);
      itemSpeedOpen.TotalTime = itemSpeedOpen.EndTime - itemSpeedOpen.StartTime;
      itemSpeedOpen.SpeedItemType = SpeedItemType.Building;
      itemSpeedOpen.ExchangeType = ExchangeType.ExchangeBuildTime;
      itemSpeedOpen.Sender = SpeedUpSender.LockRect;
      // Sender LockRect and Id AreaId tell the speed-up window which area it acts on.
      itemSpeedOpen.Id = this.ModelView.AreaId;
      itemSpeedOpen.ExceptFreeTime = true;
      SelectItemParam selectItemParam = new SelectItemParam();
      selectItemParam.SelectItemType = SelectItemType.SpeedItem;
      selectItemParam.CurrentSpeedData = itemSpeedOpen;
      CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, selectItemParam, WindowLayer.Window, WindowAni.DefaultOpen, true);
    }

    private void RemoveArea()
    {
      // The area is unregistered before destruction, so lookups by area id no longer reach this
      // view.
      CityModelView.LockAreaModelViewDic.Remove(this.ModelView.AreaId);
      UnityEngine.Object.Destroy(this.gameObject);
    }

    private void SetAreaPop()
    {
      CODWindowManager.Instance.Open(UiViewEnum.InnerCityLockBoard, this.ModelView, WindowLayer.Popup, WindowAni.DefaultOpen, true);
    }

    private void RemoveAreaPop()
    {
      Utility.SafePostEvent<LockAreaModelView>(LockAreaView.CloseLockAreaViewAction, this.ModelView);
    }

    private void RefreshProgressBar()
    {
      if (this.ModelView.IsUnlocking)
        this.SetAreaProgressBar();
      else
        this.RemoveAreaProgressBar();
    }

    private void SetAreaProgressBar()
    {
      // An existing bar is reused with fresh data. Both paths leave it inactive while a building
      // is moving or a road or building is being edited.
      if (this._innerCityWorkList != null)
      {
        this._innerCityWorkList.SetData(this.ModelView);
        if (BuildingBaseModelView.MovingBuildingBaseModelView == null && !RoadRootModelView.IsEditorRoadOrBuilding)
          this._innerCityWorkList.gameObject.SetActive(true);
      }
      else
      {
        this._innerCityWorkList = this.AddBuildingFollowUi<InnerCityWorkList>("InnerCityWorkList", new Vector3(this.ModelView.Height / 2f, 0.0f, this.ModelView.Width / 2f));
        this._innerCityWorkList.SetData(this.ModelView);
        if (!(BuildingBaseModelView.MovingBuildingBaseModelView == null) || RoadRootModelView.IsEditorRoadOrBuilding)
          return;
        this._innerCityWorkList.gameObject.SetActive(true);
      }
    }

    private void RemoveAreaProgressBar()
    {
      if (!(this._innerCityWorkList != null))
        return;
      // Nulling the field lets the next SetAreaProgressBar create a new bar.
      UnityEngine.Object.Destroy(this._innerCityWorkList.gameObject);
      this._innerCityWorkList = null;
    }

    private T AddBuildingFollowUi<T>(string uiViewName, Vector3 offset)
    {
      FollowParam followParam = new FollowParam();
      // The follow UI tracks this area's GameObject through the city scene camera at the given
      // offset.
      followParam.FollowCamera = Singleton<WinEventManager>.Instance.GetAndShowCitySceneCamera(true);
      followParam.Target = this.gameObject;
      followParam.uiViewName = uiViewName;
      followParam.Offset = offset;
      return SceneUIManager.Instance.AddFollowUi(followParam).GetComponent<T>();
    }

    private void RefreshToDestroy()
    {
      // Runs once, on the first refresh where the model reports IsUnlocked.
      if (!this.ModelView.IsUnlocked || this._isToDestroy)
        return;
      this._isToDestroy = true;
      this.PlayDestroyEffect();
      // If an unlock_Model child exists, it moves to world y=0 over 0.85 s and then to y=-2 over
      // 0.5 s, 1.35 s in all. RemoveArea is invoked by name at 1.5 s, after the tween ends.
      // Without the child, the area is removed at once.
      Transform unlockModel = this.gameObject.transform.Find("unlock_Model");
      if (unlockModel != null)
      {
        this.Invoke("RemoveArea", 1.5f);
        unlockModel.DOMoveY(0.0f, 0.85f).OnComplete(() => unlockModel.DOMoveY(-2f, 0.5f).OnComplete(() => {}));
      }
      else
        this.RemoveArea();
    }

    private void PlayDestroyEffect()
    {
      // The particle is parented under this area, so it goes away with it in RemoveArea.
      GameObject original = CODAssetManager.Load<GameObject>("City_Building_Dikuai");
      this._destroyParticle = UnityEngine.Object.Instantiate<GameObject>(original, this.gameObject.transform);
      this._destroyParticle.transform.localPosition = new Vector3(4.6f, 0.0f, 5f);
      this._destroyParticle.transform.localScale = new Vector3(1f, 1f, 1f);
      if (!(this._destroyParticle != null))
        return;
      this._destroyParticle.GetComponentInChildren<ParticleSystem>().Play();
    }

    /// <summary>
    /// Tints the first child renderer's emission green when selected and red otherwise, and shows
    /// SelectRoot to match.
    /// </summary>
    private void RefreshSelectEffect()
    {
      if (this.ModelView.Select)
      {
        this.GetComponentInChildren<Renderer>().material.SetColor("_EmissionColor", Color.green);
        this.SelectRoot.SetActive(true);
      }
      else
      {
        this.GetComponentInChildren<Renderer>().material.SetColor("_EmissionColor", Color.red);
        this.SelectRoot.SetActive(false);
      }
    }

    /// <summary>
    /// Selection broadcast by area id; each view applies only its own id.
    /// </summary>
    private void OnSetSelectAction(long areaId, bool select)
    {
      if (areaId != this.ModelView.AreaId)
        return;
      this.ModelView.Select = select;
    }

    /// <summary>
    /// Centers the border root on the footprint and places the four edges around it. For width 10
    /// and height 6, the root goes to (5,0,3), Up to z=3, Down to z=-3, Left to x=-5 and Right to
    /// x=5. Up and Down sprites get size 10x0.1, Left and Right 6x0.1.
    /// </summary>
    private void RefreshCanUnlockRoot()
    {
      this.CanUnlockRoot.SetActive(true);
      this.CanUnlockRoot.transform.localPosition = new Vector3(this.ModelView.Width / 2f, 0.0f, this.ModelView.Height / 2f);
      Transform up = this.CanUnlockRoot.transform.Find("Up");
      Transform down = this.CanUnlockRoot.transform.Find("Down");
      Transform left = this.CanUnlockRoot.transform.Find("Left");
      Transform right = this.CanUnlockRoot.transform.Find("Right");
      up.localPosition = new Vector3(0.0f, 0.0f, this.ModelView.Height / 2f);
      down.localPosition = new Vector3(0.0f, 0.0f, (float) (-(double) this.ModelView.Height / 2.0));
      left.localPosition = new Vector3((float) (-(double) this.ModelView.Width / 2.0), 0.0f, 0.0f);
      right.localPosition = new Vector3(this.ModelView.Width / 2f, 0.0f, 0.0f);
      up.GetComponent<SpriteRenderer>().size = new Vector2(this.ModelView.Width, 0.1f);
      down.GetComponent<SpriteRenderer>().size = new Vector2(this.ModelView.Width, 0.1f);
      left.GetComponent<SpriteRenderer>().size = new Vector2(this.ModelView.Height, 0.1f);
      right.GetComponent<SpriteRenderer>().size = new Vector2(this.ModelView.Height, 0.1f);
      // There are three states. Unlockable or unlocking shows the lit tree and Can lines at order
      // 2, with the lines visible only on the current block. A locked current block shows CanNot
      // lines at order 1 with the plain tree. Any other area hides its lines and shows the plain
      // tree.
      if (this.ModelView.CanUnLock || this.ModelView.IsUnlocking)
      {
        for (int index = 0; index < this.Lines.Length; ++index)
        {
          this.Lines[index].gameObject.gameObject.SetActive(this.ModelView.AreaId == PlayerModel.PlayerData.CurrentBeingUnlockedBlock);
          this.Lines[index].color = this.Can;
          this.Lines[index].sortingOrder = 2;
          this._lockTreeLighterGameObject.SetActive(true);
          this._lockTreeGameObject.SetActive(false);
          if (PlayerModel.PlayerData.IsOtherCityModel)
            this.SelectRoot.SetActive(false);
          else
            this.SelectRoot.SetActive(true);
        }
      }
      else if (this.ModelView.AreaId == PlayerModel.PlayerData.CurrentBeingUnlockedBlock)
      {
        for (int index = 0; index < this.Lines.Length; ++index)
        {
          this.Lines[index].gameObject.gameObject.SetActive(true);
          this.Lines[index].color = this.CanNot;
          this.Lines[index].sortingOrder = 1;
          this._lockTreeLighterGameObject.SetActive(false);
          this._lockTreeGameObject.SetActive(true);
          this.SelectRoot.SetActive(false);
        }
      }
      else
      {
        for (int index = 0; index < this.Lines.Length; ++index)
        {
          this.Lines[index].gameObject.gameObject.SetActive(false);
          this.Lines[index].color = this.CanNot;
          this.Lines[index].sortingOrder = 2;
          this._lockTreeLighterGameObject.SetActive(false);
          this._lockTreeGameObject.SetActive(true);
          this.SelectRoot.SetActive(false);
        }
      }
    }

    /// <summary>
    /// Camera-help event handler; only a true flag triggers a refresh.
    /// </summary>
    private void RefreshLockArea(bool flag)
    {
      if (!flag)
        return;
      this.RefreshLockArea();
    }

    private void RefreshLockArea()
    {
      // The row looked up is for the player's current block, not for this area; without that row
      // nothing changes.
      int curBecingUnlockAreaId = PlayerModel.PlayerData.CurrentBeingUnlockedBlock;
      AreaCount areaCount = GdsManager.Instance.GetGds<GdsAreaCount>().GetItemById(curBecingUnlockAreaId);
      if (areaCount == null)
        return;
      // An unlockable area not yet unlocking gets an animated bubble with no text, and an
      // unlocking area loses its bubble. Among the rest, only the current block gets a bubble with
      // the requirement text.
      if (this.ModelView.CanUnLock && !this.ModelView.IsUnlocking)
      {
        this.ShowInfo(true, string.Empty);
      }
      else
      {
        if (this.ModelView.IsUnlocking)
        {
          this.DisInfo();
        }
        else
        {
          if (this.ModelView.AreaId != PlayerModel.PlayerData.CurrentBeingUnlockedBlock)
            return;
          string message = string.Empty;
          switch (this.ModelView.LockCondition)
          {
            // Condition 0 and any unlisted value leave the message empty; 1 and 2 build a
            // building-level requirement.
            case 0:
              break;
            case 1:
            case 2:
              int unlockValue;
              int unlockId;
              this.ModelView.GetUnlockCondition(out unlockId, out unlockValue);
              // The level comes from the second ';' field of UnlockValue, so "x;15" gives 15, and
              // the building type id comes from GetUnlockCondition. int.Parse throws if that field
              // is not a number.
              string[] strArray = areaCount.UnlockValue.Split(';');
              unlockValue = int.Parse(strArray[1]);
              message = LangUtil.GetString("UI_City_Text_Lv", unlockValue.ToString(), LangUtil.GetString(BuildingManager.GetBuildingNameByTypeId(unlockId)));
              break;
          }
          this.ShowInfo(false, message);
        }
      }
    }

    private void SetLockTreeGameObject()
    {
      if (this._lockTreeGameObject != null)
        return;
      // Odd ids use Type1 and even ids Type2. AreaId % 4 sets the yaw: 1 gives 0°, 2 gives 90°, 3
      // gives -90°, and 0 or a negative remainder gives 180°. Id 6 gets Type2 at 90°.
      this._lockTreeGameObject = Utility.AddChildAsLastSibling<Transform>(this.ModelView.AreaId % 2 == 1 ? this.LockTreePrefab10X10Type1.transform : this.LockTreePrefab10X10Type2.transform, this.transform).gameObject;
      this._lockTreeGameObject.transform.localPosition = new Vector3(5f, 0.0f, 5f);
      switch (this.ModelView.AreaId % 4)
      {
        case 1:
          this._lockTreeGameObject.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
          break;
        case 2:
          this._lockTreeGameObject.transform.localEulerAngles = new Vector3(0.0f, 90f, 0.0f);
          break;
        case 3:
          this._lockTreeGameObject.transform.localEulerAngles = new Vector3(0.0f, -90f, 0.0f);
          break;
        default:
          this._lockTreeGameObject.transform.localEulerAngles = new Vector3(0.0f, 180f, 0.0f);
          break;
      }
    }

    private void SetLighterLockObject()
    {
      if (this._lockTreeLighterGameObject != null)
        return;
      // The lit tree uses the same position and yaw rule, so swapping the two keeps the layout
      // unchanged.
      this._lockTreeLighterGameObject = Utility.AddChildAsLastSibling<Transform>(this.LockTreePrefab10X10Lighter.transform, this.transform).gameObject;
      this._lockTreeLighterGameObject.transform.localPosition = new Vector3(5f, 0.0f, 5f);
      switch (this.ModelView.AreaId % 4)
      {
        case 1:
          this._lockTreeLighterGameObject.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
          break;
        case 2:
          this._lockTreeLighterGameObject.transform.localEulerAngles = new Vector3(0.0f, 90f, 0.0f);
          break;
        case 3:
          this._lockTreeLighterGameObject.transform.localEulerAngles = new Vector3(0.0f, -90f, 0.0f);
          break;
        default:
          this._lockTreeLighterGameObject.transform.localEulerAngles = new Vector3(0.0f, 180f, 0.0f);
          break;
      }
    }

    private void ShowInfo(bool showAnimation, string message)
    {
      // Does nothing in another player's city. The bubble is created once and then only updated.
      if (PlayerModel.PlayerData.IsOtherCityModel)
        return;
      if (this._lockAreaInfo == null)
        this._lockAreaInfo = this.AddBuildingFollowUi<InnerCityLockArea>("InnerCityLockArea", new Vector3(5f, 0.0f, 5f));
      this._lockAreaInfo.SetAnimation(showAnimation);
      this._lockAreaInfo.SetString(message);
    }

    private void DisInfo()
    {
      // Also skipped in another player's city, where ShowInfo never creates a bubble.
      if (PlayerModel.PlayerData.IsOtherCityModel)
        return;
      if (this._lockAreaInfo != null)
      {
        UnityEngine.Object.Destroy(this._lockAreaInfo.gameObject);
        this._lockAreaInfo = null;
      }
    }
  }
}
