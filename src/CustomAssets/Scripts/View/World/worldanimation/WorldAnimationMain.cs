/*
 * Plays the dialogue group GroupId and, when that dialogue view closes, releases Line by calling
 * LetGo.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.Ui;
using UnityEngine;
using UnityEngine.UI;

namespace CustomAssets.Scripts.View.World.worldanimation
{

    //世界地图遭遇战动画
    public class WorldAnimationMain : MonoBehaviour
    {
        [SerializeField]
        protected SingleLine Line;

        [SerializeField]
        protected int GroupId = 1101;
        private void CameraMoveCom()
        {
            // Subscribing before the dialogue starts ensures the close is caught; PlayOver removes
            // itself, so a later close won't release Line again.
            DialogueView.CloseDialogeViewAction += PlayOver;
            Singleton<DialogueView>.Instance.PlayGroup(GroupId);
        }
        private void PlayOver()
        {
            DialogueView.CloseDialogeViewAction -= PlayOver;
            Line.LetGo();
        }
    }
}
