/*
 * Drives the opening movie of the new-player guide in response to events raised through
 * EventHelper. StartMovie shows the backdrop and posts the event that closes the loading root.
 * When the guide's camera move finishes, CameraMoveCompleteAction checks and clears the
 * GameMain.EnterMovie flag, records the start time and runs a coroutine that plays the movie full
 * screen. PlayEnd then hides the image and backdrop and loads the world animation scene. Handlers
 * are bound in OnEnable and unbound in OnDisable, so events only reach this component while it is
 * active.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Building;
using System.Collections;
using Assets.CustomAssets.Scripts.Model;
using UnityEngine;
using UFramework;
using UnityEngine.Video;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuidePlayMovie : MonoBehaviour
    {
        [SerializeField]
        public RawImage image;
        [SerializeField]
        public GameObject Bg;
        [SerializeField]
        public VideoPlayer videoPlayer;

        bool _closeLoadingRootFlag;

        bool _buding;

        /// <summary>
        /// Every subscription here is matched by a removal in OnDisable. A handler added here but
        /// not removed there would leave the static events holding this component after it is
        /// disabled.
        /// </summary>
        void OnEnable()
        {
            EventHelper.OnPlayerMoviesAction += StartMovie;
            EventHelper.OnPreparePlayMoviesAction += StartPrepare;
            EventHelper.OnNewPlayerGuideFinishPlayVideo += CameraMoveCompleteAction;
        }

        void OnDisable()
        {
            EventHelper.OnPlayerMoviesAction -= StartMovie;
            EventHelper.OnPreparePlayMoviesAction -= StartPrepare;
            EventHelper.OnNewPlayerGuideFinishPlayVideo -= CameraMoveCompleteAction;
        }

        void StartPrepare()
        {
        }

        void StartMovie()
        {
            EDebug.Log("StartMovie ==== time: " + Utility.GetServerTime());
            if (Bg)
            {
                Bg.gameObject.SetActive(true);
            }
            // Closing the loading root goes through SafePostEvent rather than invoking the action
            // directly.
            Utility.SafePostEvent(EventHelper.OnCloseLoadingRootAction);
        }

        IEnumerator StartPlay()
        {
            while(!videoPlayer.isPrepared)
            {
                yield return new WaitForSeconds(1f);
                break;
            }
            if(image)
            {
                image.gameObject.SetActive(true);
            }
            videoPlayer.Play();
        }

        void Update()
        {

        }

        void PlayEndToCity(VideoPlayer vp)
        {
            CommonUtils.AddBILog("Guide", "ActionType:Guide;GuideId:100;GuideSubType:02", true);
            Singleton<MessageBoxManager>.Instance.HideAllBox();
            CityMain.Instance.ClearGuideForGame();
            PlayEnd();
        }

        /// <summary>
        /// Finishes the movie step from any caller. It hides the image and backdrop and clears
        /// EnterMovie, so CameraMoveCompleteAction will not start the movie again. It then switches
        /// to the world animation scene.
        /// </summary>
        void PlayEnd()
        {
            if (image)
            {
                image.gameObject.SetActive(false);
            }
            if(Bg)
            {
                Bg.SetActive(false);
            }
            GameMain.EnterMovie = false;
            Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.WorldAnimationScene);
        }

        void CameraMoveCompleteAction()
        {
            // EnterMovie acts as a one-shot gate. It is cleared before the coroutine starts, so a
            // repeated completion event after that does nothing.
            if(!GameMain.EnterMovie)
            {
                return;
            }
            GameMain.EnterMovie = false;
            CommonUtils.SetBeginPlayMovieTime();
            Utility.UtilityStartCoroutine(CamerMoveCompleteCor());
        }

        IEnumerator CamerMoveCompleteCor()
        {
            if(Bg)
            {
                Bg.gameObject.SetActive(true);
            }
            EDebug.Log("CamerMoveCompleteCor ==== time: " + Utility.GetServerTime());
            // On handheld platforms Unity pauses while this full-screen movie plays, so the lines
            // after it run once playback has ended. The Hidden control mode shows no on-screen
            // controls.
            UnityEngine.Handheld.PlayFullScreenMovie("Movies/startmovie.mp4", Color.black, FullScreenMovieControlMode.Hidden, FullScreenMovieScalingMode.Fill);
            // These five end-of-frame waits delay PlayEnd by a few frames after the movie call
            // returns.
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            EDebug.Log("CamerMoveCompleteCor end ==== time: " + Utility.GetServerTime());
            PlayEnd();
        }
    }
}
