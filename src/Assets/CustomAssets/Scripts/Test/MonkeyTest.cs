/*
 * Runs a random UI and scene exerciser that never ends on its own. Once the base class lets it
 * start, a coroutine waits WaitTime seconds, scans what MonkeyManager reports under the screen and
 * then acts on one control or object. It either clicks, toggles or slides one UI control that has
 * not been used yet, or selects one building or area. The scan sets are refilled on every pass,
 * but _checkSet keeps the instance IDs of everything already picked, so each control is chosen at
 * most once until OnEnable clears it. Raising Finish calls CompleteAction, which records Status
 * and posts DependItemComplete so that dependent tests can start.
 */
namespace Assets.CustomAssets.Scripts.Test
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.View.Building;
    using Assets.CustomAssets.Scripts.View.Ui.InnerCity;

    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>
    /// 随机测试
    /// </summary>
    public class MonkeyTest : MonkeyTestBase
    {
        /// <summary>
        /// Holds the Selectable tagged BackBtn in the current scan and is reset to null every pass.
        /// It is pressed, as a Button, only when no unused control can be picked in that pass.
        /// </summary>
        private Selectable Back;
        /// <summary>
        /// Raised with true or false to end the run; OnEnable subscribes CompleteAction to it.
        /// </summary>
        public Action<bool> Finish;

        /// <summary>
        /// Base setup runs first and may already start the coroutine, but the coroutine's first
        /// step is a wait, so CompleteAction is attached to Finish before any action happens.
        /// </summary>
        public override void OnEnable()
        {
            base.OnEnable();
            this.Finish += this.CompleteAction;
        }

        /// <summary>
        /// The base class calls this once DependList is empty. The coroutine opens with a wait, so
        /// the first scan happens WaitTime seconds later.
        /// </summary>
        public override void MonkeyAction()
        {
            "Start To Test!".LogError();

            // 随机的过程
            this.StartCoroutine(this.MonkeyCroutine());
        }

        /// <summary>
        /// Editor context-menu action that logs each type collected in _selectableTypeHashSet, the
        /// set handed to LogAllUiInfos on every pass.
        /// </summary>
        [ContextMenu("Print Type")]
        public void PrintType()
        {
            foreach (var type in this._selectableTypeHashSet)
            {
                type.LogError();
            }
        }

        /// <summary>
        /// After 15 seconds it raises Finish with false, which CompleteAction turns into an Error
        /// status.
        /// </summary>
        public IEnumerator TestCroutine()
        {
            yield return new WaitForSeconds(15);
            this.Finish.SafePostEvent(false);
        }

        /// <summary>
        /// Loops until its coroutine is halted, for example through Stop.
        /// </summary>
        public override IEnumerator MonkeyCroutine()
        {
            while (true)
            {
                yield return new WaitForSeconds(this.WaitTime);

                // The scan sets and Back are rebuilt from scratch on each pass, so only what is
                // under the raycasters now can be picked. _checkSet is not cleared here, and that
                // is what stops a control from being picked twice.
                this._raycastSelectableHashSet.Clear();
                this._raycastGameObjectHashSet.Clear();
                this.Back = null;

                // Key supplies scene GameObjects and Value supplies UI Selectables.
                // PhysicRaycaster is null when the main camera has none. Copying into sets drops
                // duplicates.
                var objects = MonkeyManager.CatchAllObjects(this.SideLength, this.Canvas, this.GraphicRaycaster, this.PhysicRaycaster);

                foreach (var v in objects.Key)
                {
                    this._raycastGameObjectHashSet.Add(v);
                }

                foreach (var v in objects.Value)
                {
                    this._raycastSelectableHashSet.Add(v);
                }

                MonkeyManager.LogAllUiInfos(this._raycastSelectableHashSet, this._selectableTypeHashSet);

                // CheckFlag picks the branch: -1 skips this pass, 0 acts on a UI control, and any
                // other value acts on a scene object.
                int flag = MonkeyManager.CheckFlag(this._raycastSelectableHashSet, this._raycastGameObjectHashSet);

                if (flag == -1)
                {
                    continue;
                }

                if (flag == 0)
                {
                    var x = this._raycastSelectableHashSet.ToArray();

                    if (x.Length < 1)
                    {
                        continue;
                    }

                    // Remembers the first BackBtn-tagged control for the fallback below; the
                    // random pick itself never returns a BackBtn.
                    foreach (var select in x)
                    {
                        if (select.tag == "BackBtn")
                        {
                            this.Back = select;
                            break;
                        }
                    }

                    int r = UnityEngine.Random.Range(0, x.Length);
                    var o = x[r];

                    // Draws random indices again until one is neither used nor tagged BackBtn, and
                    // gives up after more than five redraws per candidate. With 4 controls, the
                    // 21st failed redraw sets breakIt.
                    int count = 0;
                    bool breakIt = false;
                    while (true)
                    {
                        if (!this._checkSet.Contains(o.GetInstanceID()) && o.tag != "BackBtn")
                        {
                            this._checkSet.Add(o.GetInstanceID());
                            break;
                        }

                        r = UnityEngine.Random.Range(0, x.Length);
                        o = x[r];
                        count++;
                        if (count > x.Length * 5)
                        {
                            breakIt = true;
                            break;
                        }
                    }

                    // Back is invoked as a Button, so the BackBtn tag is expected on a Button.
                    if (breakIt)
                    {
                        "AllTheButtonsHaveBeenClicked!".LogError();
                        if (this.Back != null)
                        {
                            (this.Back as Button).onClick.Invoke();
                        }

                        continue;
                    }

                    // The type test is exact, so a subclass of Button, Toggle or Slider matches no
                    // branch. Picking one only marks it as used.
                    var type = o.GetType();
                    if (type == typeof(Button))
                    {
                        ((Button)o).onClick.Invoke();
                        ("Click Button:" + o).LogError();
                    }
                    else if (type == typeof(Toggle))
                    {
                        var toggle = (Toggle)o;
                        if (toggle.group != null)
                        {
                            // Applies the pick across its group: every Toggle in this scan that
                            // shares the group gets isOn = (t == o). With A, B and C grouped and B
                            // picked, only B ends on. The log line repeats once per grouped
                            // toggle.
                            foreach (var t in x.Select(a => new { o = a, toggle1 = a as Toggle }).Where(a => a.toggle1 != null && a.toggle1.group == toggle.group)
                                .Select(a => a.o))
                            {
                                ((Toggle)t).isOn = t == o;
                                ("Select Toggle:" + o).LogError();
                            }
                        }
                        else
                        {
                            // An ungrouped toggle gets a coin flip, because the integer Range(0,
                            // 2) yields 0 or 1.
                            toggle.isOn = UnityEngine.Random.Range(0, 2) == 0;
                            var tmp = "Set Toggle:" + toggle.isOn;
                            tmp.LogError();
                        }

                        // After changing a toggle, a random visible Button is pressed, for example
                        // to confirm; with no Button in the scan, nothing is pressed.
                        var buttons = this._raycastSelectableHashSet.OfType<Button>().ToList();
                        if (buttons.Count > 0)
                        {
                            var bt = buttons[UnityEngine.Random.Range(0, buttons.Count)];
                            bt.onClick.Invoke();
                            ("Click Button:" + bt).LogError();
                        }
                    }
                    else if (type == typeof(Slider))
                    {
                        var slider = (Slider)o;
                        // Sets a random value between minValue and maxValue, rounded to the
                        // nearest whole number; for a range of 0..10, a draw of 3.6 gives 4. It
                        // then presses a random visible Button, as the toggle branch does.
                        slider.value = Mathf.RoundToInt(UnityEngine.Random.Range(slider.minValue, slider.maxValue));
                        var buttons = this._raycastSelectableHashSet.OfType<Button>().ToList();
                        if (buttons.Count > 0)
                        {
                            var bt = buttons[UnityEngine.Random.Range(0, buttons.Count)];
                            bt.onClick.Invoke();
                            ("Click Button:" + bt).LogError();
                        }
                    }
                }
                else
                {
                    // The scene-object branch uses the same pick-once search over GameObjects, but
                    // without the BackBtn exclusion and with no fallback press when everything is
                    // used.
                    var x = this._raycastGameObjectHashSet.ToArray();

                    if (x.Length < 1)
                    {
                        continue;
                    }

                    int r = UnityEngine.Random.Range(0, x.Length);
                    var o = x[r];

                    int count = 0;
                    bool breakIt = false;
                    while (true)
                    {
                        if (!this._checkSet.Contains(o.GetInstanceID()))
                        {
                            this._checkSet.Add(o.GetInstanceID());
                            break;
                        }

                        r = UnityEngine.Random.Range(0, x.Length);
                        o = x[r];
                        count++;
                        if (count > x.Length * 5)
                        {
                            breakIt = true;
                            break;
                        }
                    }

                    if (breakIt)
                    {
                        "AllTheObjectsHaveBeenClicked!".LogError();
                        continue;
                    }

                    // Only layers 19 and 20 are acted on. An object on any other layer is still
                    // recorded in _checkSet, so it is never picked again.
                    switch (o.gameObject.layer)
                    {
                        // GameObject Building
                        case 19:
                            {
                                ("ClickBuilding:" + o.name).LogError();
                                // Selection goes through the view's ModelView, so the object is
                                // expected to carry a BuildingBaseView.
                                var view = o.GetComponent<BuildingBaseView>();
                                view.ModelView.Select = true;
                            }

                            break;

                        // GameObject Area
                        case 20:
                            {
                                ("Click Area:" + o.name).LogError();
                                var view = o.GetComponent<LockAreaView>();
                                view.ModelView.Select = true;
                            }

                            break;
                    }
                }
            }

            // ReSharper disable once FunctionNeverReturns
        }

        /// <summary>
        /// Both outcomes post DependItemComplete with this test, so dependents are released whether
        /// the run succeeded or failed; only Status and the log line differ.
        /// </summary>
        public override void CompleteAction(bool flag)
        {
            if (flag)
            {
                this.Status = MonkeyStatus.Success;
                "LoginSuccessfully!".LogError();
                DependItemComplete.SafePostEvent(this);
            }
            else
            {
                this.Status = MonkeyStatus.Error;
                "Some Errors Happen!".LogError();
                DependItemComplete.SafePostEvent(this);
            }
        }
    }
}
