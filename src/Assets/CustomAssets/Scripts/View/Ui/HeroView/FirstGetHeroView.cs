/*
 * Shows a newly obtained hero. On enable it makes "FirstGetHeroScene" the active scene and wires
 * the next button to close the window. On Start it finds the BoxHero_root display component,
 * passes itself to it, then fills rarity, name, power and description from the model view's Hl
 * entry and starts either a timeline or a model camera. The display can later call ActionCom and
 * TimelineCom to set Animator flags. On destroy it restores the earlier scene, unloads the display
 * scene and shows the UI root again.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Assets.CustomAssets.Scripts.View.Ui.GaCha;
using UFramework;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    public class FirstGetHeroView : Window<FirstGetHeroModelView>
    {
        [SerializeField] [Header("英雄展示UI")]
        protected GameObject ShowHeroObj;
        [SerializeField] protected Button NextShowBtn;
        [SerializeField] protected RawImage HeroImg;
        [SerializeField] protected Animator Ani;
        
        [SerializeField] protected Text RareTxt;
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Text PowerTxt;
        [SerializeField] protected Text DetailTxt;
        [SerializeField] protected Image BlinkImg;
        private GachaShowResultSceneHeroDisplay _scene;

        private UnityEngine.SceneManagement.Scene _lastActiveScene;

        /// <summary>
        /// Only these timeline names are played as timelines; any other name falls back to
        /// rendering the hero model.
        /// </summary>
        private HashSet<String> _currentHasAnimation = new HashSet<string>()
        {
            "Timeline_Ghost","Timeline_Gould","Timeline_Griggs","Timeline_Seal","Timeline_Wall"
        };

        /// <summary>
        /// Ignores the change info and only re-shows the panel; the texts are filled once, in
        /// ShowHero.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            this.ShowHeroObj.gameObject.SetActive(true);
        }

        private void OnDestroy()
        {
            // _lastActiveScene holds the scene that was active when this view was enabled; it becomes active
            // again before the display scene is unloaded.
            SceneManager.SetActiveScene(_lastActiveScene);

            SceneManager.UnloadSceneAsync("FirstGetHeroScene");
            SceneUIManager.Instance.SetUIRootVisible(true);
            CommonViewUtil.ExitBattleScene();
        }

        private void Start()
        {
            // If BoxHero_root or its display component is missing, CheckScene returns early and no
            // hero data is shown.
            CheckScene();
        }

        private void OnEnable()
        {
            // Captured before the switch so OnDestroy can restore it.
            _lastActiveScene = SceneManager.GetActiveScene();
            
            var sceneByName = SceneManager.GetSceneByName("FirstGetHeroScene");
            
            SceneManager.SetActiveScene(sceneByName);
            
            NextShowBtn.onClick.AddListener(OnBackClick);
        }

        private void OnDisable()
        {
            // Paired with the AddListener in OnEnable so re-enabling does not register the handler
            // twice.
            NextShowBtn.onClick.RemoveListener(OnBackClick);
        }

        private void CheckScene()
        {
            GameObject obj = GameObject.Find("BoxHero_root");
            if (obj == null)
            {
                return;
            }

            _scene = obj.GetComponent<GachaShowResultSceneHeroDisplay>();
            if (_scene == null)
            {
                return;
            }
            //传递UI
            _scene.SetUi(this);
            ShowHero();
        }

        public void ActionCom()
        {
            this.Ani.SetBool("Show",true);
        }

        public void TimelineCom()
        {
            this.Ani.SetBool("TimeLine",true);
        }

        private void ShowHero()
        {
            // Both flags are cleared so the animator starts hidden for each hero shown.
            Ani.SetBool("Show",false);
            Ani.SetBool("TimeLine",false);
            var heroList = this.ModelView.Hl;
            this.RareTxt.text = CODUtil.GetRareTxtByRare(heroList.Rare);
            this.NameTxt.text = LangUtil.GetString(heroList.Name);
            this.PowerTxt.text = heroList.BasePower.ToString();
            this.DetailTxt.text = LangUtil.GetString(heroList.Descript);
            this.RareTxt.color = CODUtil.GetColorByRare(heroList.Rare);
            this.BlinkImg.color = RareTxt.color;
            // For example, TimeLine "Timeline_Seal" plays that timeline into HeroImg, while an
            // empty or unlisted name renders ModelName through the display camera instead.
            if (!String.IsNullOrEmpty(heroList.TimeLine)&&_currentHasAnimation.Contains(heroList.TimeLine))
            {
                _scene.SetTimeLine(this.HeroImg, heroList.TimeLine);
            }
            else
            {
                _scene.InitDisplayCamera(this.HeroImg, heroList.ModelName, false);
            }
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone, null);
        }
    }
}
