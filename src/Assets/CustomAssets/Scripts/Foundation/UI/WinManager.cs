/*
 * Keeps a Unity UI tree of layer roots and decides, for each layer, where an opened view is
 * parented, whether it is pooled in a name-keyed map or pushed onto the window, popup or effect
 * stack, and how it is hidden or destroyed on close. OpenWindow is a coroutine: it reuses an
 * existing instance or loads and instantiates the asset, sends it an "Open" message, then parents,
 * sizes and animates it. The close methods remove entries from the stacks, destroy them, reveal
 * the window underneath and refresh the dim mask. Separately, a counter driven by the static
 * network request and response actions toggles a click-blocking graphic, with a timed reset. Stack
 * sizes are broadcast through the static change actions after most changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.StateMachine;
using COD.AssetBundles;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>
    /// 界面管理器
    /// </summary>
    public class WinManager : MonoBehaviour
    {
        #region field

        /// <summary>
        /// 单人玩法
        /// </summary>
        [SerializeField] protected GameObject SinglePVEUI;

        /// <summary>
        /// 游戏内GUI
        /// </summary>
        [SerializeField] protected GameObject GameGui;

        /// <summary>
        /// 窗口层
        /// </summary>
        [SerializeField] protected GameObject Window;

        /// <summary>
        /// 遮罩调光层
        /// </summary>
        [SerializeField] protected GameObject Overlay;

        /// <summary>
        /// 弹窗层
        /// </summary>
        [SerializeField] protected GameObject Popup;

        /// <summary>
        /// Guide层
        /// </summary>
        [SerializeField] protected GameObject Guide;

        /// <summary>
        /// Tip层
        /// </summary>
        [SerializeField] protected GameObject Tip;

        /// <summary>
        /// 错误层
        /// </summary>
        [SerializeField] protected GameObject Error;

        /// <summary>
        /// 特效层
        /// </summary>
        [SerializeField] protected GameObject Effect;

        /// <summary>
        /// 公告层
        /// </summary>
        [SerializeField] protected GameObject Broadcast;

        /// <summary>
        /// 遮罩层
        /// </summary>
        [SerializeField] protected GameObject MaskLayer;

        /// <summary>
        /// 通讯遮罩层
        /// </summary>
        [SerializeField] protected Graphic MaskUiLayer;

        /// <summary>
        /// 界面层级堆栈
        /// </summary>
        protected StackList<GameObject> WindowStacks = new StackList<GameObject>();

        /// <summary>
        /// 弹窗层级堆栈
        /// </summary>
        private StackList<GameObject> PopupStacks = new StackList<GameObject>();

        /// <summary>
        /// 特效层级堆栈
        /// </summary>
        private StackList<GameObject> EffectStacks = new StackList<GameObject>();

        /// <summary>
        /// UI遮罩计数
        /// </summary>
        protected int _maskNumber;

        /// <summary>
        /// 界面层级改变通知
        /// </summary>
        public static Action<int> OnWindowStackChanged;

        /// <summary>
        /// 弹窗层级改变通知
        /// </summary>
        public static Action<int> OnPopupStackChanged;

        /// <summary>
        /// 发起通讯通知
        /// true开启遮罩
        /// false关闭遮罩
        /// </summary>
        public static Action<bool> OnNetRequest;

        /// <summary>
        /// 通讯回调通知
        /// true开启遮罩
        /// false关闭遮罩
        /// </summary>
        public static Action<bool> OnNetResponse;

        /// <summary>
        /// 通讯出错
        /// </summary>
        public static Action<bool> OnNetResponseError;

        /// <summary>
        /// 界面预加载资源集合
        /// </summary>
        public Dictionary<string, GameObject> PreloadFiles { get; private set; }

        /// <summary>
        /// 界面预加载名称列表
        /// </summary>
        public List<string> PreLoadList { get; private set; }

        /// <summary>
        /// 单人玩法界面池
        /// </summary>
        public Dictionary<string, GameObject> PVEUIMap = new Dictionary<string, GameObject>();

        /// <summary>
        /// 玩法界面池
        /// </summary>
        public Dictionary<string, GameObject> GameGuiMap = new Dictionary<string, GameObject>();

        /// <summary>
        /// 主角指引特效界面池 
        /// </summary>
        public Dictionary<string, GameObject> GameGuideMap = new Dictionary<string, GameObject>();

        /// <summary>
        /// Tip界面池 
        /// </summary>
        public Dictionary<string, GameObject> TipMap = new Dictionary<string, GameObject>();

        /// <summary>
        /// 界面布局动画
        /// </summary>
        public Animator UiAnimator { get; private set; }

        /// <summary>
        /// 界面管理器实例
        /// </summary>
        public static WinManager InstanceWin { get; private set; }

        // 默认参数
        public object DefaultParam;

        //界面是否准备好访问 防止RequestQueuee 访问WinManager的时候 还未awake
        public static bool IsWinManagerReady = false;

        /// <summary>
        /// 公告跑马灯
        /// </summary>
        public RectTransform BroadcastRect =>
            Broadcast.GetComponent<RectTransform>();

        /// <summary>
        /// 当前无法强制关闭界面
        /// </summary>
        private List<string> _cantForceCloseViewNames = new List<string>();

        #endregion

        /// <summary>
        /// Publishes this component as the static instance and builds the preload collections.
        /// IsWinManagerReady becomes true only here and false only in OnDisable, so code that
        /// reaches the manager through InstanceWin can test it first.
        /// </summary>
        public void Awake()
        {
            InstanceWin = this;
            // This shared object is sent to "Open" whenever no data is passed, so receivers never
            // get a null argument from OpenWindow.
            DefaultParam = new object();
            PreloadFiles = new Dictionary<string, GameObject>();
            PreLoadList = new List<string>();
            IsWinManagerReady = true;
        }

        /// <summary>
        /// 添加当前界面为不允许强制关闭界面
        /// </summary>
        /// <param name="name"></param>
        private void AddCantForceCloseViewNames(string name)
        {
            // A duplicate name is skipped, so each name is stored once. Nothing in this class
            // removes a name, so once a view has been opened with forceCloseAble false,
            // TryCloseScreen and TryClosePop refuse it for as long as this component lives.
            if (!_cantForceCloseViewNames.Contains(name))
                _cantForceCloseViewNames.Add(name);
        }

        /// <summary>
        /// 开启预加载文件
        /// </summary>
        public void StartPreLoadFile()
        {
            // Starts one asynchronous load per queued name and does not wait. Names added to
            // PreLoadList after this call are not loaded by it.
            foreach (var fileName in PreLoadList)
            {
                CODAssetManager.LoadAsync<GameObject>(fileName, (obj) =>
                {
                    if (obj != null)
                    {
                        // Uses indexer assignment, so a name listed twice overwrites the entry
                        // instead of throwing. OpenWindow later instantiates this stored prefab
                        // instead of loading the asset again.
                        PreloadFiles[fileName] = obj;
                    }
                });
            }
        }

        /// <summary>
        /// 强制关闭一个界面
        /// </summary>
        public void CloseScreen()
        {
            // The top window is only peeked here. OnClose removes it from WindowStacks, destroys
            // it, refreshes the mask and shows the new top; the following ShowPeekScreen
            // reactivates that same top again.
            GameObject screen = WindowStacks.Peek();
            OnClose(screen);
            ShowPeekScreen();
            Utility.SafePostEvent(OnWindowStackChanged, WindowStacks.Count);
        }

        /// <summary>
        /// 关闭一个弹窗
        /// </summary>
        public void ClosePopup()
        {
            // Unlike CloseScreen, this pops directly and does not reactivate the popup that is now
            // on top.
            GameObject popup = PopupStacks.Pop();

            UnloadAsset(popup);
            Utility.SafePostEvent(OnPopupStackChanged, PopupStacks.Count);
        }

        /// <summary>
        /// 尝试关闭一个界面
        /// </summary>
        public void TryCloseScreen()
        {
            GameObject screen = WindowStacks.Peek();
            // Unity's bool conversion of a GameObject makes a null or destroyed top skip the
            // close. The name check honours views opened with forceCloseAble false.
            if (screen && CheckCloseAble(screen.name))
                CloseScreen();
        }

        /// <summary>
        /// 尝试关闭一个弹窗
        /// </summary>
        public void TryClosePop()
        {
            // Same guard as TryCloseScreen, applied to the top of the popup stack.
            GameObject popup = PopupStacks.Peek();
            if (popup && CheckCloseAble(popup.name))
                ClosePopup();
        }

        /// <summary>
        /// 验证界面是否允许关闭
        /// </summary>
        /// <param name="name"></param>
        public bool CheckCloseAble(string name)
        {
            // Matches on the GameObject name, which OpenWindow sets to the view name, so the check
            // applies to objects opened through it.
            return !_cantForceCloseViewNames.Contains(name);
        }

        /// <summary>
        /// 获取当前界面
        /// </summary>
        /// <returns></returns>
        public GameObject GetCurrentScreen()
        {
            return WindowStacks.Peek();
        }

        /// <summary>
        /// 获取当前弹窗
        /// </summary>
        /// <returns></returns>
        public GameObject GetPopupScreen()
        {
            return PopupStacks.Peek();
        }

        /// <summary>
        /// 获取tips脚本
        /// </summary>
        /// <returns></returns>
        public GameObject GetTipScreen()
        {
            // Returns the first active tip in dictionary enumeration order, or null when none is
            // active. With several tips active, this code does not fix which one is returned.
            foreach (var item in TipMap.Values)
            {
                if (item.activeSelf)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取弹窗数量
        /// </summary>
        public int GetPopupCount()
        {
            return PopupStacks.Count;
        }

        /// <summary>
        /// 获取界面数量
        /// </summary>
        public int GetWindowCount()
        {
            return WindowStacks.Count;
        }

        /// <summary>
        /// 关闭场景上所有的窗口
        /// </summary>
        public void CloseAll()
        {
            // Every stacked window and popup is destroyed. Pooled PVE, game GUI and tip views are
            // only deactivated, so a later OpenWindow can reuse them. Guide and effect objects are
            // not touched.
            foreach (var window in WindowStacks)
            {
                UnloadAsset(window);
            }

            // The stack is cleared after the loop, so the collection is not changed while it is
            // being enumerated.
            WindowStacks.Clear();
            foreach (var popup in PopupStacks)
            {
                UnloadAsset(popup);
            }

            PopupStacks.Clear();

            // Pooled views stay in their maps; only their active state changes.
            foreach (var singlePveui in PVEUIMap.Values)
            {
                singlePveui.SetActive(false);
            }

            foreach (var gameUi in GameGuiMap.Values)
            {
                gameUi.SetActive(false);
            }

            foreach (var tip in TipMap.Values)
            {
                tip.SetActive(false);
            }

            // With both stacks now empty, the non-forced call hides the dim mask.
            HandleMaskLayer(false);
            Utility.SafePostEvent(OnWindowStackChanged, WindowStacks.Count);
            Utility.SafePostEvent(OnPopupStackChanged, PopupStacks.Count);
        }

        /// <summary>
        /// 关闭场景上所有的窗口和弹窗
        /// </summary>
        public void CloseAllWindowAndPopup()
        {
            // Same as CloseAll, except that the pooled PVE, game GUI and tip views keep their
            // current active state.
            foreach (var window in WindowStacks)
            {
                UnloadAsset(window);
            }

            WindowStacks.Clear();

            foreach (var popup in PopupStacks)
            {
                UnloadAsset(popup);
            }

            PopupStacks.Clear();

            HandleMaskLayer(false);
            Utility.SafePostEvent(OnWindowStackChanged, WindowStacks.Count);
            Utility.SafePostEvent(OnPopupStackChanged, PopupStacks.Count);
        }

        /// <summary>
        /// 关闭全部界面
        /// </summary>
        public void CloseAllScreen()
        {
            // Popups stay open; only the window stack is emptied, and the mask is then hidden
            // because no window remains.
            foreach (var window in WindowStacks)
            {
                UnloadAsset(window);
            }

            WindowStacks.Clear();

            HandleMaskLayer(false);
            Utility.SafePostEvent(OnWindowStackChanged, WindowStacks.Count);
        }

        /// <summary>
        /// 关闭全部弹窗
        /// </summary>
        public void CloseAllPopup()
        {
            // The mask layer is left as it is, because its visibility follows only the window
            // count.
            foreach (var popup in PopupStacks)
            {
                UnloadAsset(popup);
            }

            PopupStacks.Clear();
            Utility.SafePostEvent(OnPopupStackChanged, PopupStacks.Count);
        }

        /// <summary>
        /// 关闭指定界面之前所有的
        /// </summary>
        public void CloseUntil(string windowName, bool isScreen)
        {
            // Destroys entries from the top down until an entry named windowName is on top, then
            // reactivates it. If the name is not found, the chosen stack is emptied. Example: with
            // stack A, B, C (C on top) and windowName "A", C and then B are destroyed and A is
            // shown.
            StackList<GameObject> winStack = isScreen ? WindowStacks : PopupStacks;
            while (true)
            {
                GameObject window = winStack.Peek();

                // 堆栈为空时退出
                if (window == null)
                {
                    break;
                }

                if (window.name == windowName)
                {
                    ShowPeekWindow(isScreen);

                    break;
                }

                // Popped entries are destroyed; the matching entry is never popped.
                Destroy(winStack.Pop());
            }

            // Both change events fire, whichever stack was chosen.
            HandleMaskLayer(false);
            Utility.SafePostEvent(OnWindowStackChanged, WindowStacks.Count);
            Utility.SafePostEvent(OnPopupStackChanged, PopupStacks.Count);
        }

        /// <summary>
        /// 关闭当前界面
        /// </summary>
        /// <param name="screen">界面</param>
        public void CloseCurrentScreen(GameObject screen)
        {
            // Removes by reference from any position, so screen does not have to be the top. The
            // remaining top is then reactivated.
            WindowStacks.Remove(screen);
            UnloadAsset(screen);
            ShowPeekScreen();
            HandleMaskLayer(false);
            Utility.SafePostEvent(OnWindowStackChanged, WindowStacks.Count);
        }

        /// <summary>
        /// 关闭指定的窗口
        /// </summary>
        /// <param name="window"></param>
        public void CloseWindow(GameObject window)
        {
            // The branch is chosen by which stack holds the object. An object held by neither
            // stack is still destroyed, including a pooled PVE, game GUI or tip view, whereas
            // Close only hides those.
            if (WindowStacks.Contains(window))
            {
                WindowStacks.Remove(window);
                UnloadAsset(window);
                ShowPeekScreen();
                HandleMaskLayer(false);
            }
            else if (PopupStacks.Contains(window))
            {
                PopupStacks.Remove(window);
                UnloadAsset(window);
            }
            else
            {
                UnloadAsset(window);
            }

            Utility.SafePostEvent(OnWindowStackChanged, WindowStacks.Count);
            Utility.SafePostEvent(OnPopupStackChanged, PopupStacks.Count);
        }

        /// <summary>
        /// Null input is ignored; otherwise the object is destroyed without any pool or stack
        /// bookkeeping, which is left to the callers.
        /// </summary>
        private void UnloadAsset(GameObject obj)
        {
            if (obj == null) return;
            var name = obj.name;
            Destroy(obj);
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="window">窗口</param>
        /// <param name="ani">关闭动画类型</param>
        public void Close(GameObject window, WindowAni ani = WindowAni.CloseAniNone)
        {
            // A stacked window or popup either has its close animation started or is removed at
            // once. With an animation, nothing is removed here; removal happens when
            // UiClosedState.ClosedUiAction invokes OnClose, which OnEnable subscribes.
            if (WindowStacks.Contains(window) || PopupStacks.Contains(window))
            {
                if (ani != WindowAni.CloseAniNone)
                {
                    // The window must carry an Animator here. Writing the close value into
                    // UiAnimatorId is what selects the close animation.
                    UiAnimator = window.GetComponent<Animator>();
                    WindowAni anitype = (WindowAni)UiAnimator.GetInteger("UiAnimatorId");
                    UiAnimator.SetInteger("UiAnimatorId", (int)ani);
                }
                else
                {
                    OnClose(window);
                }
            }
            else
            {
                // An object outside both stacks is hidden if it belongs to a pool and destroyed
                // otherwise. The PVE pool is matched by reference.
                var isDestroy = true;
                foreach (var tmpWindow in PVEUIMap.Values)
                {
                    if (tmpWindow == window)
                    {
                        isDestroy = false;
                        window.SetActive(false);
                        break;
                    }
                }

                // The game GUI and tip pools are matched by name, so a different object that
                // carries a pooled name is also only hidden, not destroyed.
                if (GameGuiMap.ContainsKey(window.name))
                {
                    isDestroy = false;
                    window.SetActive(false);
                }

                if (TipMap.ContainsKey(window.name))
                {
                    isDestroy = false;
                    window.SetActive(false);
                }

                if (isDestroy)
                {
                    Destroy(window);
                }
            }

            Utility.SafePostEvent(OnWindowStackChanged, WindowStacks.Count);
            Utility.SafePostEvent(OnPopupStackChanged, PopupStacks.Count);
        }

        ///<summary>
        /// 设置遮罩层是否可见
        /// true 可见、false 不可见
        /// /// </summary>
        public void SetMaskLayerActive(bool active)
        {
            // Changes only raycast blocking on the mask's Image, not its visibility. OpenWindow
            // turns it on while a Window-layer view loads and turns it off once the view is placed
            // or the load fails.
            MaskLayer.GetComponent<Image>().raycastTarget = active;
        }

        /// <summary>
        /// 根据持有锁刷新交互掩码
        /// </summary>
        private void RefreshMaskUiLayerActive()
        {
            // Input is blocked while at least one network lock is held.
            MaskUiLayer.raycastTarget = _maskNumber > 0;
        }

        public bool GetMaskUiLayerActive()
        {
            // Reports the current blocking state, which reflects the lock count as of the last
            // refresh.
            return MaskUiLayer.raycastTarget;
        }

        /// <summary>
        /// 开启界面
        /// </summary>
        /// <param name="winLayer"></param>
        /// <param name="uiViewName"></param>
        /// <param name="data"></param>
        /// <param name="ani"></param>
        /// <param name="forceCloseAble"></param>
        /// <returns></returns>  
        protected IEnumerator OpenWindow(
            string uiViewName,
            object data = null,
            WindowLayer winLayer = WindowLayer.Window,
            WindowAni ani = WindowAni.DefaultOpen,
            bool forceCloseAble = true)
        {
            // Registering the name here means TryCloseScreen and TryClosePop refuse any view with
            // this name from now on, even before the load finishes.
            if (!forceCloseAble)
            {
                AddCantForceCloseViewNames(uiViewName);
            }

            EDebug.Log("OpenWindow : " + uiViewName);
            if (winLayer == WindowLayer.Window)
            {
                // For the Window layer, the dim mask is forced visible and clicks are blocked
                // before the load starts, so clicks stay blocked while it is pending.
                HandleMaskLayer(true);
                SetMaskLayerActive(true);
            }

            GameObject newWindow = null;
            bool AddViewFlag = true;

            //判断是否已经初始化过了
            if (winLayer == WindowLayer.Window)
            {
                // GetWindowByName searches every pool and stack, so an instance found on any layer
                // is reused instead of a new one being created. The Popup, Overlay, Guide, Error
                // and Effect layers do no lookup at all.
                newWindow = GetWindowByName(uiViewName);
            }
            else if (winLayer == WindowLayer.SinglePVEUI)
            {
                // The PVE, game GUI and tip layers each reuse only an instance pooled under the
                // same name in their own map.
                if (PVEUIMap.ContainsKey(uiViewName))
                {
                    newWindow = PVEUIMap[uiViewName];
                }
            }
            else if (winLayer == WindowLayer.GameGui)
            {
                if (GameGuiMap.ContainsKey(uiViewName))
                {
                    newWindow = GameGuiMap[uiViewName];
                }
            }
            else if (winLayer == WindowLayer.Tip)
            {
                if (TipMap.ContainsKey(uiViewName))
                {
                    newWindow = TipMap[uiViewName];
                }
            }

            if (newWindow == null)
            {
                GameObject winGameObject = null;
                bool loadDone = false;
                // A preloaded prefab is used when present; otherwise the asset is loaded
                // asynchronously and the coroutine waits for it.
                if (PreloadFiles.ContainsKey(uiViewName))
                {
                    winGameObject = PreloadFiles[uiViewName];
                }
                else
                {
                    // If the load finishes without an asset, the mask is released and the open is
                    // abandoned.
                    CODAssetManager.LoadAsync<GameObject>(uiViewName, (obj) => { winGameObject = obj; loadDone = true; }, () => loadDone = true);
                }

                // Resumes as soon as the asset has arrived or the load has reported completion;
                // when a preloaded prefab was taken, the condition already holds.
                yield return new WaitUntil(() => winGameObject != null || loadDone);
                if (winGameObject == null)
                {
                    SetMaskLayerActive(false);
                    if (winLayer == WindowLayer.Window)
                    {
                        // The non-forced call hides the dim mask again if no window is stacked,
                        // undoing the forced show made for this open.
                        HandleMaskLayer();
                    }

                    yield break;
                }
                // Instantiate without a parent yields a root object. The per-layer checks below
                // use a null parent to recognise a first open.
                newWindow = Instantiate(winGameObject);
            }
            else
            {
                // A reused instance must not be pushed again; the Window case moves it to the top
                // instead.
                AddViewFlag = false;
            }

            newWindow.SetActive(true);
            // The object name becomes the view name (Instantiate would otherwise append
            // "(Clone)"). Name lookups, CheckCloseAble and CloseUntil depend on this.
            newWindow.name = uiViewName;
            object param = data ?? DefaultParam;
            // SendMessage calls an Open method on each MonoBehaviour of this object. With no
            // receiver, Unity's default options log an error.
            newWindow.SendMessage("Open", param);

            switch (winLayer)
            {
                case WindowLayer.SinglePVEUI:
                    // A null parent marks a new instance, which is parented and pooled. A pooled
                    // instance found under another parent is only re-parented.
                    if (newWindow.transform.parent == null)
                    {
                        Utility.SetParentAndNormalized(SinglePVEUI.transform, newWindow.transform);
                        PVEUIMap[uiViewName] = newWindow;
                    }
                    else if (newWindow.transform.parent != SinglePVEUI.transform)
                    {
                        Utility.SetParentAndNormalized(SinglePVEUI.transform, newWindow.transform);
                    }

                    break;
                case WindowLayer.GameGui:
                    if (newWindow.transform.parent == null)
                    {
                        Utility.SetParentAndNormalized(GameGui.transform, newWindow.transform);
                        GameGuiMap[uiViewName] = newWindow;
                    }
                    else if (newWindow.transform.parent != GameGui.transform)
                    {
                        Utility.SetParentAndNormalized(GameGui.transform, newWindow.transform);
                    }

                    break;
                case WindowLayer.Window:
                    if (AddViewFlag)
                    {
                        Utility.SetParentAndNormalized(Window.transform, newWindow.transform);
                        // A new window hides the previous top through HandleLastScreen (unless
                        // that window is playing a close animation) and then becomes the top.
                        if (WindowStacks.Count >= 0)
                        {
                            GameObject lastWindow = WindowStacks.Peek();
                            HandleLastScreen(lastWindow);
                        }

                        WindowStacks.Add(newWindow);
                    }
                    else
                    {
                        if (WindowStacks.Count >= 0)
                        {
                            // A reused window that is not already on top is moved there by
                            // removing and re-adding it, and the former top is hidden in the same
                            // way.
                            var lastWindow = WindowStacks.Peek();
                            if (lastWindow != newWindow)
                            {
                                WindowStacks.Remove(newWindow);
                                WindowStacks.Add(newWindow);
                                newWindow.SetActive(true);
                                HandleLastScreen(lastWindow);
                            }
                        }
                    }

                    // For every view except "MoveCityView", the mask is re-evaluated: it follows
                    // the window count and its sibling index moves. "MoveCityView" keeps the mask
                    // that was forced visible earlier, at its old index.
                    if (uiViewName != "MoveCityView")
                    {
                        HandleMaskLayer();
                    }

                    break;
                case WindowLayer.Overlay:
                    // The Overlay and Error layers are only parented; they are not tracked in any
                    // stack or map, so later lookups by name do not find them.
                    Utility.SetParentAndNormalized(Overlay.transform, newWindow.transform);
                    break;
                case WindowLayer.Popup:
                    // The Popup layer never looks up an existing instance, so every call
                    // instantiates and stacks a new copy, and the same name can appear more than
                    // once.
                    if (newWindow.transform.parent == null)
                    {
                        Utility.SetParentAndNormalized(Popup.transform, newWindow.transform);
                        PopupStacks.Add(newWindow);
                    }

                    break;
                case WindowLayer.Guide:
                    Utility.SetParentAndNormalized(Guide.transform, newWindow.transform);
                    // Only one guide view is tracked: clearing the map first means GetWindowByName
                    // finds only the latest guide.
                    GameGuideMap.Clear();
                    GameGuideMap[uiViewName] = newWindow;
                    break;
                case WindowLayer.Tip:
                    if (newWindow.transform.parent == null)
                    {
                        Utility.SetParentAndNormalized(Tip.transform, newWindow.transform);
                        // Tips are pooled by name, like the PVE and game GUI views, so CloseAll
                        // and Close hide them instead of destroying them.
                        TipMap[uiViewName] = newWindow;
                    }
                    else if (newWindow.transform.parent != Tip.transform)
                    {
                        Utility.SetParentAndNormalized(Tip.transform, newWindow.transform);
                    }

                    break;
                case WindowLayer.Error:
                    Utility.SetParentAndNormalized(Error.transform, newWindow.transform);
                    break;
                case WindowLayer.Effect:
                    if (newWindow.transform.parent == null)
                    {
                        Utility.SetParentAndNormalized(Effect.transform, newWindow.transform);
                        // Effects go onto this stack only so that GetWindowByName can find them.
                        // No close method in this class takes them off it.
                        EffectStacks.Add(newWindow);
                    }

                    break;
            }

            // 解决由于scaler为matchlogwidth导致的handle失效
            newWindow.transform.localScale = Vector3.one;
            // Whatever layer the view was parented to, it is sized to the Window root's rect and
            // then placed at its anchor with a zero anchoredPosition.
            newWindow.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal,
                Window.GetComponent<RectTransform>().rect.width);
            newWindow.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical,
                Window.GetComponent<RectTransform>().rect.height);

            newWindow.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            // 播放打开动画
            if (winLayer == WindowLayer.Window || winLayer == WindowLayer.Popup)
            {
                PlayAni(ani, newWindow);
            }

            // Click blocking through the mask is released once the view is placed. The network
            // lock graphic is separate and unaffected.
            SetMaskLayerActive(false);
            Utility.SafePostEvent(OnWindowStackChanged, WindowStacks.Count);
            Utility.SafePostEvent(OnPopupStackChanged, PopupStacks.Count);
        }

        /// <summary>
        /// 关闭最上层窗口
        /// </summary>
        public bool CloseLatestWindow()
        {
            // Popups take precedence. If any popup is open, only the top popup is tried, and true
            // is returned even when CheckCloseAble refuses it.
            if (GetPopupCount() > 0)
            {
                TryClosePop();
                return true;
            }

            if (GetWindowCount() > 0)
            {
                TryCloseScreen();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Subscribing to the static actions lets any code that invokes OnNetRequest or
        /// OnNetResponse drive this instance's counter. The counter starts at zero on each enable.
        /// </summary>
        protected void OnEnable()
        {
            UiClosedState.ClosedUiAction += OnClose;
            OnNetRequest += OnRequest;
            OnNetResponse += OnResponse;
            _maskNumber = 0;
        }

        protected void OnDisable()
        {
            UiClosedState.ClosedUiAction -= OnClose;
            // Unsubscribing is needed because the actions are static and would otherwise keep
            // calling this instance after it is disabled.
            OnNetRequest -= OnRequest;
            OnNetResponse -= OnResponse;
            _maskNumber = 0;
            // The ready flag drops with the component, so code that checks it stops using the
            // manager once it is disabled.
            IsWinManagerReady = false;
        }

        /// <summary>
        /// 收到通讯回调, 引用计数自减
        /// </summary>
        private void OnResponse(bool forbidInput)
        {
            // Only responses flagged forbidInput release a lock, and the count never falls below
            // zero, so extra responses leave it at zero.
            if (_maskNumber > 0 && forbidInput)
                _maskNumber--;
            RefreshMaskUiLayerActive();
        }

        /// <summary>
        /// 发起通讯请求, 引用计数自增
        /// </summary>
        private void OnRequest(bool forbidInput)
        {
            if (!forbidInput)
                return;
            // Each blocking request adds one lock and restarts a two-second timer. Example:
            // requests at 0 s and 1.5 s with no responses keep input blocked until ResetUiMask
            // runs at 3.5 s.
            _maskNumber++;
            RefreshMaskUiLayerActive();
            // CancelInvoke before Invoke keeps a single pending reset, timed from the latest
            // request.
            CancelInvoke("ResetUiMask");
            Invoke("ResetUiMask", 2);
        }

        /// <summary>
        /// 保底重置遮罩
        /// </summary>
        private void ResetUiMask()
        {
            // The fallback takes back every outstanding lock once the timeout passes without a
            // new request.
            if (_maskNumber <= 0)
                return;
            // After a forced zero, responses that arrive late for those requests find the count at
            // zero and leave it there.
            _maskNumber = 0;
            RefreshMaskUiLayerActive();
        }

        /// <summary>
        /// 显示上一个界面
        /// </summary>
        private void ShowPeekScreen()
        {
            ShowPeekWindow(true);
        }

        /// <summary>
        /// 显示当前界面关闭的上一个界面
        /// </summary>
        /// <param name="isScreen">是否是窗口, 如果否则为弹窗</param>
        private void ShowPeekWindow(bool isScreen)
        {
            // Reactivates the top of the chosen stack and sets its UiAnimatorId to 0. That top
            // must carry an Animator; an empty stack does nothing.
            StackList<GameObject> winStack = isScreen ? WindowStacks : PopupStacks;
            GameObject lastWindow = winStack.Peek();
            if (lastWindow != null)
            {
                lastWindow.SetActive(true);
                UiAnimator = lastWindow.GetComponent<Animator>();
                UiAnimator.SetInteger("UiAnimatorId", 0);
            }
        }

        /// <summary>
        /// 指定界面关闭动画播放完成时回调
        /// </summary>
        /// <param name="gO"></param>
        private void OnClose(GameObject gO)
        {
            // The bool from Remove tells which stack held the object. A window also refreshes the
            // mask and reveals the next window; a popup is only removed and destroyed.
            bool isScreen = WindowStacks.Remove(gO);
            if (isScreen)
            {
                UnloadAsset(gO);
                HandleMaskLayer(false);
                ShowPeekScreen();
            }
            else
            {
                PopupStacks.Remove(gO);
                UnloadAsset(gO);
            }
        }

        /// <summary>
        /// 播放打开动画
        /// </summary>
        /// <param name="ani"></param> 

        /// <param name="newWindow"></param> 
        private void PlayAni(WindowAni ani, GameObject newWindow)
        {
            // Makes sure a CanvasGroup and an Animator exist. A newly added Animator gets the
            // "UiAnimator1" controller, loaded synchronously.
            if (newWindow.GetComponent<CanvasGroup>() == null)
            {
                newWindow.AddComponent<CanvasGroup>();
            }

            if (newWindow.GetComponent<Animator>() == null)
            {
                UiAnimator = newWindow.AddComponent<Animator>();
                UiAnimator.runtimeAnimatorController =
                    CODAssetManager.Load<RuntimeAnimatorController>("UiAnimator1");
            }
            else
            {
                UiAnimator = newWindow.GetComponent<Animator>();
            }

            // The open animation is chosen by writing the WindowAni value into UiAnimatorId, the
            // same parameter that Close writes to start a close.
            if (UiAnimator != null) UiAnimator.SetInteger("UiAnimatorId", (int)ani);
        }

        /// <summary>
        /// 上一个界面未处于关闭动画时将其隐藏
        /// </summary>
        /// <param name="lastWindow"></param>
        private void HandleLastScreen(GameObject lastWindow)
        {
            // Null arrives when the stack had no top, so there is nothing to hide.
            if (lastWindow == null)
                return;

            if (lastWindow.GetComponent<Animator>() != null)
            {
                Animator UiAnimator = lastWindow.GetComponent<Animator>();
                // The previous window is hidden only if its current UiAnimatorId, read as a
                // WindowAni name, does not contain "Close". A window in the middle of closing
                // stays visible, and a window without an Animator is never hidden here.
                WindowAni anitype = (WindowAni)UiAnimator.GetInteger("UiAnimatorId");
                string winName = anitype.ToString();

                if (!string.IsNullOrEmpty(winName) && !winName.Contains("Close"))
                {
                    lastWindow.SetActive(false);
                }
            }
        }

        /// <summary>
        /// 控制遮罩层的显示和隐藏
        /// <param name="forceShow"></param>
        /// </summary>
        private void HandleMaskLayer(bool forceShow = false)
        {
            // forceShow only activates the mask and leaves its sibling order unchanged.
            if (forceShow)
            {
                MaskLayer.gameObject.SetActive(true);
                return;
            }

            // Otherwise the mask is visible only while a window is stacked. Its sibling index
            // becomes Count - 1, or 0 when at most one window is stacked; for example, 3 windows
            // give index 2.
            MaskLayer.gameObject.SetActive(WindowStacks.Count > 0);
            if (WindowStacks.Count > 1)
            {
                MaskLayer.transform.SetSiblingIndex(WindowStacks.Count - 1);
            }
            else
            {
                MaskLayer.transform.SetSiblingIndex(0);
            }
        }


        /// <summary>
        /// Searches in a fixed order: the tip, PVE and game GUI pools, the guide map, then the
        /// window, popup and effect stacks. The first match wins, so a name present in several
        /// places resolves to the earliest. Returns null when nothing matches.
        /// </summary>
        public GameObject GetWindowByName(string uiViewName)
        {
            GameObject window = null;

            //按权重寻找
            //TIP
            if (TipMap.ContainsKey(uiViewName))
            {
                window = TipMap[uiViewName];
            }
            //SINGLE
            else if (PVEUIMap.ContainsKey(uiViewName))
            {
                window = PVEUIMap[uiViewName];
            }
            //GAME
            else if (GameGuiMap.ContainsKey(uiViewName))
            {
                window = GameGuiMap[uiViewName];
            }
            //GUIDE
            else if (GameGuideMap.ContainsKey(uiViewName))
            {
                window = GameGuideMap[uiViewName];
            }

            //WINDOW
            if (window == null)
            {
                foreach (GameObject item in WindowStacks)
                {
                    // Stack entries are compared by GameObject name. Destroyed entries compare
                    // equal to null in Unity and are skipped.
                    if (item != null && item.name == uiViewName)
                    {
                        window = item;
                        break;
                    }
                }
            }

            //POPUP
            if (window == null)
            {
                foreach (GameObject item in PopupStacks)
                {
                    if (item != null && item.name == uiViewName)
                    {
                        window = item;
                        break;
                    }
                }
            }

            //EFFECT
            if (window == null)
            {
                foreach (GameObject item in EffectStacks)
                {
                    if (item != null && item.name == uiViewName)
                    {
                        window = item;
                        break;
                    }
                }
            }

            return window;
        }

        public bool CheckOpenWindow(string viewName)
        {
            bool isOpen = false;
            GameObject window = GetWindowByName(viewName);

            // Counts as open only when the object itself is active (activeSelf), whether or not
            // its parents are active.
            if (window != null && window.activeSelf)
            {
                isOpen = true;
            }

            return isOpen;
        }

        public void HideAllWindow()
        {
            // Deactivates the stacked windows without removing them, so the stack count, the mask
            // and the change events stay as they were.
            foreach (GameObject window in WindowStacks)
            {
                window.SetActive(false);
            }
        }

        public bool IsAllClose(WindowLayer winLayer)
        {
            bool allClosed = false;
            // Only the Window and Popup layers are tracked; every other layer returns false.
            switch (winLayer)
            {
                case WindowLayer.Window:
                    allClosed = WindowStacks.Count == 0;
                    break;
                case WindowLayer.Popup:
                    allClosed = PopupStacks.Count == 0;
                    break;
            }

            return allClosed;
        }
    }
}
