/*
 * Loading window model that exposes two static actions: one carries new hint text, the other
 * toggles whether the percentage is visible.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class LoadingModelView : WindowModelViewBase
    {

        public static Action<string> OnHintChange;

        public static Action<bool> OnPercentVisibleChange;

    }

}
