/*
 * Runs one step of the forced tutorial as a window over the game. It reads the step's data from
 * its model view, shows NPC dialogue or plain text, dims the screen with a hole around the target,
 * and routes the player's clicks. Start and OnEnable hook up the buttons and the manager's events.
 * Refresh calls ShowData, which picks the layout by ClickType and runs the step's StartFunc list
 * through DoFunc. Update then re-aims the holes, hand and circle at the target every frame. While
 * _textAni is set, a click finishes the typing instead of advancing, and the step ends on
 * DoNextGuide, the skip dialog, a CloseGuide event or a change of the manager's current step.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Road;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.CameraView;

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    /// <summary>
    /// Pairs a name with an animation object, so that DoFunc's PlayAnimation can find the entry by
    /// its NameString and switch its object on.
    /// </summary>
    [Serializable]
    public class GuideAni
    {
        public string NameString;
        public GuideAniBase Ani;
    }

    /// <summary>
    /// Pairs an NPC name id with its portrait; ShowData compares NameString with the step's
    /// NpcNameId to choose the sprite.
    /// </summary>
    [Serializable]
    public class GuideCharacter
    {
        public string NameString;
        public Sprite Spr;
    }

    public class ForceGuideView : Foundation.ModelView.Window<ForceGuideModelView>
    {
        /// <summary>
        /// Raised with the position the manager stores under "SearchTarget" when the player clicks
        /// a SearchTarget super button.
        /// </summary>
        public static Action<Vector3> OnSearchTargetEvent;
        /// <summary>
        /// Raised with _circleId, the id parsed from a SetSuperClick "Circle_&lt;id&gt;" parameter.
        /// </summary>
        public static Action<int> OnCircleClickEvent;
        /// <summary>
        /// Raised by OnReplayClick just before the guide closes and moves to the next step.
        /// </summary>
        public static Action ReplayEvent;

        /// <summary>
        /// Dimming overlay: UpdateRectTransform sizes its hole 200 larger than the target, and
        /// UpdateTrans uses 300 by 300.
        /// </summary>
        [SerializeField]
        protected BlackHole BlackHole;
        /// <summary>
        /// Second hole that matches the exact target size, or 75 by 75 for world targets.
        /// </summary>
        [SerializeField]
        protected BlackHole ClickHole;
        [SerializeField]
        protected GameObject Box;
        [SerializeField]
        protected GameObject ContentBox;
        [SerializeField]
        protected GameObject NoNPCContentBox;
        [SerializeField]
        protected ForceGuideDialogue DialogueBox;
        [SerializeField]
        protected ForceGuideDialogue DialogueBox2;
        [SerializeField]
        protected Image LeftCharacterImg;
        [SerializeField]
        protected Image RightCharacterImg;
        [SerializeField]
        protected Text LeftNameTxt;
        [SerializeField]
        protected Text ContentTxt;
        [SerializeField]
        protected Text NoNPCContentTxt;
        [SerializeField]
        protected Button ClickBtn;
        [SerializeField]
        protected Button SkipBtn;
        [SerializeField]
        protected Button SuperBtnCircle;
        [SerializeField]
        protected Button SuperBtnRect;
        [SerializeField]
        protected RectTransform Circle;
        [SerializeField]
        protected RectTransform RectAni;
        [SerializeField]
        protected GameObject RectNormalAniObj;
        [SerializeField]
        protected GameObject RectTipsAniObj;
        /// <summary>
        /// Seconds per character of typed text: a 50-character line at 0.04 takes 50 * 0.04 = 2
        /// seconds.
        /// </summary>
        [SerializeField]
        protected float TextSpeed = 0.04f;
        [SerializeField]
        protected RectTransform Ani;
        [SerializeField]
        protected GuideAni[] Anis;
        [SerializeField]
        protected GuideCharacter[] Characters;
        /// <summary>
        /// Serialized copy of the shown step's Id, set at the top of ShowData.
        /// </summary>
        [SerializeField]
        protected int CurrentId;

        /// <summary>
        /// Target chosen by SetSuperClick "LockArea"; OnLockAreaClick selects it and then clears
        /// it.
        /// </summary>
        LockAreaModelView _tmplock;
        /// <summary>
        /// Target chosen by SetSuperClick "Building"; it may be null when no building of that type
        /// exists, which OnBuildingClick checks.
        /// </summary>
        BuildingBaseModelView _tmpbuilding;
        int _circleId;
        /// <summary>
        /// Tile coordinates parsed from SetSuperClick "Floor_x,y" and sent by OnFloorClick.
        /// </summary>
        int _tmpX;
        int _tmpY;

        /// <summary>
        /// True while text is still typing, either from ShowTextAni or from a dialogue box;
        /// OnBtnClick then finishes the text instead of advancing.
        /// </summary>
        bool _textAni;
        Tweener _textTweener;
        /// <summary>
        /// Time.time of the last accepted ClickBtn press, used to ignore presses less than 0.5
        /// seconds apart.
        /// </summary>
        float _clicktime;


        private static Dictionary<string, int> dky = null;

        /// <summary>
        /// Subscribes to the manager's close event and the dialogue boxes' finish event, closes any
        /// open push popup so it cannot cover the guide, and turns off multi-touch while the guide
        /// is shown.
        /// </summary>
        void OnEnable()
        {
            ForceGuideManager.CloseGuide += CloseGuide;
            ForceGuideDialogueRect.AniCom += AniCom;
            if (CODWindowManager.Instance.CheckOpenWindow(UiViewEnum.PushPopupView))
            {
                CODWindowManager.Instance.CloseWindow(UiViewEnum.PushPopupView);
            }
            Input.multiTouchEnabled = false;
        }

        /// <summary>
        /// Undoes OnEnable: it cancels the delayed skip button, logs the step's end, unsubscribes,
        /// stops any typing so OnTextAniCom is not called later, and turns multi-touch back on.
        /// </summary>
        void OnDisable()
        {
            CancelInvoke("ShowSkipBtnAffter10Seconds");
            CommonUtils.AddBILog("Guide", "ActionType:Guide;GuideId:" + this.ModelView.Data.Id + ";GuideSubType:02", true, true);
            ForceGuideManager.CloseGuide -= CloseGuide;
            ForceGuideDialogueRect.AniCom -= AniCom;
            if (_textTweener != null)
            {
                _textTweener.Kill(false);
            }

            if (DialogueBox.enabled)
            {
                DialogueBox.StopAni();
            }

            if (DialogueBox2.enabled)
            {
                DialogueBox2.StopAni();
            }
            Input.multiTouchEnabled = true;
        }

        /// <summary>
        /// Closes without an animation; it is used for the manager's CloseGuide event and when
        /// Update finds that the current step has changed.
        /// </summary>
        void CloseGuide()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Logs the step's start, wires the two buttons once, tells idle guides to close and hides
        /// the manager's FullBoard.
        /// </summary>
        void Start()
        {
            Utility.SafePostEvent(EventHelper.CloseIdleGuide);
            CommonUtils.AddBILog("Guide", "ActionType:Guide;GuideId:" + this.ModelView.Data.Id + ";GuideSubType:01", true, true);
            ClickBtn.onClick.AddListener(OnBtnClick);
            SkipBtn.onClick.AddListener(OnSkipClick);
            Singleton<ForceGuideManager>.Instance.FullBoard.SetActive(false);
        }

        /// <summary>
        /// Asks for confirmation before skipping; the message box gets CanCloseInGuide, so it can
        /// be answered while the guide blocks input.
        /// </summary>
        void OnSkipClick()
        {
            var boxInfo = new MessageBoxInfo();
            boxInfo.Contents = LangUtil.GetString("UI_Message_Text_Skip_Tutorial");
            boxInfo.ConfirmText = LangUtil.GetString("UI_Button_Sure");
            boxInfo.CancelText = LangUtil.GetString("UI_Button_Cancel");
            boxInfo.ConfirnAction = SkipSure;
            boxInfo.CancelAction = SkipCancle;
            boxInfo.CanCloseInGuide = true;
            Singleton<MessageBoxManager>.Instance.Show(boxInfo);
        }

        /// <summary>
        /// Confirming the skip ends the whole guide through the manager, not just this step.
        /// </summary>
        void SkipSure()
        {
            Singleton<ForceGuideManager>.Instance.OverGuide();
        }

        /// <summary>
        /// Cancelling leaves the current step running unchanged.
        /// </summary>
        void SkipCancle()
        {

        }

        /// <summary>
        /// Selects the stored lock area, then removes and hides both super buttons, so the click
        /// acts only once.
        /// </summary>
        void OnLockAreaClick()
        {
            _tmplock.SetSelect(true);
            _tmplock = null;
            SuperBtnCircle.onClick.RemoveAllListeners();
            SuperBtnRect.onClick.RemoveAllListeners();

            SuperBtnCircle.gameObject.SetActive(false);
            SuperBtnRect.gameObject.SetActive(false);
        }

        /// <summary>
        /// Same clean-up as OnLockAreaClick, but for the building, which may be null.
        /// </summary>
        void OnBuildingClick()
        {
            if (_tmpbuilding != null)
                _tmpbuilding.SetSelect(true);
            _tmpbuilding = null;
            SuperBtnCircle.onClick.RemoveAllListeners();
            SuperBtnRect.onClick.RemoveAllListeners();

            SuperBtnCircle.gameObject.SetActive(false);
            SuperBtnRect.gameObject.SetActive(false);
        }

        /// <summary>
        /// Sends the manager's stored "SearchTarget" position to listeners and removes the super
        /// buttons.
        /// </summary>
        void OnSearchTargetClick()
        {
            Vector3 v3 = Singleton<ForceGuideManager>.Instance.GetModelV3("SearchTarget");
            Utility.SafePostEvent<Vector3>(OnSearchTargetEvent, v3);

            SuperBtnCircle.onClick.RemoveAllListeners();
            SuperBtnRect.onClick.RemoveAllListeners();

            SuperBtnCircle.gameObject.SetActive(false);
            SuperBtnRect.gameObject.SetActive(false);
        }

        /// <summary>
        /// Unlike the other super click handlers, this one keeps its listeners and buttons, so
        /// every click raises the event again with the same id.
        /// </summary>
        void OnCircleClick()
        {
            Utility.SafePostEvent<int>(OnCircleClickEvent, _circleId);
        }

        /// <summary>
        /// Handles the full-screen button, first dropping presses within 0.5 seconds of the last
        /// one. While text is typing, a press completes it: Complete(true) runs OnComplete, which
        /// calls OnTextAniCom. With no tweener, as with dialogue-box text, OnTextAniCom is called
        /// directly, and both boxes are stopped.
        /// </summary>
        void OnBtnClick()
        {
            if (Time.time - _clicktime < 0.5f)
                return;

            _clicktime = Time.time;
            if (_textAni)
            {
                if (_textTweener != null)
                {
                    _textTweener.Complete(true);
                }
                else
                {
                    OnTextAniCom();
                }

                if (DialogueBox.enabled)
                {
                    DialogueBox.StopAni();
                }

                if (DialogueBox2.enabled)
                {
                    DialogueBox2.StopAni();
                }
                return;
            }

            // Only click types 0 and 3 advance on this button; the window closes first and the
            // manager then opens the next step. Other types ignore the press here.
            switch (this.ModelView.Data.ClickType)
            {
                case 0:
                case 3:
                    Close(WindowAni.CloseAniNone);
                    Singleton<ForceGuideManager>.Instance.DoNextGuide();
                    break;
            }
        }

        /// <summary>
        /// Every data change redraws the whole step.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            ShowData();
        }

        /// <summary>
        /// Builds the step's screen from ModelView.Data, in this order: text and portrait, then the
        /// overlay layout for ClickType, then the skip button, then the StartFunc actions.
        /// </summary>
        void ShowData()
        {
            CurrentId = this.ModelView.Data.Id;
            if (!String.IsNullOrEmpty(this.ModelView.Data.NpcNameId)) // 有NPC出现
            {
                NoNPCContentBox.SetActive(false);
                ContentBox.SetActive(true);

                if (this.ModelView.Data.StringType == 1)
                {
                    ShowTextAni(LangUtil.GetString(this.ModelView.Data.StringId), ContentTxt);
                }
                else
                {
                    ContentTxt.text = LangUtil.GetString(this.ModelView.Data.StringId);
                }

                LeftNameTxt.text = LangUtil.GetString(this.ModelView.Data.NpcNameId);
                foreach (GuideCharacter t in Characters)
                {
                    if (t.NameString == this.ModelView.Data.NpcNameId)
                    {
                        // StringPos empty or "0" puts the portrait on the left, and any other
                        // number puts it on the right. A value that is not a number throws in
                        // int.Parse.
                        if (string.IsNullOrEmpty(this.ModelView.Data.StringPos) || int.Parse(this.ModelView.Data.StringPos) == 0)
                        {
                            RightCharacterImg.gameObject.SetActive(false);
                            LeftCharacterImg.sprite = t.Spr;
                            LeftCharacterImg.SetNativeSize();
                        }
                        else
                        {
                            LeftCharacterImg.gameObject.SetActive(false);
                            RightCharacterImg.sprite = t.Spr;
                            RightCharacterImg.SetNativeSize();
                        }

                        break;
                    }
                }
            }
            else if (string.IsNullOrEmpty(this.ModelView.Data.StringId))// 没有NPC出现，也没有文本
            {
                NoNPCContentBox.SetActive(false);
                ContentBox.SetActive(false);
            }
            else if (!String.IsNullOrEmpty(this.ModelView.Data.StringId))// 没有NPC出现，有文本
            {
                NoNPCContentBox.SetActive(true);
                ContentBox.SetActive(false);

                if (this.ModelView.Data.StringType == 1)
                {
                    ShowTextAni(LangUtil.GetString(this.ModelView.Data.StringId), NoNPCContentTxt);
                }
                else
                {
                    NoNPCContentTxt.text = LangUtil.GetString(this.ModelView.Data.StringId);
                }


            }

            switch (this.ModelView.Data.ClickType)
            {
                case 0: // 全屏
                case 5:
                    ClickBtn.gameObject.SetActive(true);
                    // The full-screen types dim the screen only when the step has text.
                    BlackHole.gameObject.SetActive(!String.IsNullOrEmpty(this.ModelView.Data.StringId));
                    ClickHole.gameObject.SetActive(false);
                    RectAni.gameObject.SetActive(false);
                    Circle.gameObject.SetActive(false);
                    Ani.gameObject.SetActive(false);
                    break;
                case 1: // 指定
                    ClickBtn.gameObject.SetActive(false);
                    // RectType picks the highlight: 2 shows the circle instead of the rectangle,
                    // and 3 drops the dimming.
                    BlackHole.gameObject.SetActive(!(this.ModelView.Data.RectType == 3));
                    ClickHole.gameObject.SetActive(true);
                    RectAni.gameObject.SetActive(this.ModelView.Data.RectType != 2);
                    Circle.gameObject.SetActive(this.ModelView.Data.RectType == 2);
                    Ani.gameObject.SetActive(true);
                    break;
                case 3: // 全屏（点任意位置）
                    ClickBtn.gameObject.SetActive(true);
                    BlackHole.gameObject.SetActive(true);
                    ClickHole.gameObject.SetActive(false);
                    RectAni.gameObject.SetActive(true);

                    RectNormalAniObj.SetActive(false);
                    RectTipsAniObj.SetActive(true);

                    Circle.gameObject.SetActive(false);
                    Ani.gameObject.SetActive(true);
                    break;
                case 2: // 动态位置显示点
                    ClickBtn.gameObject.SetActive(false);
                    BlackHole.gameObject.SetActive(true);
                    ClickHole.gameObject.SetActive(true);
                    RectAni.gameObject.SetActive(false);
                    Circle.gameObject.SetActive(true);
                    Ani.gameObject.SetActive(true);
                    break;
                case 4:
                case 6:
                default:
                    ClickBtn.gameObject.SetActive(false);
                    BlackHole.gameObject.SetActive(false);
                    ClickHole.gameObject.SetActive(false);
                    RectAni.gameObject.SetActive(false);
                    Circle.gameObject.SetActive(false);
                    Ani.gameObject.SetActive(false);
                    break;
            }

            // Typed text always needs the button, even for click types that hide it, so the player
            // can finish the text. OnTextAniCom then sets the button again from ClickType.
            if (this.ModelView.Data.StringType == 1)
            {
                ClickBtn.gameObject.SetActive(true);
            }

            // With the switch on, the skip button appears after 10 seconds whatever the step says.
            // Otherwise it is shown only when the step's SkipTime is 0.
            if (CodSwitchManager.IsFunctionOpen(SwitchFunctionType.GuildSkipFor10Second))
            {
                SkipBtn.gameObject.SetActive(false);
                Invoke("ShowSkipBtnAffter10Seconds", 10);
            }
            else
            {
                SkipBtn.gameObject.SetActive(this.ModelView.Data.SkipTime == 0);
            }

            DoFunc(this.ModelView.Data.StartFunc, this.ModelView.Data.StartFuncParam);
        }

        void ShowSkipBtnAffter10Seconds()
        {
            SkipBtn.gameObject.SetActive(true);
        }

        /// <summary>
        /// Clears the target text and types str into it at TextSpeed per character with linear
        /// easing. The tweener is kept so that a click or OnDisable can complete or kill it.
        /// </summary>
        void ShowTextAni(String str, Text txt)
        {
            _textAni = true;
            txt.text = String.Empty;
            _textTweener = txt.DOText(str, str.Length * TextSpeed, true).SetEase(Ease.Linear).OnComplete(OnTextAniCom);
        }

        /// <summary>
        /// Called when a dialogue box finishes its own typing; it is treated like the end of
        /// ShowTextAni.
        /// </summary>
        void AniCom()
        {
            OnTextAniCom();
        }

        /// <summary>
        /// Ends the typing state and sets the button for the click type. Types 0, 3 and 5 keep the
        /// full-screen button, and all the others, including 1 and 2, hide it.
        /// </summary>
        void OnTextAniCom()
        {
            _textAni = false;
            switch (this.ModelView.Data.ClickType)
            {
                case 0: // 全屏
                case 3: // 全屏（点任意位置）
                case 5:
                    ClickBtn.gameObject.SetActive(true);
                    break;
                case 4:
                case 6:
                default:
                    ClickBtn.gameObject.SetActive(false);
                    break;
            }
        }

        /// <summary>
        /// Runs the step's semicolon-separated actions, matching each name by index to a parameter
        /// in funcparam. For example, "ShowDialogue;HandPosition" with "d1;2" gives ShowDialogue
        /// "d1" and HandPosition "2". Both strings must be non-null, and funcparam needs at least
        /// as many parts as any action that reads its parameter. Unknown names are ignored.
        /// </summary>
        void DoFunc(String funcname, String funcparam)
        {
            String[] funcs = funcname.Split(';');
            String[] funcparams = funcparam.Split(';');

            for (int i = 0; i < funcs.Length; i++)
            {
                switch (funcs[i])
                {
                    case "PlayMovie":
                        break;
                    case "CameraWatch":
                        // The parameter is "a_b", and the focus point is (a, 0, 40 - b); for
                        // example, "10_12" gives (10, 0, 28).
                        String[] movieparams = funcparams[i].Split('_');
                        int movieparam = int.Parse(movieparams[0]);
                        int mieparam = int.Parse(movieparams[1]);
                        CameraHeightChangeController.SetFocusObj(new Vector3(movieparam, 0, 40 - mieparam));
                        break;
                    // Hands the tile to CityView through its static fields; this code does not
                    // read them back.
                    case "BuildingPos":
                        String[] posParams = funcparams[i].Split('_');
                        int x = int.Parse(posParams[0]);
                        int y = int.Parse(posParams[1]);
                        CityView.GuideSetPos = true;
                        CityView.GuideSetCoord = new TileCoordinate() { X = x, Z = y };
                        break;
                    case "SetSuperClick":
                        // The parameter is "<func>_<param>", for example "LockArea_3" or
                        // "Floor_2,5"; "Floor_2,5" splits into "Floor" and "2,5", because the
                        // comma is not a separator here. Missing parts become empty strings, which
                        // SuperClick's default case treats as no super button.
                        String[] clickparams = funcparams[i].Split('_');
                        String clickFunc = String.Empty, clickParam = String.Empty;
                        if (clickparams.Length > 0)
                            clickFunc = clickparams[0];
                        if (clickparams.Length > 1)
                            clickParam = clickparams[1];
                        SuperClick(clickFunc, clickParam);
                        break;
                    case "ShowDialogue":
                        DialogueBox.gameObject.SetActive(true);
                        // Dialogue text is typed when StringType is 1, and then _textAni is set so
                        // the first click finishes it; the box calls back through
                        // ForceGuideDialogueRect.AniCom.
                        DialogueBox.SetData(funcparams[i], this.ModelView.Data.StringType == 1, TextSpeed);
                        if (this.ModelView.Data.StringType == 1)
                        {
                            _textAni = true;
                        }
                        break;
                    case "ShowDialogue2":
                        DialogueBox2.gameObject.SetActive(true);
                        DialogueBox2.SetData(funcparams[i], this.ModelView.Data.StringType == 1, TextSpeed);
                        if (this.ModelView.Data.StringType == 1)
                        {
                            _textAni = true;
                        }
                        break;
                    case "PlayerAnimation":
                    case "PlayAnimation":
                        // Shows the first Anis entry whose NameString equals the parameter; no
                        // match does nothing. Both spellings of the action name are accepted.
                        foreach (GuideAni t in Anis)
                        {
                            if (t.NameString == funcparams[i])
                            {
                                t.Ani.gameObject.SetActive(true);
                                break;
                            }
                        }
                        break;
                    case "HandPosition":
                        int pos;
                        // The parameter flips the hand by scale: 1 mirrors horizontally, 2 mirrors
                        // both ways and 3 mirrors vertically. 0, any other number, or text that
                        // does not parse leaves the current scale.
                        int.TryParse(funcparams[i], out pos);
                        switch (pos)
                        {
                            case 1:
                                Ani.localScale = new Vector3(-1, 1, 1);
                                break;
                            case 2:
                                Ani.localScale = new Vector3(-1, -1, 1);
                                break;
                            case 3:
                                Ani.localScale = new Vector3(1, -1, 1);
                                break;
                        }
                        break;
                    case "SetJammed":
                        Animator ani;				//新手引导立绘
                        // Uses the same side rule as ShowData, except that only the exact string
                        // "1" picks the right portrait.
                        if (this.ModelView.Data.StringPos == "1")
                        {
                            ani = RightCharacterImg.GetComponent<Animator>();
                        }
                        else
                        {
                            ani = LeftCharacterImg.GetComponent<Animator>();
                        }
                        if (ani == null)
                        {
                            return;
                        }
                        ani.SetBool("Jammed",true);
                        break;

                }
            }
        }

        /// <summary>
        /// Shows both super buttons and gives them the handler for func. Listeners are removed
        /// first, so repeated calls do not stack handlers. An unknown or empty func hides both
        /// buttons.
        /// </summary>
        void SuperClick(String func, String param)
        {
            SuperBtnCircle.gameObject.SetActive(true);
            SuperBtnRect.gameObject.SetActive(true);

            SuperBtnCircle.onClick.RemoveAllListeners();
            SuperBtnRect.onClick.RemoveAllListeners();
            switch (func)
            {
                case "LockArea":
                    int id = int.Parse(param);
                    // The id must be a key in LockAreaModelViewDic, or the lookup throws.
                    _tmplock = CityModelView.LockAreaModelViewDic[id];
                    SuperBtnCircle.onClick.AddListener(OnLockAreaClick);
                    SuperBtnRect.onClick.AddListener(OnLockAreaClick);
                    break;
                case "Building":
                    int btypeid = int.Parse(param);
                    _tmpbuilding = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(btypeid);
                    SuperBtnCircle.onClick.AddListener(OnBuildingClick);
                    SuperBtnRect.onClick.AddListener(OnBuildingClick);
                    break;
                case "SearchTarget":
                    SuperBtnRect.onClick.AddListener(OnSearchTargetClick);
                    SuperBtnCircle.onClick.AddListener(OnSearchTargetClick);
                    break;
                case "Circle":
                    _circleId = int.Parse(param);
                    SuperBtnCircle.onClick.AddListener(OnCircleClick);
                    SuperBtnRect.onClick.AddListener(OnCircleClick);
                    break;
                case "FakeBattleReplay":
                    SuperBtnCircle.onClick.AddListener(OnReplayClick);
                    SuperBtnRect.onClick.AddListener(OnReplayClick);
                    break;
                case "Floor":
                    // The coordinates are reset first, so a part that does not parse ends up as 0;
                    // the param still needs a comma, or coord[1] throws.
                    _tmpX = 0;
                    _tmpY = 0;
                    String[] coord = param.Split(',');
                    int.TryParse(coord[0], out _tmpX);
                    int.TryParse(coord[1], out _tmpY);
                    SuperBtnCircle.onClick.AddListener(OnFloorClick);
                    SuperBtnRect.onClick.AddListener(OnFloorClick);
                    break;
                default:
                    SuperBtnRect.gameObject.SetActive(false);
                    SuperBtnCircle.gameObject.SetActive(false);
                    break;
            }

        }

        /// <summary>
        /// Sends the stored tile to the road view's simulated click, as if the player had tapped
        /// that tile.
        /// </summary>
        void OnFloorClick()
        {
            Utility.SafePostEvent<int, int>(RoadRootView.SimulationClick, _tmpX, _tmpY);
        }

        /// <summary>
        /// Raises the replay event, then closes this step through the manager's close event and
        /// moves on to the next step.
        /// </summary>
        void OnReplayClick()
        {
            Utility.SafePostEvent(ReplayEvent);
            Utility.SafePostEvent(ForceGuideManager.CloseGuide);
            Singleton<ForceGuideManager>.Instance.DoNextGuide();
        }

        /// <summary>
        /// Re-aims the overlay each frame, because the target can move or appear later. Types 1 and
        /// 3 follow a UI element by ClickBtnName, and type 2 follows a world position.
        /// </summary>
        void Update()
        {
            switch (this.ModelView.Data.ClickType)
            {
                case 1:
                case 3:
                    RectTransform rec = Singleton<ForceGuideManager>.Instance.GetBtnRectTransform(this.ModelView.Data.ClickBtnName);
                    UpdateRectTransform(rec);
                    break;
                case 2:
                    // Type 2 names follow these forms: "LockArea_<id>", "3DModel_<typeid>",
                    // "Floor_<x>,<y>", and otherwise a name that the manager resolves to a
                    // transform or a stored position.
                    if (this.ModelView.Data.ClickBtnName.StartsWith("LockArea"))
                    {
                        int id = int.Parse(this.ModelView.Data.ClickBtnName.Split('_')[1]);
                        LockAreaModelView lc = CityModelView.LockAreaModelViewDic[id];
                        // Aims at the area's centre, with half its width and half its height added
                        // on x and z.
                        UpdateTrans(lc.transform.position + new Vector3(lc.Width / 2, 0, lc.Height / 2));
                    }
                    else if (this.ModelView.Data.ClickBtnName.StartsWith("3DModel"))
                    {
                        int typeid = int.Parse(this.ModelView.Data.ClickBtnName.Split('_')[1]);
                        BuildingBaseModelView tmpbuilding1 = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(typeid);
                        if (tmpbuilding1 == null)
                            UpdateTrans(Vector3.zero);
                        else
                            UpdateTrans(tmpbuilding1.transform.position + new Vector3(tmpbuilding1.Width / 2, 0, -tmpbuilding1.Height / 2));
                    }
                    else if (this.ModelView.Data.ClickBtnName.StartsWith("Floor"))
                    {
                        String[] floorclick = this.ModelView.Data.ClickBtnName.Split('_')[1].Split(',');
                        int x, y;
                        int.TryParse(floorclick[0], out x);
                        int.TryParse(floorclick[1], out y);
                        // "Floor_3,5" gives the tile centre (3.5, 0, 40 - 5 - 0.5) = (3.5, 0,
                        // 34.5), shifted by the building root's position.
                        Vector3 floorpos = new Vector3(x + 0.5f, 0, 40 - y - 0.5f);
                        floorpos += CityView.BuildingsRootTransform.position;
                        UpdateTrans(floorpos);
                    }
                    else
                    {
                        Transform trans = Singleton<ForceGuideManager>.Instance.GetModelTransform(this.ModelView.Data.ClickBtnName);
                        if (trans == null)
                        {
                            Vector3 v3 = Singleton<ForceGuideManager>.Instance.GetModelV3(this.ModelView.Data.ClickBtnName);

                            UpdateTrans(v3);
                        }
                        else
                        {
                            UpdateTrans(trans.position);
                        }
                    }

                    break;
            }

            // When the manager has no current step, or its step has another id, this window is
            // stale and closes itself.
            if (Singleton<ForceGuideManager>.Instance.GetCurrentGuide() == null || Singleton<ForceGuideManager>.Instance.GetCurrentGuide().Id != this.ModelView.Data.Id)
            {
                CloseGuide();
            }
        }

        /// <summary>
        /// Fits the overlay to a UI element in canvas coordinates. The dimming hole is 200 wider
        /// and taller than the element, so a 100 by 60 button gives a 300 by 260 hole, while the
        /// click hole and highlights match it exactly. With no element, everything goes to (-2000,
        /// -2000), the holes get size 0 and the highlights get 10 by 10.
        /// </summary>
        void UpdateRectTransform(RectTransform rec)
        {
            if (rec == null)
            {
                BlackHole.SetShowPosition(-2000, -2000, 0, 0);
                ClickHole.SetShowPosition(-2000, -2000, 0, 0);
                Ani.transform.localPosition = new Vector3(-2000, -2000, 0);
                RectAni.transform.localPosition = new Vector3(-2000, -2000, 0);
                Circle.transform.localPosition = new Vector3(-2000, -2000, 0);
                RectAni.sizeDelta = new Vector2(10, 10);
                Circle.sizeDelta = new Vector2(10, 10);
                return;
            }

            Vector3 v3 = Utility.GetCanvasPosition(rec);
            BlackHole.SetShowPosition((int)v3.x, (int)v3.y, (int)rec.rect.width + 200, (int)rec.rect.height + 200);
            ClickHole.SetShowPosition((int)v3.x, (int)v3.y, (int)rec.rect.width, (int)rec.rect.height);
            Ani.transform.localPosition = new Vector3(v3.x, v3.y, 0);
            RectAni.transform.localPosition = new Vector3(v3.x, v3.y, 0);
            Circle.transform.localPosition = new Vector3(v3.x, v3.y, 0);

            RectAni.sizeDelta = new Vector2(rec.rect.width, rec.rect.height);
            Circle.sizeDelta = new Vector2(rec.rect.width, rec.rect.height);
        }

        /// <summary>
        /// Fits the overlay to a world position through the main camera, or the world map camera
        /// when there is no main camera. Vector3.zero is treated as no target and moves the holes,
        /// hand and circle to (-100, -100). With no camera at all, it returns before setting the
        /// circle size.
        /// </summary>
        void UpdateTrans(Vector3 v3)
        {
            if (v3 == Vector3.zero)
            {
                BlackHole.SetShowPosition(-100, -100, 0, 0);
                ClickHole.SetShowPosition(-100, -100, 0, 0);
                Ani.transform.localPosition = new Vector3(-100, -100, 0);
                Circle.transform.localPosition = new Vector3(-100, -100, 0);
            }
            else
            {
                UnityEngine.Camera worldcamera;
                if (Singleton<WinEventManager>.Instance.GetMainCamera() != null)
                {
                    worldcamera = Singleton<WinEventManager>.Instance.GetMainCamera();
                }
                else if (WorldMapView.WorldCamera != null)
                {
                    worldcamera = WorldMapView.WorldCamera;
                }
                else
                {
                    return;
                }
                Vector2 v2 = Utility.GetCanvasPositionFromWorldPosition(v3, worldcamera);
                // World targets use fixed sizes: a 300 hole for dimming and a 75 hole for clicks.
                BlackHole.SetShowPosition((int)v2.x, (int)v2.y, 300, 300);
                ClickHole.SetShowPosition((int)v2.x, (int)v2.y, 75, 75);
                Ani.transform.localPosition = new Vector3(v2.x, v2.y, 0);
                Circle.transform.localPosition = new Vector3(v2.x, v2.y, 0);
            }

            Circle.sizeDelta = new Vector2(369, 369);
        }
    }


    /// <summary>
    /// Has no members of its own; GuideAni refers to it so that DoFunc can switch the animation's
    /// game object on.
    /// </summary>
    public class GuideAniBase : MonoBehaviour
    {

    }
}
