/*
 * Runs the world-map popup UI. Static Action fields act as a shared event channel that other code
 * invokes; OnEnable subscribes this instance's handlers and OnDisable removes them. Showing a
 * popup hides the one on top of a stack, pushes the new one, activates it and records it in a
 * dictionary keyed by GameObject name. Hiding by name or hiding all deactivates objects and
 * updates that dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.World
{
  public class WorldUIManager : MonoBehaviour
  {
    public static Action HideAllPopup;
    public static Action<string> HidePopup;
    public static Vector3 DesignScreenCenter;
    public static Action<WorldPoint, Vector3, float> UIEventSelectTile;
    public static Action AllPopupDismissed;
    public static Action UiClickSign;
    public static Action UiClickInfo;
    public static Action UiClickAttack;
    public static Action UiClickDetect; //探索
    public static Action UiClickExpeditionStart;

    private Dictionary<string, GameObject> _activePopupList;
    
    public GameObject BuildingMenuUI;             // 创建菜单ui
    public GameObject PrepareExpeditionUI;
    private Stack<GameObject> _popupStack;        // Pop-up window stack

    public void Awake()        // 初始化
    {
      _activePopupList = new Dictionary<string, GameObject>();
      _popupStack = new Stack<GameObject>();

      // Centre from the current resolution, e.g. 1920x1080 gives (960, 540, 0).
      DesignScreenCenter = new Vector3(Screen.currentResolution.width / 2.0f,
          Screen.currentResolution.height / 2.0f, 0);
    }

    public void OnEnable()  // 对一些方法的监听和注册
    {
            
      // Awake runs before OnEnable, so both collections exist before any handler can fire.
      UIEventSelectTile += OnSelectTile;
      HideAllPopup += OnHideAllPopup;
      UiClickAttack += OnPrepareExpedition;
      HidePopup += OnHidePopup;
          
    }

    public void OnDisable()
    {
      UIEventSelectTile -= OnSelectTile;
      HideAllPopup -= OnHideAllPopup;
      UiClickAttack -= OnPrepareExpedition;
      HidePopup -= OnHidePopup;
    }

    // Use this for initialization
    private void Start()
    {
    }

    // Update is called once per frame
    private void Update()
    {
    }

    /// <summary>
    /// With no name, reports whether any popup is active; otherwise only the named one.
    /// </summary>
    public bool HasPopupActived(string name = null)    // 弹出窗口是否激活
    {
      if (name == null)
      {
        return _activePopupList.Count > 0;
      }
      return _activePopupList.ContainsKey(name);
    }

    private void OnHidePopup(string name)
    {
      EDebug.Log("OnHidePopup="+name, false);
      // Names that are not active are ignored.
      if (_activePopupList.ContainsKey(name))
      {
        _activePopupList[name].SetActive(false);
        _activePopupList.Remove(name);
      }
    }

    private void OnPrepareExpedition() => ShowPopup(PrepareExpeditionUI);

    private void OnSelectTile(WorldPoint wp, Vector3 tileScreenPos, float delay = 0.0f)   // To select a tile
    {

    }
    
    private void ShowPopup(GameObject obj)
    {

      HideLastPopup(); //=hide previous popups

      _popupStack.Push(obj);
      obj.SetActive(true);
      // Dictionary.Add throws ArgumentException if a popup with the same name is already recorded.
      _activePopupList.Add(obj.name, obj);
    }

    /// <summary>
    /// Coroutine, so it only runs through StartCoroutine; the popup is pushed at once but shown and
    /// positioned after the delay.
    /// </summary>
    private IEnumerator ShowPopup(GameObject obj, Vector3 pos, float delay)
    {
      HideLastPopup(); //=hide previous popups

      _popupStack.Push(obj);
      yield return new WaitForSeconds(delay);
      obj.SetActive(true);
      obj.transform.localPosition = pos;
      _activePopupList.Add(obj.name, obj);
    }

    private void HideLastPopup()
    {
      if (_popupStack.Count <= 0) return;
      // Peek leaves the hidden popup on the stack.
      var lastPopup = _popupStack.Peek();
      lastPopup.SetActive(false);        // 隐藏
      _activePopupList.Remove(lastPopup.name);    // 更新
    }

    private void OnHideAllPopup()
    {
      EDebug.Log("OnHideAllPopup=" , false);
      // 隐藏弹出框
      foreach (var kvp in _activePopupList)
      {
        kvp.Value.SetActive(false);
      }

      // Cleared after the loop, since changing a dictionary while enumerating it throws.
      _activePopupList.Clear();
      _popupStack.Clear();
    }

  }
}
