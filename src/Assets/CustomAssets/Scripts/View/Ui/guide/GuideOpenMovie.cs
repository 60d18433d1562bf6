/*
 * Leaves the movie state once. PlayEndToCity clears GameMain.EnterMovie, starts the current
 * scene's background music, hides all message boxes and clears the city's game guide. It then
 * advances the forced guide and opens PveHomeNewView on the game GUI layer.
 */
#region using

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Audio;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.UI;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideOpenMovie : MonoBehaviour
    {
        private bool _buding;

        void StartOpenMovie()
        {

        }
        void PlayEndToCity()
        {
            // _buding makes every call after the first do nothing.
            if (_buding)
            {
                return;
            }
            _buding = true;
            GameMain.EnterMovie = false;
            //播放主界面背景音乐
            Singleton<SceneAudioManager>.Instance.PlayBgSoundForCurrentScene();

            Singleton<MessageBoxManager>.Instance.HideAllBox();

            CityMain.Instance.ClearGuideForGame();

            Singleton<ForceGuideManager>.Instance.DoNextGuide();
            CODWindowManager.Instance.Open(UiViewEnum.PveHomeNewView, null, WindowLayer.GameGui);
        }
    }
}
