/*
 * Shows the component screen for one machine, chosen by the machine config id in the model-view
 * parameters. Refresh reads that machine from the player data, and ShowContent builds or reuses
 * the background, sets the title and effect, then fills each slot with a component rect and a
 * hidden tips rect. The tips rects are kept in _componentTips so the show-tips event can switch
 * them on or off by component config id. Machine update events refresh only the title and effect,
 * and only for the machine on display.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using COD.AssetBundles;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.MysteryTechnologyModelView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.MysteryTechnology;

namespace Assets.CustomAssets.Scripts.View.Ui.MysteryTechnologyView
{
    public class MachineComponentView : Window<MachineComponentModelView>
    {
        [SerializeField]
        protected Text TitleText;
        [SerializeField]
        protected Button BackButton;
        [SerializeField]
        protected Animator MachineImageEffect;

        [SerializeField]
        protected Transform bgRoot;
        /// <summary>
        /// The spawned background instance, paired with the prefab it came from in _bgPre, so
        /// ShowContent can tell whether the current instance still matches the machine's image.
        /// </summary>
        private GameObject _bgGo;
        private GameObject _bgPre;

        [SerializeField]
        protected MachineComponentRect MachineComponentRect;
        [SerializeField]
        protected MachineComponentTipsRect MachineComponentTipsRect;

        [SerializeField]
        protected List<GameObject> ComponentRectContents;
        [SerializeField]
        protected List<GameObject> ComponentTipsRectContents;

        /// <summary>
        /// Set by Refresh before anything reads it; the update handler compares incoming events
        /// against its config id.
        /// </summary>
        private MachineInfo _machineInfo;

        private List<MachineComponentTipsRect> _componentTips = new List<MachineComponentTipsRect>();

        private void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackButtonClick);

            EventHelper.OnShowMachineComponentTips += OnShowComponentTipsView;

            // Removing before adding keeps exactly one subscription, because OnEnable can run many
            // times and only OnDestroy unsubscribes; the handler therefore keeps receiving updates
            // while the window is disabled.
            EventHelper.OnUpdateMachineInfoAction -= OnUpdateMachineInfoAction;
            EventHelper.OnUpdateMachineInfoAction += OnUpdateMachineInfoAction;
            
        }

        private void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackButtonClick);

            EventHelper.OnShowMachineComponentTips -= OnShowComponentTipsView;
        }

        private void OnDestroy()
        {
            EventHelper.OnUpdateMachineInfoAction -= OnUpdateMachineInfoAction;
        }

        private void OnUpdateMachineInfoAction(MachineInfo machineInfo)
        {
            // Events for other machines are ignored. The machine is read again from the player
            // data by config id instead of using the instance passed in.
            if (machineInfo.ConfigId == _machineInfo.ConfigId)
            {
                //这个界面只需要实时更新部件升级信息
                _machineInfo = PlayerModel.PlayerData.GetMachineByConfigId(_machineInfo.ConfigId);
                MachineBasic gdsMachineBasic =  GdsManager.Instance.GetGds<GdsMachineBasic>().GetItemById(_machineInfo.ConfigId);
                TitleText.text = LangUtil.GetString("UI_MysteryTechnology_MachineComponentTitle", _machineInfo.Level.ToString(), LangUtil.GetString(gdsMachineBasic.Name));
                if (MachineImageEffect != null)
                {
                    // The check below overrides this, so the effect ends up active only when the
                    // machine is not locked and its config id is 100.
                    MachineImageEffect.gameObject.SetActive(_machineInfo.Status != MachineStatus.MachineUnLock);
                    //只有黑洞侦察机有动画
                    if (_machineInfo.ConfigId != 100)
                    {
                        MachineImageEffect.gameObject.SetActive(false);
                    }
                }
            }
        }

        private void OnBackButtonClick()
        {
            //UI关闭管理器里关闭窗口
            Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            var viewParamData = ModelView.ParamData;
            // Always read from the player data, so reopening the window shows current levels and
            // components.
            _machineInfo = PlayerModel.PlayerData.GetMachineByConfigId(viewParamData.MachineConfigId);
            //机器配置的图片
            ShowContent();
        }

        private void ShowContent()
        {
            MachineBasic gdsMachineBasic =  GdsManager.Instance.GetGds<GdsMachineBasic>().GetItemById(_machineInfo.ConfigId);
            // The background is created once per background prefab. Later refreshes reuse it
            // unless a machine with a different background is shown.
            GameObject bgPre = CODAssetManager.Load<GameObject>(gdsMachineBasic.ImageBig);
            if (_bgGo == null || _bgPre != bgPre)
            {
                if (_bgGo != null)
                {
                    GameObject.Destroy(_bgGo);
                }
                _bgPre = bgPre;
                // Parented under bgRoot. Any older instance was destroyed just before this, so one
                // background lives there at a time.
                _bgGo = GameObject.Instantiate(bgPre, bgRoot);
            }
            // Passing _machineInfo itself always matches the config id check, so this sets the
            // title and effect for the machine on display.
            OnUpdateMachineInfoAction(_machineInfo);
            RepeatedField<MachineComponentInfo> machineComponentGdsMachineComponents = _machineInfo.Components;
          
            // Only as many components as there are slots in ComponentRectContents are shown. With
            // 5 components and 4 slots, the fifth is skipped. ComponentTipsRectContents is indexed
            // with the same i, so it needs at least as many entries as the slots used.
            for (var i = 0; i < machineComponentGdsMachineComponents.Count; i++)
            {
                if (i < ComponentRectContents.Count)
                {
                    // Clearing the slot first keeps one component rect per slot across repeated
                    // refreshes.
                    CODUtil.RemoveChildren(ComponentRectContents[i].transform);
                    var machineComponentRect = Utility.AddChildAsLastSibling(MachineComponentRect, ComponentRectContents[i].transform);
                    machineComponentRect.SetData(machineComponentGdsMachineComponents[i]);

                    //设置UI
                    CODUtil.RemoveChildren(ComponentTipsRectContents[i].transform);
                    var machineComponentTipsRect = Utility.AddChildAsLastSibling(MachineComponentTipsRect, ComponentTipsRectContents[i].transform);
                    // The tips rect is keyed by component config id, which is what
                    // OnShowComponentTipsView matches against.
                    machineComponentTipsRect.SetData(machineComponentGdsMachineComponents[i].ConfigId);
                    machineComponentTipsRect.gameObject.SetActive(false);
                    _componentTips.Add(machineComponentTipsRect);

                    if (i < _componentTips.Count && _componentTips[i] != null)
                    {
                        _componentTips[i].gameObject.SetActive(false);
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides every collected tips rect whose ComponentConfigId matches. If none match,
        /// nothing changes. It is subscribed only while the window is enabled.
        /// </summary>
        private void OnShowComponentTipsView(int componentConfigId, bool isShow)
        {
            foreach (var componentTips in _componentTips)
            {
                if (componentTips.ComponentConfigId == componentConfigId && componentTips)
                {
                    componentTips.gameObject.SetActive(isShow);
                }
            }
        }
    }
}
