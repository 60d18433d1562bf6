/*
 * Reveals UI objects once their configured unlock conditions are met. Each FlyStepUnlockData entry
 * names a condition (building level, player level or guide progress) and the object it controls.
 * Checking starts only once SetStart has been called and the forced guide is ready, in either
 * order. The first pass shows already-met objects at once; after that, Update rechecks unmet
 * entries every frame and flies each newly met object into place. A game restart resets everything
 * to wait for both signals again.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using DG.Tweening;
using System.Collections;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    [System.Serializable]
    public class FlyStepUnlockData
    {
        public string ShuoMing;
        public StepUnlockEnum Type;
        /// <summary>
        /// The meaning depends on Type. For BuildingLevel, Value is the building type and
        /// ValueParam the required level. For PlayerLevel, Value is the required level. For
        /// GuideId, Value packs a module and step, and ValueParam is a guide id.
        /// </summary>
        [SerializeField]
        [Header("主参数")]
        public int Value;
        public int ValueParam;
        [Header("需要控制的对象Obj")]
        public RectTransform Obj;
        [Header("是否已满足条件")]
        public bool IsOver;
    }

    /// <summary>
    /// 条件解锁
    /// </summary>
    public class FlyStepUnlock : MonoBehaviour
    {
        [SerializeField]
        protected FlyStepUnlockData[] Datas;

        private bool _start;
        private bool _isFirstCheck;
        private bool _isGuideReady;
        private bool _isHomeReady;

        void Start()
        {
            EventHelper.OnRestartGame += OnRestartGame;
            ForceGuideManager.GuideStart += GuideIsReady;

            // If the guide is already initialized, the ready state is set now instead of waiting
            // for GuideStart.
            var init = ForceGuideManager.Instance.GetGuideInit();
            if (init)
            {
                GuideIsReady();
            }
        }

        void OnDestroy()
        {
            EventHelper.OnRestartGame -= OnRestartGame;
            ForceGuideManager.GuideStart -= GuideIsReady;
        }

        private void GuideIsReady()
        {
            _isGuideReady = true;
            Check();
        }

        /// <summary>
        /// Returns to the pre-start state: Update is re-enabled, all flags are cleared, every
        /// controlled object is hidden and each entry is marked unmet. After this, both SetStart
        /// and the guide signal are needed again.
        /// </summary>
        private void OnRestartGame()
        {
            enabled = true;
            _start = false;
            _isFirstCheck = false;
            _isHomeReady = false;
            _isGuideReady = false;

            for (int i = 0; i < Datas.Length; i++)
            {
                Datas[i].Obj.gameObject.SetActive(false);
                Datas[i].IsOver = false;
            }
        }

        public void SetStart()
        {
            _isHomeReady = true;
            Check();
        }

        private void Check()
        {
            // Starts the check only once: both ready flags must be set, and _start blocks any
            // repeat from later signals.
            if (_start)
            {
                return;
            }
            if (!_isHomeReady)
            {
                return;
            }
            if (!_isGuideReady)
            {
                return;
            }

            _start = true;
            Utility.UtilityStartCoroutine(DoCheck());
        }

        IEnumerator DoCheck()
        {
            // Short delay before the first pass. _isFirstCheck is set only after it, so Update
            // does nothing until then.
            yield return new WaitForSeconds(0.1f);
            FirstCheck();
            _isFirstCheck = true;
        }

        private void FirstCheck()
        {
            // Met entries are shown directly, without animation. If no entry is unmet, the
            // component disables itself and Update stops running.
            bool hasNotOver = false;
            for (int i = 0; i < Datas.Length; i++)
            {
                if (CheckAble(Datas[i].Type, Datas[i].Value, Datas[i].ValueParam))
                {
                    Datas[i].Obj.gameObject.SetActive(true);
                    Datas[i].IsOver = true;
                }
                else
                {
                    hasNotOver = true;
                    Datas[i].Obj.gameObject.SetActive(false);
                    Datas[i].IsOver = false;
                }
            }

            if (!hasNotOver)
            {
                enabled = false;
            }
        }

        private bool CheckAble(StepUnlockEnum typ, int mainvalue, int subvalue)
        {
            // Passing cases and unknown types fall through to true.
            switch (typ)
            {
                case StepUnlockEnum.BuildingLevel:
                    var getLv = PlayerModel.PlayerData.GetBuildingMaxLevelFromTypeId(mainvalue);
                    if (getLv < subvalue)
                    {
                        return false;
                    }
                    break;
                case StepUnlockEnum.PlayerLevel:
                    var playerLv = PlayerModel.PlayerData.CurrentLevel;
                    if (playerLv < mainvalue)
                    {
                        return false;
                    }
                    break;
                case StepUnlockEnum.GuideId:
                    // Value packs a guide module and step as module*100+step; for example, 1203
                    // gives step 3 of module 12.
                    int subId = mainvalue % 100;
                    int mainId = (mainvalue - subId) / 100;
                    int GId = subvalue;
                    // The condition holds if the module is finished, skipped, or saved at or past
                    // the step. Otherwise it holds only while the current guide's Id equals
                    // ValueParam.
                    if (ForceGuideManager.Instance.AlreadOverModel.Contains(mainId))
                    {
                        return true;
                    }
                    if (PlayerModel.PlayerData.GuideData == null)
                    {
                        return false;
                    }
                    else if (PlayerModel.PlayerData.GuideData.Skip.ContainsKey(mainId))
                    {
                        return true;
                    }
                    else if (PlayerModel.PlayerData.GuideData.GuideId.ContainsKey(mainId) && PlayerModel.PlayerData.GuideData.GuideId[mainId] >= subId)
                    {
                        return true;
                    }
                    else if (ForceGuideManager.Instance.GetCurrentGuide() == null)
                    {
                        return false;
                    }
                    else if (ForceGuideManager.Instance.GetCurrentGuide().Id != GId)
                    {
                        return false;
                    }

                    break;
            }

            return true;
        }

        void Update()
        {
            if (_isFirstCheck)
            {
                CheckAll();
            }
        }

        private void CheckAll()
        {
            // allOver is set when any entry was still unmet at the start of the pass. An entry met
            // in this frame therefore keeps the component running one more frame, and it is
            // disabled only on a pass that finds every entry done.
            bool allOver = false;
            for (int i = 0; i < Datas.Length; i++)
            {
                if (!Datas[i].IsOver)
                {
                    allOver = true;
                }
                if (!Datas[i].IsOver && CheckAble(Datas[i].Type, Datas[i].Value, Datas[i].ValueParam))
                {
                    Datas[i].IsOver = true;
                    FlyAni(Datas[i]);
                }
            }
            if (!allOver)
            {
                enabled = false;
            }
        }

        private void FlyAni(FlyStepUnlockData data)
        {
            // Builds a flying object from data.Obj under this object's parent. Its buttons are
            // disabled so it can't be clicked mid-flight, it is centred, and after a 2 s delay it
            // moves over 0.5 s to data.Obj's canvas position. On arrival the real object is shown
            // and the flying one is destroyed.
            var tmp = data.Obj.AddChildAsLastSibling(transform.parent);
            var buttons = tmp.GetComponentsInChildren<UnityEngine.UI.Button>();

            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].enabled = false;
            }

            var codButto = tmp.GetComponentsInChildren<CodButton>();

            for (int i = 0; i < codButto.Length; i++)
            {
                codButto[i].enabled = false;
            }

            tmp.pivot = new Vector2(0.5f, 0.5f);
            tmp.anchorMin = new Vector2(0.5f, 0.5f);
            tmp.anchorMax = new Vector2(0.5f, 0.5f);
            tmp.localPosition = Vector3.zero;
            tmp.gameObject.SetActive(true);
            var pos = data.Obj.GetCanvasPosition();
            // z is zeroed so the move stays in the canvas plane.
            pos.z = 0;
            tmp.DOLocalMove(pos, 0.5f).SetEase(Ease.Linear).SetDelay(2).OnComplete(() =>
            {
                data.Obj.gameObject.SetActive(true);
                Destroy(tmp.gameObject);
            });
        }

    }
}
