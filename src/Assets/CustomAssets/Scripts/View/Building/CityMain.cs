/*
 * Drives start-up of the city scene and hides or restores a set of objects. Awake publishes the
 * static Instance, which OnDestroy clears. OnEnable opens the home window and starts a coroutine
 * that waits until the player data is ready, then either prepares the movie guide or starts the
 * scene's background audio. IsReady checks the same conditions for other code. ToggleActive hides
 * the listed objects and later restores each one's earlier state.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetHelper;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Audio;
using Assets.CustomAssets.Scripts.View.UiManager;
using System.Collections;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Building
{
    public class CityMain : MonoBehaviour
    {
        public static CityMain Instance;

        [SerializeField]
        protected GameObject[] ActiveToggleList;
        private bool[] _toggleState;
        private bool _toggleTotalState;
        private bool _guideSceneLoadFinish;

        private void Awake()
        {
            Instance = this;

            // Starts as true, meaning the objects are taken as visible, so a first
            // ToggleActive(true) does nothing.
            _toggleTotalState = true;
        }
        protected void OnEnable()
        {
            StartCoroutine(DelaySetIsFirstOpenCoroutine());
            CODWindowManager.Instance.Open(UiViewEnum.PveHomeNewView, null, WindowLayer.GameGui);
        }

        protected void OnDisable()
        {
            EDebug.Log("City Scene Disabled");
        }

        void OnDestroy()
        {
            Instance = null;
        }

        IEnumerator DelaySetIsFirstOpenCoroutine()
        {
            // Checks once per frame, and all three conditions must hold; if the data never becomes
            // ready, the start-up never runs.
            while (NetHelper.NeedResetPlayerData || !PlayerModel.IsPlayerDataReady || PlayerModel.PlayerData.GuideData == null)
            {
                yield return null;
            }
            InitOnGameStart();
        }

        private void InitOnGameStart()
        {
            // ForMoviePlay is true when the player needs the movie and the guide manager's
            // JumpOpenMovie is not set.
            if (ForMoviePlay())
            {
                PrepareGuide();
            }
            else
            {
                ClearGuideForGame();
            }
        }

        private void PrepareGuide()
        {
            Utility.SafePostEvent(EventHelper.OnPreparePlayMoviesAction);
            // Setting this flag is what lets IsReady report true on the movie path.
            _guideSceneLoadFinish = true;
        }


        public void ClearGuideForGame()
        {
            Singleton<SceneAudioManager>.Instance.PlayBgSoundForCurrentScene();
        }

        public static bool ForMoviePlay()
        {
            if (PlayerModel.PlayerData.NeedShowMovie() && !Assets.CustomAssets.Scripts.Foundation.Common.Singleton<Assets.CustomAssets.Scripts.View.Ui.guide.ForceGuideManager>.Instance.JumpOpenMovie)
            {
                return true;
            }
            return false;
        }

        public bool IsReady()
        {
            // When no movie is needed, _guideSceneLoadFinish is not required.
            return PlayerModel.IsPlayerDataReady && !NetHelper.NeedResetPlayerData && (!ForMoviePlay() || _guideSceneLoadFinish);
        }

        public void ToggleActive(bool active)
        {
            if ((null != ActiveToggleList) && (ActiveToggleList.Length > 0))
            {
                // A repeated call with the same value is ignored, so a second hide cannot
                // overwrite the saved states with all-false.
                if (active == _toggleTotalState)
                {
                    return;
                }
                _toggleTotalState = active;
                if (!active)
                {
                    // Saves each object's state before hiding it; for example, [on, off, on] is
                    // saved and all three are turned off, and a later show restores [on, off, on].
                    _toggleState = new bool[ActiveToggleList.Length];
                    for (var i = 0; i < ActiveToggleList.Length; i++)
                    {
                        _toggleState[i] = ActiveToggleList[i].activeSelf;
                        ActiveToggleList[i].SetActive(false);
                    }
                }
                else if (null != _toggleState)
                {
                    // The restore assumes ActiveToggleList has the same length as when the
                    // snapshot was taken.
                    for (var i = 0; i < ActiveToggleList.Length; i++)
                    {
                        ActiveToggleList[i].SetActive(_toggleState[i]);
                    }
                    _toggleState = null;
                }
                else
                {
                    foreach (GameObject go in ActiveToggleList)
                    {
                        go.SetActive(true);
                    }
                }
            }
        }
    }
}
