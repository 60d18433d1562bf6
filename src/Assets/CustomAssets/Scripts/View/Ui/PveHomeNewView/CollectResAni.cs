/*
 * Plays the resource-collection effect. FlyRes clones the icon group for one resource type under
 * this object, flies each child icon from a point above the building to the resource counter,
 * rolls the counter text up and triggers the counter's animator. Each clone is destroyed after 3
 * seconds, and _flyList tracks the live clones so the canvas is switched off only when the last
 * one goes. The coroutines run through Utility, and the text roll reads stored amounts straight
 * from PlayerData.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using frame8.Logic.Misc.Other.Extensions;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    /// <summary>
    /// 收取资源动画
    /// </summary>
    public class CollectResAni : Singleton<CollectResAni>
    {
        /// <summary>
        /// Moves one icon along a curve: X eases in sharply while Y moves linearly, and the icon
        /// shrinks to half size.
        /// </summary>
        public class FlyItem : MonoBehaviour
        {
            public void Fly(Vector3 from, Vector3 to, float duration)
            {
                gameObject.SetActive(true);
                transform.localPosition = from;
                var xTweener = transform.DOMoveX(to.x, duration);
                var yTweener = transform.DOMoveY(to.y, duration);
                var scaleTweener = transform.DOScale(Vector3.one * 0.5f, duration);

                // All three tweens share one duration, and only the end of the Y tween hides the
                // icon.
                yTweener.OnComplete(OnFlyEnd);

                xTweener.SetEase(Ease.InQuint);
                yTweener.SetEase(Ease.Linear);
                scaleTweener.SetEase(Ease.OutBack);
            }

            private void OnFlyEnd()
            {
                gameObject.SetActive(false);
            }
        }

        [SerializeField]
        protected Canvas Canvas;
        [SerializeField]
        protected RectTransform FoodTrans;
        [SerializeField]
        protected RectTransform IronTrans;
        [SerializeField]
        protected RectTransform OilTrans;
        [SerializeField]
        protected RectTransform MineTrans;
        [SerializeField]
        protected Text FoodText;
        [SerializeField]
        protected Text IronText;
        [SerializeField]
        protected Text OilText;
        [SerializeField]
        protected Text MineText;
        [SerializeField]
        protected Animator FoodAni;
        [SerializeField]
        protected Animator IronAni;
        [SerializeField]
        protected Animator OilAni;
        [SerializeField]
        protected Animator MineAni;
        [SerializeField]
        protected RectTransform FoodTransTarget;
        [SerializeField]
        protected RectTransform IronTransTarget;
        [SerializeField]
        protected RectTransform OilTransTarget;
        [SerializeField]
        protected RectTransform MineTransTarget;

        /// <summary>
        /// Clones still on screen. FlyRes adds one per call, and its 3 second cleanup removes it
        /// again.
        /// </summary>
        private List<Transform> _flyList = new List<Transform>();
        /// <summary>
        /// Delay between icon launches, built once and reused by every FlyResIcons run.
        /// </summary>
        private YieldInstruction _wait = new WaitForSeconds(0.07f);

        public void FlyRes(ResourceType resType, BuildingBaseModelView building, long fromVal, long toVal)
        {
            Canvas.enabled = true;
            RectTransform target = FoodTrans;
            RectTransform targetTo = FoodTransTarget;
            Animator targetAni = FoodAni;
            Text targetTxt = FoodText;
            // Can and any unlisted type keep the food defaults; Steel, Oil and Tombarthite each
            // swap in their own template, target, animator and text.
            switch (resType)
            {
                case ResourceType.Can:
                    break;
                case ResourceType.Steel:
                    targetTo = IronTransTarget;
                    target = IronTrans;
                    targetAni = IronAni;
                    targetTxt = IronText;
                    break;
                case ResourceType.Oil:
                    targetTo = OilTransTarget;
                    target = OilTrans;
                    targetAni = OilAni;
                    targetTxt = OilText;
                    break;
                case ResourceType.Tombarthite:
                    targetTo = MineTransTarget;
                    target = MineTrans;
                    targetAni = MineAni;
                    targetTxt = MineText;
                    break;
                 
            }

            var flyObjs = Instantiate(target);
            flyObjs.gameObject.SetActive(true);
            _flyList.Add(flyObjs);
            flyObjs.SetParent(transform);
            flyObjs.localScale = Vector3.one;
            flyObjs.localPosition = Vector3.zero;
            Utility.DoWait(() =>
            {
                // Remove is false if the clone is already gone. The canvas is disabled only when
                // this removal empties the list, so overlapping collections keep it on until the
                // last one ends.
                if (_flyList.Remove(flyObjs) && _flyList.Count == 0)
                {
                    Canvas.enabled = false;
                }
                Destroy(flyObjs.gameObject);
            }, new WaitForSeconds(3));

            var trans = flyObjs.GetChildren();
            Utility.UtilityStartCoroutine(FlyResIcons(trans, building, targetTo, targetAni));
            Utility.UtilityStartCoroutine(LerpText(targetTxt, fromVal, toVal, resType));
            // The counter's collect animation starts 0.3 s in, while icons are still flying;
            // FlyResIcons later switches it to the stay state.
            Utility.DoWait(() => { targetAni.Play("GetResourcesAnim"); }, new WaitForSeconds(0.3f));
        }

        /// <summary>
        /// Every child is hidden first, then one is launched every 0.07 s, so with five icons the
        /// last leaves after about 0.35 s.
        /// </summary>
        private IEnumerator FlyResIcons(Transform[] trans, BuildingBaseModelView building, Transform to, Animator targetAni)
        {
            foreach (var tran in trans)
            {
                tran.gameObject.SetActive(false);
            }

            foreach (var child in trans)
            {
                yield return _wait;
                // Without a main camera the icon is not launched and stays hidden, but the wait
                // before it still happens.
                if (Singleton<WinEventManager>.Instance.GetMainCamera() != null)
                {
                    var flyItem = child.gameObject.AddMissingComponent<FlyItem>();
                    // Offsets the start point from the building's position by half its Height on
                    // X, 2 units up and minus half its Width on Z, before projecting it to canvas
                    // space.
                    var extend = new Vector3(building.Height / 2f, 2, -building.Width / 2f);
                    var fromPos = Utility.GetCanvasPositionFromWorldPosition(building.transform.position + extend, Singleton<WinEventManager>.Instance.GetMainCamera());
                    flyItem.Fly(fromPos, to.position, 0.5f);
                }
            }
            // Matches the 0.5 s flight time, so the stay state plays when the last icon lands.
            yield return new WaitForSeconds(0.5f);
            targetAni.Play("GetResourcesStay");
        }

        /// <summary>
        /// 慢慢滚动变大Text
        /// </summary>
        private IEnumerator LerpText(Text txt, long fromVal, long toVal, ResourceType resType)
        {
            EDebug.LogFormat("LerpText > {0} > from: {1}, to: {2}", resType, fromVal, toVal);
            // Both ends are shifted by the stored amount. For example, with 1,000 stored, fromVal
            // 0 and toVal 500, the text rolls from 1,000 to 1,500 over one second. The last line
            // reads PlayerData again, so the text ends on the real stored amount.
            long cur = ResourceCurrentVal(resType);
            fromVal += cur;
            toVal += cur;
            float timer = 1.0f;
            float counter = 0;
            // counter grows before the frame wait, so the last pass can use a fraction above 1,
            // which Mathf.Lerp clamps to toVal.
            while (timer > counter)
            {
                counter += Time.deltaTime;
                yield return Utility.WaitForEndOfFrame;
                int val = (int)Mathf.Lerp(fromVal, toVal, (counter / timer));
                txt.text = SetValue(val);
            }
            var curVal = ResourceCurrentVal(resType);
            txt.text = SetValue(curVal);
        }

        private string SetValue(long value)
        {
            return value.Num_K();
        }

        /// <summary>
        /// The stored amount counts both the normal and the protected stock; Can and unlisted types
        /// use the Can pair.
        /// </summary>
        private long ResourceCurrentVal(ResourceType resType)
        {
            long val = PlayerModel.PlayerData.Can + PlayerModel.PlayerData.CanProtect;
            switch (resType)
            {
                case ResourceType.Can:
                    break;
                case ResourceType.Steel:
                    val = PlayerModel.PlayerData.Steel + PlayerModel.PlayerData.SteelProtect;
                    break;
                case ResourceType.Oil:
                    val = PlayerModel.PlayerData.Oil + PlayerModel.PlayerData.OilProtect;
                    break;
                case ResourceType.Tombarthite:
                    val = PlayerModel.PlayerData.Tombarthite + PlayerModel.PlayerData.TombarthiteProtect;
                    break;
            }
            return val;
        }
    }
}
