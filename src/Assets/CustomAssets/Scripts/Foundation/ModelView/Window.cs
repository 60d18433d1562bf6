/*
 * Base for windows. Open passes its argument to the window model's SetData, Close asks
 * WinManager.InstanceWin to close this GameObject with the given animation, and
 * StartAnimationCompleted is an empty hook.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.ModelView
{
    public abstract class Window<T> : ViewBase<T> where T : WindowModelViewBase
    {
        public virtual void Open(object param = null)
        {
            ModelView.SetData(param);
        }

        public virtual void Close(WindowAni ani = WindowAni.CloseAniNone, object param = null)
        {
            WinManager.InstanceWin.Close(gameObject, ani);
        }

        public virtual void StartAnimationCompleted()
        {
        }
    }

    public class WindowModelViewBase : ModelViewBase
    {
        /// <summary>
        /// Does nothing unless overridden.
        /// </summary>
        public virtual void SetData(object param)
        {
        }
    }
}
