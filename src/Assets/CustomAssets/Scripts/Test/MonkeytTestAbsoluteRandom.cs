/*
 * Runs a bounded random pass over the same UI and scene objects as MonkeyTest. Every half second a
 * coroutine scans through MonkeyManager, picks one unused Selectable or scene object and acts on
 * it, in the same ways MonkeyTest does. After the counter cur reaches max, it calls
 * CompleteAction(true), which sets Status to Success and posts DependItemComplete so that
 * dependent tests start. Unlike MonkeyTest, it logs with Log, never presses a BackBtn-tagged
 * control and simply skips a pass once every control has been used.
 */
namespace Assets.CustomAssets.Scripts.Test
{
    using System;
    using System.Collections;
    using System.Linq;

    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.View.Building;
    using Assets.CustomAssets.Scripts.View.Ui.InnerCity;

    using UnityEngine;
    using UnityEngine.UI;

    public class MonkeytTestAbsoluteRandom : MonkeyTestBase
    {
        /// <summary>
        /// Raised to end the run; OnEnable wires it to CompleteAction.
        /// </summary>
        public Action<bool> Finish;

        // 总次数设置为20
        private const int max = 20;

        /// <summary>
        /// Counts coroutine passes toward max and is only ever incremented here.
        /// </summary>
        private int cur;

        /// <summary>
        /// Base setup may already start the coroutine, but its first step is a wait, so Finish is
        /// wired before any action happens.
        /// </summary>
        public override void OnEnable()
        {
            base.OnEnable();
            this.Finish += this.CompleteAction;
        }

        public override void MonkeyAction()
        {
            "Start To Test!".Log();

            // 随机的过程
            this.StartCoroutine(this.MonkeyCroutine());
        }

        [ContextMenu("Print Type")]
        public void PrintType()
        {
            foreach (var type in this._selectableTypeHashSet)
            {
                type.Log();
            }
        }

        /// <summary>
        /// After one second it raises Finish with false, which gives an Error status.
        /// </summary>
        public IEnumerator TestCroutine()
        {
            yield return new WaitForSeconds(1);
            this.Finish.SafePostEvent(false);
        }

        public override IEnumerator MonkeyCroutine()
        {
            while (true)
            {
                // Passes are spaced a fixed 0.5 seconds apart, and WaitTime is not used.
                yield return new WaitForSeconds(0.5f);

                ("Random test :" + this.cur).Log();
                // Passes log 0 to 19. The pass that logs 19 sets cur to 20 and breaks before
                // scanning, so 19 scans run in total.
                this.cur++;
                if (this.cur >= max)
                {
                    break;
                }

                // The scan sets are rebuilt on each pass while _checkSet persists, so every pick
                // stays unique.
                this._raycastSelectableHashSet.Clear();
                this._raycastGameObjectHashSet.Clear();

                // Key supplies scene GameObjects and Value supplies UI Selectables.
                // PhysicRaycaster is null when the main camera has none.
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

                // -1 skips the pass, 0 picks a UI control, and any other value picks a scene
                // object.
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

                    int r = UnityEngine.Random.Range(0, x.Length);
                    var o = x[r];

                    // Draws again until an index is unused and not tagged BackBtn. More than 5 ×
                    // Length redraws, which is 21 for 4 controls, gives up for this pass.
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

                    // With nothing fresh to pick, the pass is skipped and no back button is
                    // pressed.
                    if (breakIt)
                    {
                        "AllTheButtonsHaveBeenClicked!".Log();
                        continue;
                    }

                    // The type test is exact, so a subclass of Button, Toggle or Slider matches no
                    // branch but stays marked as used.
                    var type = o.GetType();
                    if (type == typeof(Button))
                    {
                        ((Button)o).onClick.Invoke();
                        ("Click Button:" + o).Log();
                    }
                    else if (type == typeof(Toggle))
                    {
                        var toggle = (Toggle)o;
                        if (toggle.group != null)
                        {
                            // Every Toggle in this scan that shares the group is turned on only if
                            // it is the pick, so exactly one grouped toggle in view ends on.
                            foreach (var t in x.Select(a => new { o = a, toggle1 = a as Toggle }).Where(a => a.toggle1 != null && a.toggle1.group == toggle.group)
                                .Select(a => a.o))
                            {
                                ((Toggle)t).isOn = t == o;
                                ("Select Toggle:" + o).Log();
                            }
                        }
                        else
                        {
                            // Coin flip: the integer Range(0, 2) gives 0 or 1.
                            toggle.isOn = UnityEngine.Random.Range(0, 2) == 0;
                            var tmp = "Set Toggle:" + toggle.isOn;
                            tmp.Log();
                        }

                        // Skips the click when no Button is in the scan.
                        var buttons = this._raycastSelectableHashSet.OfType<Button>().ToList();
                        if (buttons.Count < 1)
                        {
                            continue;
                        }

                        var bt = buttons[UnityEngine.Random.Range(0, buttons.Count)];
                        bt.onClick.Invoke();
                        ("Click Button:" + bt).Log();
                    }
                    else if (type == typeof(Slider))
                    {
                        var slider = (Slider)o;
                        // Picks a random value between minValue and maxValue and rounds it; for a
                        // range of 2..8, a draw of 5.3 gives 5.
                        slider.value = Mathf.RoundToInt(UnityEngine.Random.Range(slider.minValue, slider.maxValue));
                        // A random visible Button is pressed next, and the continue below only
                        // ends the pass early.
                        var buttons = this._raycastSelectableHashSet.OfType<Button>().ToList();
                        if (buttons.Count < 1)
                        {
                            continue;
                        }

                        var bt = buttons[UnityEngine.Random.Range(0, buttons.Count)];
                        bt.onClick.Invoke();
                        ("Click Button:" + bt).Log();
                    }
                }
                else
                {
                    // The scene branch uses the same pick-once search over GameObjects, with no
                    // BackBtn exclusion.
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
                        "AllTheObjectsHaveBeenClicked!".Log();
                        continue;
                    }

                    // Only layers 19 and 20 get a selection; objects on other layers are just
                    // marked as used.
                    switch (o.gameObject.layer)
                    {
                        // GameObject Building
                        case 19:
                            {
                                ("ClickBuilding:" + o.name).Log();
                                var view = o.GetComponent<BuildingBaseView>();
                                view.ModelView.Select = true;
                            }

                            break;

                        // GameObject Area
                        case 20:
                            {
                                ("Click Area:" + o.name).Log();
                                var view = o.GetComponent<LockAreaView>();
                                view.ModelView.Select = true;
                            }

                            break;
                    }
                }
            }

            // Reached only through the max break, so the run reports success whatever the passes
            // did.
            this.CompleteAction(true);
        }

        /// <summary>
        /// Both results post DependItemComplete with this test, so dependents start either way.
        /// </summary>
        public override void CompleteAction(bool flag)
        {
            if (flag)
            {
                this.Status = MonkeyStatus.Success;
                "random Successfully!".Log();
                DependItemComplete.SafePostEvent(this);
            }
            else
            {
                this.Status = MonkeyStatus.Error;
                "Some Errors Happen!".Log();
                DependItemComplete.SafePostEvent(this);
            }
        }
    }
}
