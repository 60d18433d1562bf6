/*
 * Defines a MonoBehaviour whose Start and Update bodies are both empty, so a GameObject carrying
 * this component gains no startup or per-frame behaviour from it.
 */
using UnityEngine;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine.Events;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf.Collections;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.Common;


namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    public class AncillaryHandbookPopupView : MonoBehaviour
    {
        void Start()
        {
        }

        void Update()
        {
        }
    }
}
