/*
 * Shows or unlocks home-screen objects and buttons once the conditions configured in each
 * StepUnlockData entry are met. SetStart waits 0.1 seconds and then runs FirstCheck, which sets
 * every entry's object and IsOver flag from CheckAble. After that, Update calls CheckAll each
 * frame while player data is ready. CheckAll unlocks entries that newly pass and runs each one's
 * ActionName once, through MonoBehaviour.Invoke. The component disables itself once no entry is
 * left pending, and OnRestartGame re-enables it and resets all entries to locked.
 */
using UnityEngine;
using UnityEngine.UI;
namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    [System.Serializable]
    public class StepUnlockData
    {
        public string ShuoMing;
        /// <summary>
        /// Selects which branch of CheckAble judges this entry; types without a branch there always
        /// pass.
        /// </summary>
        public StepUnlockEnum Type;
        /// <summary>
        /// Meaning depends on Type: the building type id for BuildingLevel, the required player
        /// level for PlayerLevel, or guide code times 100 plus step for GuideId.
        /// </summary>
        [SerializeField][Header("主参数")] public int Value;
        /// <summary>
        /// Second argument to CheckAble: the required building level for BuildingLevel, or the
        /// guide Id that must currently be running for GuideId.
        /// </summary>
        public int ValueParam;
        /// <summary>
        /// 解锁资源类型
        /// </summary>
        public Com.Albetro.Cod.Protocol.ResourceType ResType;
        /// <summary>
        /// Only Obj (toggles Obj active) and Btn (toggles ObjBtn.interactable) are acted on by
        /// FirstCheck, CheckAll and OnRestartGame.
        /// </summary>
        [Header("需要控制的对象")] public StepObjEnum ObjType;
        [Header("需要控制的对象Obj")] public GameObject Obj;
        [Header("需要控制的对象Btn")] public Button ObjBtn;
        /// <summary>
        /// Looked up by name on this component through MonoBehaviour.Invoke when the entry unlocks
        /// in CheckAll, for example UnLockResource1 or ShowZhangJieOneAni.
        /// </summary>
        [Header("满足条件时触发的方法名")] public string ActionName;
        /// <summary>
        /// Set by FirstCheck and CheckAll; CheckAll skips entries already true, so ActionName fires
        /// only on a false-to-true change.
        /// </summary>
        [Header("是否已满足条件")] public bool IsOver;
    }

    public class StepUnlock : MonoBehaviour
    {
        [SerializeField] protected StepUnlockData[] Datas=null;
        /// <summary>
        /// Becomes true only after DoCheck's delay; it gates both Update and repeat calls to
        /// SetStart, and OnRestartGame clears it.
        /// </summary>
        private bool _start;
        #region Mono
        private void Start()
        {
            Model.ClientSync.EventHelper.OnRestartGame += OnRestartGame;
        }
        private void OnDestroy()
        {
            Model.ClientSync.EventHelper.OnRestartGame -= OnRestartGame;
        }

        //回到主界面后,重置状态
        private void OnRestartGame()
        {
            // Re-enabling is needed because FirstCheck or CheckAll may have disabled the
            // component, which stops Update.
            enabled = true;
            _start = false;
            for (int i = 0; i < Datas.Length; i++)
            {
                switch (Datas[i].ObjType)
                {
                    case StepObjEnum.Btn:
                        Datas[i].ObjBtn.interactable = false;

                        break;
                    case StepObjEnum.Obj:
                        Datas[i].Obj.SetActive(false);
                        break;
                }
                Datas[i].IsOver = false;
            }
        }
        #endregion
        /// <summary>
        /// Does nothing once a check cycle has begun; otherwise it schedules DoCheck through the
        /// utility coroutine runner.
        /// </summary>
        public void SetStart()
        {
            if (_start)
            {
                return;
            }
            Assets.CustomAssets.Scripts.Foundation.Common.Utility.UtilityStartCoroutine(DoCheck());
        }

        private System.Collections.IEnumerator DoCheck()
        {
            //避免一开始协议返回比较慢,数据还未初始化
            yield return new WaitForSeconds(0.1f);
            _start = true;
            FirstCheck();
        }

        /// <summary>
        /// 初始化时的检查
        /// </summary>
        private void FirstCheck()
        {
            // Becomes true when any entry fails, meaning there is still something for Update to
            // watch.
            bool over = false;
            for (int i = 0; i < Datas.Length; i++)
            {
                if (CheckAble(Datas[i].Type, Datas[i].Value, Datas[i].ValueParam))
                {
                    if (Datas[i].ObjType == StepObjEnum.Obj)
                    {
                        Datas[i].Obj.SetActive(true);
                    }
                    else if (Datas[i].ObjType == StepObjEnum.Btn)
                    {
                        Datas[i].ObjBtn.interactable = true;
                    }

                    Datas[i].IsOver = true;
                }
                else
                {
                    over = true;
                    if (Datas[i].ObjType == StepObjEnum.Obj)
                    {
                        Datas[i].Obj.SetActive(false);
                    }
                    else if (Datas[i].ObjType == StepObjEnum.Btn)
                    {
                        Datas[i].ObjBtn.interactable = false;
                    }

                    Datas[i].IsOver = false;
                }
            }

            // If every entry passed, nothing is left to poll, so Update is switched off.
            if (!over)
            {
                enabled = false;
            }
        }

        /// <summary>
        /// 检查是否满足条件
        /// </summary>
        private bool CheckAble(StepUnlockEnum typ, int mainvalue, int subvalue)
        {
            // Returns false only when a branch's requirement is unmet. For example, BuildingLevel
            // with mainvalue 3 and subvalue 5 fails while the max level of building type 3 is 4,
            // and passes at 5.
            switch (typ)
            {
                case StepUnlockEnum.BuildingLevel:
                    int maxLevel = Model.Player.PlayerModel.PlayerData.GetBuildingMaxLevelFromTypeId(mainvalue);
                    if (maxLevel < subvalue)
                    {
                        return false;
                    }
                    break;
                case StepUnlockEnum.PlayerLevel:
                    int leverl = Model.Player.PlayerModel.PlayerData.CurrentLevel;
                    if (leverl < mainvalue)
                    {
                        return false;
                    }
                    break;
                case StepUnlockEnum.GuideId:
                    // Splits the packed value, for example 1205 gives step 5 (1205 % 100) and
                    // guide code 12 ((1205 - 5) / 100).
                    int LinecodeMain = mainvalue % 100;
                    int guidecode = (mainvalue - LinecodeMain) / 100;
                    // Passes in this order: the guide code is in AlreadOverModel; the guide code
                    // is skipped; or its recorded step is at least the packed step. Missing
                    // GuideData fails before the last two checks.
                    int guideAppearID = subvalue;

                    //先看是否是激活状态
                    if (Foundation.Common.Singleton<View.Ui.guide.ForceGuideManager>.Instance.AlreadOverModel.Contains(guidecode))
                    {
                        return true;
                    }

                    if (Model.Player.PlayerModel.PlayerData.GuideData == null)
                    {
                        return false;
                    }
                    //引导全部跳过过
                    if (Model.Player.PlayerModel.PlayerData.GuideData.Skip.ContainsKey(guidecode))
                    {
                        return true;
                    }
                    //在引导范围内
                    if (Model.Player.PlayerModel.PlayerData.GuideData.GuideId.ContainsKey(guidecode) &&
                        Model.Player.PlayerModel.PlayerData.GuideData.GuideId[guidecode] >= LinecodeMain)
                    {
                        return true;
                    }
                    //当前引导正在发生
                    if (Foundation.Common.Singleton<View.Ui.guide.ForceGuideManager>.Instance.GetCurrentGuide() == null)
                    {
                        return false;
                    }
                    // The last chance: the entry passes only while the running guide's Id equals
                    // subvalue.
                    if (Foundation.Common.Singleton<View.Ui.guide.ForceGuideManager>.Instance.GetCurrentGuide().Id != guideAppearID)
                    {
                        return false;
                    }
                    break;
            }

            // Reached by passing branches and by any Type not handled above.
            return true;
        }

        private void Update()
        {
            // Waits for the delayed start plus both player-data flags, so CheckAble never reads
            // player data before it is loaded.
            if (_start
                && Model.Player.PlayerModel.IsPlayerDataReady
                && Model.Player.PlayerModel.PlayerData.LoadingCompleteFlag)
                CheckAll();
        }

        private void CheckAll()
        {
            bool over = false;
            for (int i = 0; i < Datas.Length; i++)
            {
                if (!Datas[i].IsOver)
                {
                    over = true;
                }

                // Only still-locked entries are tested. A pass reveals the object, marks it done
                // and runs its ActionName with no delay.
                if (!Datas[i].IsOver && CheckAble(Datas[i].Type, Datas[i].Value, Datas[i].ValueParam)
                    && CheckGiveHeroCondition(Datas[i].Value))
                {
                    if (Datas[i].ObjType == StepObjEnum.Obj)
                    {
                        Datas[i].Obj.SetActive(true);
                    }
                    else if (Datas[i].ObjType == StepObjEnum.Btn)
                    {
                        Datas[i].ObjBtn.interactable = true;
                    }

                    Datas[i].IsOver = true;

                    if (!string.IsNullOrEmpty(Datas[i].ActionName))
                    {
                        Invoke(Datas[i].ActionName, 0);
                    }
                }
                // Applies to every entry each frame, so an entry whose Value fails
                // CheckGiveHeroCondition is hidden and kept pending even after unlocking.
                if (!CheckGiveHeroCondition(Datas[i].Value))
                {
                    Datas[i].Obj.SetActive(false);
                    Datas[i].IsOver = false;
                    over = true;
                }
            }

            if (!over)
            {
                enabled = false;
            }
        }
        /// <summary>
        /// 回访赠送武将检测
        /// </summary>
        private bool CheckGiveHeroCondition(int id)
        {
            // Only Value 213 has an extra requirement: MorrowHeroInfo must be non-null; all other
            // ids pass.
            if (id == 213)
            {
                if (Model.Player.PlayerModel.PlayerData.MorrowHeroInfo == null)
                    return false;
            }

            return true;
        }

        private void UnLockResource1()
        {
            ShowMsg(Com.Albetro.Cod.Protocol.ResourceType.Can);
        }

        private void UnLockResource2()
        {
            ShowMsg(Com.Albetro.Cod.Protocol.ResourceType.Steel);
        }

        private void UnLockResource3()
        {
            ShowMsg(Com.Albetro.Cod.Protocol.ResourceType.Oil);
        }

        private void UnLockResource4()
        {
            ShowMsg(Com.Albetro.Cod.Protocol.ResourceType.Tombarthite);
        }

        private void ShowMsg(Com.Albetro.Cod.Protocol.ResourceType type)
        {
            // Opens NormalLineTextView on the popup layer, passing the resource type as the
            // window's argument.
            View.UiManager.CODWindowManager.Instance.Open(View.UiManager.UiViewEnum.NormalLineTextView, type, Foundation.UI.WindowLayer.Popup, Foundation.UI.WindowAni.DefaultOpen, true);
        }

        private void Sure()
        {

        }

        private void ShowZhangJieOneAni()
        {
            // Opens the chapter task view with chapter 1 as current and 0 as last.
            ModelView.Ui.Task.ChapterTaskAniModelView.Params param = new ModelView.Ui.Task.ChapterTaskAniModelView.Params();
            param.CurChapterId = 1;
            param.LastChapterId = 0;
            View.UiManager.CODWindowManager.Instance.Open(View.UiManager.UiViewEnum.ChapterTaskView, param,
                Foundation.UI.WindowLayer.Window, Foundation.UI.WindowAni.DefaultOpen, true);

        }
    }
}
