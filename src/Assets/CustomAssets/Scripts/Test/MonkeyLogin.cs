/*
 * Automated login step for the monkey test run. OnEnable subscribes CompleteAction to the static
 * Finish event and starts a 20-second watchdog, while MonkeyAction starts the clicking loop. Each
 * pass of the loop samples the UI on a grid, switches on the marked server toggle, and presses a
 * confirm or start button until the start button has been pressed. Both paths end in
 * CompleteAction, which stops all coroutines, records success or error and reports through
 * DependItemComplete.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Player;

namespace Assets.CustomAssets.Scripts.Test
{
    public class MonkeyLogin : MonkeyTestBase
    {
        public static Action<bool> Finish;
        public override void OnEnable()
        {
            base.OnEnable();

            //Timeout
            Finish += CompleteAction;
            // The watchdog runs alongside the clicking loop, and whichever finishes first stops
            // the other through CompleteAction.
            StartCoroutine(LoginError());
        }

        public override void CompleteAction(bool flag)
        {
            // Stops both the watchdog and the clicking loop, so neither keeps running after an
            // outcome is recorded.
            StopAllCoroutines();
            if (flag)
            {
                Status = MonkeyStatus.Success;
                EDebug.Log("[Monkey] LoginSuccessfully!");
                Utility.SafePostEvent(DependItemComplete, this);
            }
            else
            {
                Status = MonkeyStatus.Error;
                EDebug.LogError("[Monkey] Some Errors Happen!");
                Utility.SafePostEvent(DependItemComplete, this);
            }
        }

        public override void MonkeyAction()
        {
            EDebug.Log("[Monkey] Start To Login");
            StartCoroutine(MonkeyCroutine());
        }

        public override IEnumerator MonkeyCroutine()
        {
            while (true)
            {
                _raycastSelectableHashSet.Clear();
                bool start = false;
                // Each pass waits WaitTime first, giving the screen time to change after the
                // previous click.
                yield return new WaitForSeconds(WaitTime);
                var objects = MonkeyManager.CatchAllObjects(SideLength, Canvas, GraphicRaycaster);
                // Value holds the interactable Selectables; the GameObject hits in Key are not
                // used here.
                foreach (var hash in  objects.Value)
                {
                    _raycastSelectableHashSet.Add(hash);
                }
              
                var raycastArray = _raycastSelectableHashSet.ToArray();
                if (raycastArray.Length < 1)
                {
                    EDebug.Log("[Monkey] Nothing can be found!");
                }
                EDebug.LogWarning("Monkey: Login len=" + raycastArray.Length, true);
              
                for (var i = 0; i < raycastArray.Length; i++)
                {
                    // Switches on only the first toggle whose child Text matches the login server
                    // label exactly.
                    if (raycastArray[i].GetComponentInChildren<Text>()!=null && raycastArray[i].GetComponentInChildren<Text>().text == "Intranet (Inside Company Recommended)")
                    {
                        (raycastArray[i] as Toggle).isOn = true;
                        EDebug.Log(raycastArray[i].GetComponentInChildren<Text>().text);
                        break;
                    }
                }

                // Clicks at most one button per pass, and only StartBtn ends the loop, so
                // ConfirmButton dialogs get dismissed on earlier passes.
                foreach (var item in raycastArray)
                {
                    if (item.name == "ConfirmButton")
                    {
                        (item as Button).onClick.Invoke();
                        EDebug.Log("[Monkey] Click" + item.name);
                        break;
                    }
                    else if (item.name == "StartBtn")
                    {
                        (item  as Button).onClick.Invoke();
                        EDebug.Log("[Monkey] Click" + item.name);
                        start = true;
                        break;
                    }
                }

                if (start)
                {
                    EDebug.Log("[Monkey] StartGame Clicked");
                    break;
                }
            }
            // Reached only after StartBtn was clicked, so this success does not wait for loading
            // to finish.
            CompleteAction(true);
        }

    //Wait for 20s,to check if it exceeds waittime
    public IEnumerator LoginError()
        {
            yield return new WaitForSeconds(20f);
            // Reports success only if the player's loading completed within the 20 seconds;
            // otherwise it reports an error.
            Utility.SafePostEvent(Finish, PlayerModel.PlayerData.LoadingCompleteFlag);  
        }
    }
}
