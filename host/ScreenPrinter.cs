// The host example: prints what the screen shows (active objects with texts, buttons, fields, toggles, sliders) and passes taps and typed text on to the UI as Unity's event system does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Host
{
    /// <summary>The screen as lines "PATH  [kind] text", one per active object that shows or takes something.</summary>
    public sealed class ScreenPrinter
    {
        private Dictionary<string, string> _last = new Dictionary<string, string>();

        public static IEnumerable<GameObject> Roots()
        {
            return Object.FindObjectsOfType<Transform>().Where(t => t.parent == null).Select(t => t.gameObject);
        }

        /// <summary>The names from the root; an active child named as an earlier active sibling (list cells) gets "#2", "#3" …</summary>
        public static string PathOf(Transform t)
        {
            if (t.parent == null)
            {
                return t.name;
            }
            var same = 1;
            for (var i = 0; i < t.GetSiblingIndex(); i++)
            {
                if (t.parent.GetChild(i).name == t.name && t.parent.GetChild(i).gameObject.activeSelf)
                {
                    same++;
                }
            }
            return PathOf(t.parent) + "/" + t.name + (same > 1 ? "#" + same : "");
        }

        /// <summary>The active object at PATH (names joined by '/', from a root).</summary>
        public static GameObject Find(string path)
        {
            foreach (var root in Roots())
            {
                var found = Find(root.transform, path);
                if (found != null)
                {
                    return found.gameObject;
                }
            }
            return null;
        }

        private static Transform Find(Transform t, string path)
        {
            if (!t.gameObject.activeInHierarchy)
            {
                return null;
            }
            var p = PathOf(t);
            if (p == path)
            {
                return t;
            }
            if (!path.StartsWith(p + "/"))
            {
                return null;
            }
            for (var i = 0; i < t.childCount; i++)
            {
                var r = Find(t.GetChild(i), path);
                if (r != null)
                {
                    return r;
                }
            }
            return null;
        }

        public Dictionary<string, string> Capture()
        {
            var lines = new Dictionary<string, string>();
            foreach (var root in Roots())
            {
                Capture(root.transform, lines);
            }
            return lines;
        }

        private static void Capture(Transform t, Dictionary<string, string> lines)
        {
            var go = t.gameObject;
            if (!go.activeInHierarchy)
            {
                return;
            }
            var parts = new List<string>();
            var text = go.GetComponent<Text>();
            if (text != null && text.enabled && !string.IsNullOrEmpty(text.text) && go.GetComponentInParent<InputField>() == null)
            {
                parts.Add("\"" + text.text.Replace("\n", "\\n") + "\"");
            }
            var input = go.GetComponent<InputField>();
            if (input != null)
            {
                parts.Add("[field] \"" + input.text + "\"");
            }
            var button = go.GetComponent<Button>();
            if (button != null && button.enabled)
            {
                parts.Add(button.interactable ? "[button]" : "[button, off]");
            }
            var toggle = go.GetComponent<Toggle>();
            if (toggle != null)
            {
                parts.Add(toggle.isOn ? "[toggle on]" : "[toggle off]");
            }
            var slider = go.GetComponent<Slider>();
            if (slider != null)
            {
                parts.Add($"[slider {slider.value:0.00}]");
            }
            // The message box's parts (box, float tip, reconnecting mask) show by being active.
            if (parts.Count == 0 && t.parent != null && t.parent.name == "MessageBoxViewContent" && t.name != "StackFloatingMessageSlot")
            {
                parts.Add("[shown]");
            }
            if (parts.Count > 0)
            {
                lines[PathOf(t)] = string.Join(" ", parts);
            }
            for (var i = 0; i < t.childCount; i++)
            {
                Capture(t.GetChild(i), lines);
            }
        }

        /// <summary>Whether TEXT is part of a shown text or of the path of an active object that shows something.</summary>
        public bool Shows(string text)
        {
            return Capture().Any(l => l.Key.Contains(text) || l.Value.Contains(text));
        }

        /// <summary>Prints the active objects under PATH (all roots when empty) with their components.</summary>
        public static void PrintTree(string path)
        {
            var sb = new StringBuilder("[tree]\n");
            var start = string.IsNullOrEmpty(path) ? Roots().ToList() : new List<GameObject> { Find(path) };
            foreach (var go in start.Where(g => g != null))
            {
                Tree(go.transform, 1, sb);
            }
            Console.Write(sb.ToString());
        }

        private static void Tree(Transform t, int depth, StringBuilder sb)
        {
            if (!t.gameObject.activeInHierarchy)
            {
                return;
            }
            var components = t.GetComponents<Component>().Where(c => !(c is Transform)).Select(c => c.GetType().Name);
            sb.Append(new string(' ', depth * 2)).Append(t.name).Append("  (").Append(string.Join(", ", components)).Append(")\n");
            for (var i = 0; i < t.childCount; i++)
            {
                Tree(t.GetChild(i), depth + 1, sb);
            }
        }

        public void PrintAll()
        {
            _last = Capture();
            var sb = new StringBuilder("[screen]\n");
            foreach (var line in _last.OrderBy(l => l.Key, StringComparer.Ordinal))
            {
                sb.Append("  ").Append(line.Key).Append("  ").Append(line.Value).Append('\n');
            }
            Console.Write(sb.ToString());
        }

        /// <summary>Prints what appeared (+), changed (~) and went away (-) since the last print.</summary>
        public void PrintChanges()
        {
            var now = Capture();
            var sb = new StringBuilder();
            foreach (var line in now.OrderBy(l => l.Key, StringComparer.Ordinal))
            {
                if (!_last.TryGetValue(line.Key, out var old))
                {
                    sb.Append("  + ").Append(line.Key).Append("  ").Append(line.Value).Append('\n');
                }
                else if (old != line.Value)
                {
                    sb.Append("  ~ ").Append(line.Key).Append("  ").Append(line.Value).Append('\n');
                }
            }
            foreach (var gone in _last.Keys.Where(k => !now.ContainsKey(k)).OrderBy(k => k, StringComparer.Ordinal))
            {
                sb.Append("  - ").Append(gone).Append('\n');
            }
            _last = now;
            if (sb.Length > 0)
            {
                Console.Write("[screen changes]\n" + sb);
            }
        }
    }

    /// <summary>What the event system does for a finger on the screen.</summary>
    public static class UnityInput
    {
        /// <summary>A tap: pointer down, up and click on the object, each to the first handler up the hierarchy.</summary>
        public static void Tap(GameObject target)
        {
            var data = new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left };
            ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerDownHandler);
            ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerUpHandler);
            ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerClickHandler);
        }

        /// <summary>
        /// A press held for SECONDS (FRAME runs one frame meanwhile), as Unity's input gives it: the
        /// object that took the press gets its release, and a click only where it takes clicks too.
        /// </summary>
        public static void Hold(GameObject target, float seconds, Action frame)
        {
            var data = new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left };
            var pressed = ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerDownHandler) ?? target;
            var end = Time.unscaledTime + seconds;
            while (Time.unscaledTime < end)
            {
                frame();
            }
            ExecuteEvents.Execute(pressed, data, ExecuteEvents.pointerUpHandler);
            ExecuteEvents.Execute(pressed, data, ExecuteEvents.pointerClickHandler);
        }

        /// <summary>Typing into a field: the text changes (onValueChanged), then editing ends (onEndEdit).</summary>
        public static void Type(GameObject target, string text)
        {
            var field = target.GetComponentInChildren<InputField>();
            if (field == null)
            {
                Console.WriteLine("[host] no field at " + ScreenPrinter.PathOf(target.transform));
                return;
            }
            field.text = text;
            field.onEndEdit.Invoke(field.text);
        }
    }
}
