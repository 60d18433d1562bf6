/*
 * One entry in the machine list. SetData takes a static config row, then reads the live machine
 * state from the player data by id. It fills the names, level, skill status and background, grays
 * everything for a locked machine, and marks the enter button when any component can be upgraded.
 * Update runs every frame for a machine that is in use or cooling: it shows the remaining time and
 * bar and asks the server to refresh the status once the countdown reaches zero. The buttons open
 * the details popup or the component window, or post the machine to the use-skill dialog.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.MysteryTechnologyModelView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.MysteryTechnology;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.View.Ui.MysteryTechnologyView
{
    public class MysteryTechnologyCell : MonoBehaviour
    {
        //机器技能
        [SerializeField]
        protected Button SkillButton;
        [SerializeField]
        protected Text SkillStatusText;
        [SerializeField]
        protected Text SkilTimeText;
        [SerializeField]
        protected Image SkillIcon;
        [SerializeField]
        protected Image SkillExpProgressBgImage;
        [SerializeField]
        protected Image SkillExpProgressImage;
        //机器技能可用标志
        [SerializeField]
        protected GameObject UsingAnimal;

        [SerializeField]
        protected RectTransform bgRoot;
        [SerializeField]
        protected GameObject CanUseFlag;
        /// <summary>
        /// Created on the first SetData only; the prefab comes from the machine's Image field.
        /// </summary>
        private GameObject _bgGo;

        [SerializeField]
        protected Image IconImage;

        [SerializeField]
        protected Text LevelText;
        [SerializeField]
        protected GameObject levelObj;

        [SerializeField]
        protected Text UnlockText;

        [SerializeField]
        private GameObject lockObj;

        [SerializeField]
        protected Text NameText;


        [SerializeField]
        protected Button InfoButton;


        [SerializeField]
        protected CodButton EnterButton;
        [SerializeField]
        protected Text EnterButtonText;

        private MachineInfo _machineInfo;

        /// <summary>
        /// The level row for the current level, used by Update for CoolTime. It is left unchanged
        /// when the level is 0, so it is null on a fresh cell.
        /// </summary>
        private MachineLevel _gdsMachineLevel;

        private void OnEnable()
        {
            InfoButton.onClick.AddListener(OnInfoButtonClick);
            EnterButton.onValueChanged += OnEnterButtonClick;

            SkillButton.onClick.AddListener(OnSkillButtonClick);
            
            
        }

        private void OnDisable()
        {
            InfoButton.onClick.RemoveListener(OnInfoButtonClick);
            EnterButton.onValueChanged -= OnEnterButtonClick;
            SkillButton.onClick.RemoveListener(OnSkillButtonClick);
            
        }

        private void OnInfoButtonClick()
        {
            MachineData machineData = new MachineData();
            machineData.MachineConfigId = _machineInfo.ConfigId;
            // The details popup reads MachineConfigId from the MachineData passed here, and opens
            // on the popup layer.
            CODWindowManager.Instance.Open(UiViewEnum.MachineDetailsView, machineData, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        private void OnEnterButtonClick()
        {
            ComponentData componentData = new ComponentData();
            componentData.MachineConfigId = _machineInfo.ConfigId;
            // ComponentData carries the config id that MachineComponentView reads in its Refresh.
            CODWindowManager.Instance.Open(UiViewEnum.MachineComponentView, componentData, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        private void OnSkillButtonClick()
        {
            // MysteryTechnologyView listens to this event and opens its use-skill dialog for the
            // machine.
            Utility.SafePostEvent(EventHelper.OnShowUseSkillAction, _machineInfo);
        }


        public void SetData(MachineBasic machineBasic)
        {
            EnterButtonText.text = LangUtil.GetString("UI_MysteryTechnology_EnterButton");
            //机器升级，因为是要实时显示数据，所有传进来的数据只是一个映射图片关系的
            _machineInfo = PlayerModel.PlayerData.GetMachineByConfigId(machineBasic.Id);

            //获取机器等级表中对应level的信息
            if (_machineInfo.Level > 0)
            {
                _gdsMachineLevel = GdsManager.Instance.GetGds<GdsMachineLevel>()
                        .GetMachineLevelByLevel(_machineInfo.ConfigId, _machineInfo.Level);
            }

            SkillIcon.sprite = CODUtil.GetSpriteByName(machineBasic.SkillIcon);
            SkillIcon.gameObject.SetActive(SkillIcon.sprite != null);

            //根据机器状态设置机器技能栏状态
            string key = "UI_MysteryTechnology_MachineStatus" + (int)_machineInfo.Status;

            SkillStatusText.text = LangUtil.GetString(key);

            // Later SetData calls keep the first background without loading a prefab again.
            if (_bgGo == null)
            {
                GameObject bgPre = CODAssetManager.Load<GameObject>(machineBasic.Image);
                _bgGo = GameObject.Instantiate(bgPre, bgRoot);
            }
            
            
            NameText.text = LangUtil.GetString(machineBasic.Name);

            LevelText.text = _machineInfo.Level.ToString();
            //根据机器状态设置Level组件状态
            levelObj.SetActive(_machineInfo.Status != MachineStatus.MachineUnLock);
            //根据机器状态设置Unlock组件状态
            lockObj.SetActive(_machineInfo.Status == MachineStatus.MachineUnLock);
            #region 根据机器状态设置图片灰度值
            // Locked machines are grayed: the skill icon, the background root, every image under
            // it, and both progress images.
            UiEffectTool.SetImageGray(SkillIcon, _machineInfo.Status == MachineStatus.MachineUnLock);
            UiEffectTool.SetImageGray(_bgGo.GetComponent<Image>(), _machineInfo.Status == MachineStatus.MachineUnLock);
            Image[] images = _bgGo.GetComponentsInChildren<Image>();
            foreach (Image image in images)
            {
                UiEffectTool.SetImageGray(image, _machineInfo.Status == MachineStatus.MachineUnLock);
            }
            UiEffectTool.SetImageGray(SkillExpProgressImage, _machineInfo.Status == MachineStatus.MachineUnLock);
            UiEffectTool.SetImageGray(SkillExpProgressBgImage, _machineInfo.Status == MachineStatus.MachineUnLock);
            #endregion


            //使用标志
            UsingAnimal.SetActive(_machineInfo.Status == MachineStatus.MachineUsing);

            //时间
            switch (_machineInfo.Status)
            {
                case MachineStatus.MachineUnLock:
                case MachineStatus.MachineUnused:
                    SkilTimeText.gameObject.SetActive(false);
                    break;
                case MachineStatus.MachineUsing:
                case MachineStatus.MachineCooling:
                    SkilTimeText.gameObject.SetActive(true);
                    break;             
            }
            
            // The bar starts full. Update overwrites it for machines that are in use or cooling.
            SkillExpProgressImage.fillAmount = 1;

            // Update is called directly so the time and bar are right at once, instead of on
            // Unity's next frame.
            CheckRedPoint();
            //立即执行一次显示刷新时间
            Update();
        }

        /// <summary>
        /// CanUseFlag marks an unused machine. The red point is set if at least one component can
        /// be upgraded, and the loop stops at the first such component. A machine with no
        /// components gets no red point.
        /// </summary>
        private void CheckRedPoint()
        {
            CanUseFlag.SetActive(_machineInfo.Status == MachineStatus.MachineUnused);
            bool redPoint = false;
            foreach (var componentInfo in _machineInfo.Components)
            {
                redPoint = NoObjSingleton<MysteryTechnologyManager>.Instance.IsCanUpgradeComponent(componentInfo);
                if (redPoint)
                {
                    break;
                }
            }
            EnterButton.SetRedPoint(redPoint);
        }

        private void Update()
        {
            // Update can run before SetData has been called.
            if (_machineInfo == null)
            {
                return;
            }
            if ((_machineInfo.Status == MachineStatus.MachineUsing || _machineInfo.Status == MachineStatus.MachineCooling))
            {
                // EndTime and server time are in milliseconds. For example, 90500 ms remaining
                // gives 90 seconds, because integer division truncates.
                long time = (_machineInfo.EndTime - Utility.GetServerTime()) / 1000;
                //设置技能时间
                SkilTimeText.text = CommonUtils.SecondToString((int)time);
                // The remaining seconds are taken as a fraction of CoolTime, so 90 seconds with a
                // CoolTime of 300 fills 0.3 of the bar.
                SkillExpProgressImage.fillAmount = time * 1f / _gdsMachineLevel.CoolTime;
                // This runs on every frame in which the countdown is at or below zero and the
                // local status still reads in use or cooling.
                if (time <= 0)
                {
                    PlayerNetManager.NotifyUpdateMachineStatus(_machineInfo.ConfigId);
                }
            }                
        }
    }

}
