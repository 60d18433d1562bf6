/*
 * Shows one world boss in a window: its level, name, icon with a delayed particle effect, health
 * as a percentage, the player's energy and march time, drop rewards, and attack buttons that load
 * the boss battle scene. Refresh first runs CheckNull, which closes the window on missing data and
 * otherwise caches the boss message and its GDS row in fields that every later refresh step and
 * click handler reads. Then it rebuilds info, attack prompt, attack buttons, rewards and health,
 * in that order. OnEnable wires button, chat-message and static quit callbacks and reads the bonus
 * duration; OnDisable removes them. A coroutine counts down the remaining damage-bonus time and
 * re-runs the attack prompt refresh when it ends.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.World;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.ChatView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using static Assets.CustomAssets.Scripts.Model.Chat.ChatNetwork;
using com.adjust.sdk;
using Assets.CustomAssets.Scripts.Model.Chat;
using Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using COD.AssetBundles;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{

    public class WorldBossView : Window<WorldBossModelView>
    {
        [SerializeField]
        protected Button BigBackBtn;
        [SerializeField]
        [Tooltip("Boss图片")]
        protected Image BossImg;
        [SerializeField]
        [Tooltip("返回按钮")]
        protected Button BackBtn;
        [SerializeField]
        [Tooltip("等级文本")]
        protected Text LevelTxt;
        [SerializeField]
        [Tooltip("名称文本")]
        protected Text NameTxt;
        [SerializeField]
        [Tooltip("血条")]
        protected Slider HealthBar;
        [SerializeField]
        [Tooltip("血量文字")]
        protected Text HealthTxt;
        [SerializeField]
        [Tooltip("详情按钮")]
        protected Button InfoBtn;
        [SerializeField]
        [Tooltip("收藏坐标按钮")]
        protected Button SaveCoordBtn;
        [SerializeField]
        [Tooltip("攻打规则文字")]
        protected Text AttackDesTxt;
        [SerializeField]
        [Tooltip("已攻打过后出现的部分")]
        protected GameObject AddtionalRect;
        [SerializeField]
        [Tooltip("剩余时间文本")]
        protected Text BuffTimeTxt;
        [SerializeField]
        [Tooltip("伤害加成文本")]
        protected Text AdditionalDamageTxt;
        [SerializeField]
        [Tooltip("连续攻打次数")]
        protected Text ContinuellyAttackTime;

        [SerializeField]
        [Tooltip("体力条")]
        protected Slider EnergyBar;
        [SerializeField]
        [Tooltip("体力文字")]
        protected Text EnergyTxt;
        [SerializeField]
        [Tooltip("行军时间")]
        protected Text MarchTimeTxt;
        [SerializeField]
        [Tooltip("\u0008获取体力按钮(小)")]
        protected Button GetEnergySmallBtn;
        [SerializeField]
        [Tooltip("")]
        protected Button GotoAllianceBtn;
        [SerializeField]
        [Tooltip("前往研究中心按钮")]
        protected Button GotoResearchBtn;
        [SerializeField]
        [Tooltip("攻击及获取体力按钮的父物体")]
        protected GameObject AttackContent;
        [SerializeField]
        [Tooltip("单次攻击按钮")]
        protected Button SingleAttackBtn;
        [SerializeField]
        [Tooltip("单次攻击体力文字")]
        protected Text SingleAttackTxt;
        [SerializeField]
        [Tooltip("多次攻击按钮")]
        protected Button MultipleAttackBtn;
        [SerializeField]
        [Tooltip("多次攻击体力文字")]
        protected Text MultipleAttackTxt;
        [SerializeField]
        [Tooltip("多次攻击伤害描述文字")]
        protected Text MultipleAttackDesTxt;
        [SerializeField]
        [Tooltip("获取体力按钮(大)")]
        protected Button GetEnergyBigBtn;


        [SerializeField]
        [Tooltip("Boss坐标")]
        protected Text BossCoordinate;
        [SerializeField]
        [Tooltip("聊天按钮")]
        protected Button ChatBtn;

        [SerializeField]
        [Tooltip("奖励区域")]
        protected Transform RewardContent;
        [SerializeField]
        [Tooltip("奖励预设体")]
        protected ItemRect RewardItem;

        [SerializeField]
        [Header("没有数据时隐藏的部分")]
        protected GameObject ShowContent;

        /// <summary>
        /// Taken from PlayerModel.PlayerData in OnEnable; energy, coordinates, alliance and tech
        /// checks all read it.
        /// </summary>
        private PlayerData _playerData;
        /// <summary>
        /// Reward item instances made by RefreshReward; they are destroyed and the list cleared on
        /// each refresh so rewards are not stacked twice.
        /// </summary>
        private List<ItemRect> _itemList = new List<ItemRect>();

        //GDS中相关Boss信息
        private UFramework.WorldBoss _gdsBossInfo;
        [SerializeField]
        protected ScrollRect Scroll;

        /// <summary>
        /// Static hook: each enabled instance adds QuitBossInfoView in OnEnable and removes it in
        /// OnDisable, so invoking it re-shows the particle hidden by OnInfoBtnClick.
        /// </summary>
        public static Action QuitBossInfoViewAction;

        [Header("行军部分信息")]
        [SerializeField]
        protected GameObject MarchInfoPart;
        [Header("体力条部分信息")]
        [SerializeField]
        protected GameObject EnergyInfoPart;
        [Header("奖励部分信息")]
        [SerializeField]
        protected GameObject RewardInfoPart;
        [Header("上方文字部分信息")]
        [SerializeField]
        protected GameObject TopInfoPart;

        /// <summary>
        /// Handle of the running TimeCountDown; a non-null value stops ShowAdditionalRect from
        /// starting a second countdown.
        /// </summary>
        private Coroutine _cor;
        /// <summary>
        /// Bonus duration in milliseconds, compared with server-time differences; e.g. a
        /// BossHurttime of 300 gives 300000.
        /// </summary>
        private long maxTime;
        protected override void Refresh(object dataChangedInfos = null)
        {
            // CheckNull must run first because it fills bossMsg and _gdsBossInfo, which every step
            // below uses; on false the window is already closing.
            if (!CheckNull()) return;
            RefreshInfo();
            RefreshAttackDesTxt();
            RefreshAttackContent();
            RefreshReward();
            RefreshBossHp();
        }



        /// <summary>
        /// Listeners added here are removed one by one in OnDisable, so disabling and re-enabling
        /// the window does not register them twice.
        /// </summary>
        protected void OnEnable()
        {
            BigBackBtn.onClick.AddListener(OnBackClick);
            BackBtn.onClick.AddListener(OnBackClick);
            GetEnergyBigBtn.onClick.AddListener(OnGetEnergyBtnClick);
            GetEnergySmallBtn.onClick.AddListener(OnGetEnergyBtnClick);
            InfoBtn.onClick.AddListener(OnInfoBtnClick);
            SaveCoordBtn.onClick.AddListener(OnSaveCoordBtnClick);
            MultipleAttackBtn.onClick.AddListener(OnAttackMultiple);
            SingleAttackBtn.onClick.AddListener(OnAttackOnce);
            ChatBtn.onClick.AddListener(OnChatBtnClick);
            GotoAllianceBtn.onClick.AddListener(OnAllianceBtnClick);
            ChatMsg.OnChatMsgClick += OnChatMsgClick;
            _playerData = PlayerModel.PlayerData;

            QuitBossInfoViewAction += QuitBossInfoView;
            // Reads the settings row with id 1 each time the window is enabled.
            maxTime = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).BossHurttime * 1000;
        }

        protected void OnDisable()
        {
            BigBackBtn.onClick.RemoveListener(OnBackClick);
            BackBtn.onClick.RemoveListener(OnBackClick);
            GetEnergyBigBtn.onClick.RemoveListener(OnGetEnergyBtnClick);
            GetEnergySmallBtn.onClick.RemoveListener(OnGetEnergyBtnClick);
            InfoBtn.onClick.RemoveListener(OnInfoBtnClick);
            SaveCoordBtn.onClick.RemoveListener(OnSaveCoordBtnClick);
            MultipleAttackBtn.onClick.RemoveListener(OnAttackMultiple);
            SingleAttackBtn.onClick.RemoveListener(OnAttackOnce);
            ChatBtn.onClick.RemoveListener(OnChatBtnClick);
            GotoAllianceBtn.onClick.RemoveListener(OnAllianceBtnClick);
            ModelView.RefreshHp -= RefreshBossHp;
            ChatMsg.OnChatMsgClick -= OnChatMsgClick;
            QuitBossInfoViewAction -= QuitBossInfoView;
        }

        /// <summary>
        /// 空数据判断
        /// </summary>
        private bool CheckNull()
        {
            // Each failure branch closes the window with no animation and returns false: no world
            // point or boss, no GDS boss row, or a required tech id missing from the tech table.
            if (ModelView.Wp == null || ModelView.Wp.WorldBoss == null)
            {
                Close(WindowAni.CloseAniNone);
                return false;
            }
            bossMsg = ModelView.Wp.WorldBoss;

            // From here ModelView.RefreshHp redraws the health bar whenever the model raises it.
            ModelView.RefreshHp += RefreshBossHp;
            //如果boss信息为空，直接返回
            if (bossMsg == null)
            {
                Foundation.Common.EDebug.LogError("boss信息为空", false);
                Close(WindowAni.CloseAniNone);
                return false;
            }
            //获取boss的Gds表中信息
            _gdsBossInfo = GdsManager.Instance.GetGds<GdsWorldBoss>().GetItemById(bossMsg.ConfigId);
            //如果表中不存在boss
            if (_gdsBossInfo == null)
            {
                Foundation.Common.EDebug.LogError("表中不存在Id为" + ModelView.Wp.WorldBoss.ConfigId.ToString() + "的boss", false);
                Close(WindowAni.CloseAniNone);
                return false;
            }
            //检查科技解锁
            TechLevel techLevelInfo = GdsManager.Instance.GetGds<GdsTechLevel>().GetItemById(_gdsBossInfo.LeverRequired);
            // A LeverRequired of -1 means no tech gate, so a missing tech row only fails when a
            // real id is set.
            if (_gdsBossInfo.LeverRequired != -1 && techLevelInfo == null)
            {
                Foundation.Common.EDebug.LogError(string.Format("科技表中不存在id为{0}的科技", _gdsBossInfo.LeverRequired.ToString()), false);
                Close(WindowAni.CloseAniNone);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 刷新部分信息，头像等级名称体力等
        /// </summary>
        private void RefreshInfo()
        {
            // ShowContent is hidden when BossInfo is null, but the fields below are still filled
            // from the GDS row and player data.
            if (ModelView.BossInfo != null)
            {
                ShowContent.SetActive(true);
            }
            else
            {
                ShowContent.SetActive(false);
            }
            //等级
            LevelTxt.text = _gdsBossInfo.Level.ToString();
            //名称
            NameTxt.text = _gdsBossInfo.Name.GetString();
            //头像
            BossImg.sprite = CODUtil.GetSpriteByName(_gdsBossInfo.Icon);
            // Both null means no particle exists and none is pending, so the effect is spawned at
            // most once per window.
            if (_bossParticle == null && _delayParticle == null)
            {
                _delayParticle = StartCoroutine(DelayShowParticle());
            }
            //行军时间
            MarchTimeTxt.text = Utility.FormatTimeFromSeconds(CODUtil.GetMarchTimeByMarchAction(null, MarchAction.WorldBoss, ModelView.WorldPointCoord, _playerData.Coord) / 1000);
            //体力条体力值
            EnergyBar.maxValue = _playerData.PointMax;
            EnergyBar.minValue = 0;
            EnergyBar.value = _playerData.Point;
            EnergyTxt.text = string.Format("{0}/{1}", _playerData.Point, _playerData.PointMax);
            //坐标
            BossCoordinate.text = string.Format("X:{0} Y:{1}", ModelView.WorldPointCoord.X, ModelView.WorldPointCoord.Z);
        }


        private GameObject _bossParticle;
        Coroutine _delayParticle;
        /// <summary>
        /// Waits half a second, loads the boss's PictureEffect and places it under the boss image's
        /// parent; if loading returns null nothing is shown, and clearing _delayParticle lets a
        /// later RefreshInfo try again.
        /// </summary>
        IEnumerator DelayShowParticle()
        {
            yield return new WaitForSeconds(0.5f);
            string bossParticle = _gdsBossInfo.PictureEffect;
            GameObject particle = CODAssetManager.Load<GameObject>(bossParticle);
            if (particle != null)
            {
                _bossParticle = Instantiate(particle, BossImg.transform.parent);
            }
            _delayParticle = null;
        }


        /// <summary>
        /// 刷新血条
        /// </summary>
        private void RefreshBossHp()
        {
            // Also the ModelView.RefreshHp handler, so it re-checks the world point itself instead
            // of relying on CheckNull.
            if (ModelView.Wp == null || ModelView.Wp.WorldBoss == null)
            {
                Close(WindowAni.CloseAniNone);
                return;
            }
            bossMsg = ModelView.Wp.WorldBoss;
            //计算总血量
            EnemySet enemySet = GdsManager.Instance.GetGds<GdsEnemySet>().GetItemById(_gdsBossInfo.EnemySet);
            int totalNumber = 0;
            foreach (var heroId in enemySet.HeroId)
            {
                HeroList hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(heroId);
                totalNumber += hero.Guide;
            }

            HealthBar.maxValue = totalNumber;
            HealthBar.minValue = 0;
            HealthBar.value = bossMsg.CurrentHP;
            //输出百分比
            string healthTxt = string.Format("{0:F}%", HealthBar.value / HealthBar.maxValue * 100f);
            // Dropping ".00" shows whole percentages without decimals, so 25.00% becomes 25% while
            // 33.50% stays as is.
            if (healthTxt.IndexOf(".00") != -1)
            {
                healthTxt = healthTxt.Replace(".00", string.Empty);
            }
            HealthTxt.text = healthTxt;

            // A boss with no health left closes the window.
            if (bossMsg.CurrentHP <= 0)
            {
                Close(WindowAni.CloseAniNone);
            }
        }

        /// <summary>
        /// 刷新攻打类型文字提示
        /// </summary>
        private void RefreshAttackDesTxt()
        {
            if (ModelView.BossInfo == null) return;
            // Outside an alliance the view shows only the alliance prompt and rewards: attack,
            // energy and march parts are hidden and the reward and top panels move to their
            // alliance-prompt positions.
            if (!_playerData.IsInAlliance())
            {
                AttackDesTxt.text = "<color=#E5CD45>" + "IDS_Battle_alliance_Attack".GetString() + "</color>";
                AttackDesTxt.fontSize = 50;
                GotoAllianceBtn.gameObject.SetActive(true);
                GotoResearchBtn.gameObject.SetActive(false);
                AddtionalRect.gameObject.SetActive(false);
                AttackContent.gameObject.SetActive(false);
                EnergyInfoPart.gameObject.SetActive(false);
                MarchInfoPart.gameObject.SetActive(false);
                RewardInfoPart.GetComponent<RectTransform>().localPosition = new Vector3(0, -220, 0);
                RewardInfoPart.transform.GetChild(0).gameObject.SetActive(true);
                TopInfoPart.GetComponent<RectTransform>().localPosition = new Vector3(0, 160, 0);
            }
            else
            {
                // In an alliance the energy and march parts return and the panels move back to the
                // attack layout.
                int lockTechId = _gdsBossInfo.LeverRequired;
                EnergyInfoPart.gameObject.SetActive(true);
                MarchInfoPart.gameObject.SetActive(true);
                RewardInfoPart.GetComponent<RectTransform>().localPosition = new Vector3(0, -106, 0);
                RewardInfoPart.transform.GetChild(0).gameObject.SetActive(false);
                TopInfoPart.GetComponent<RectTransform>().localPosition = new Vector3(0, 271, 0);
                AttackDesTxt.fontSize = 32;
                // With a tech gate, the attack section is offered only once CheckTechUnLock
                // passes; otherwise a research prompt and button replace it.
                if (lockTechId != -1)
                {
                    TechLevel techLevel = GdsManager.Instance.GetGds<GdsTechLevel>().GetItemById(_gdsBossInfo.LeverRequired);
                    TechBasic techBasic = GdsManager.Instance.GetGds<GdsTechBasic>().GetItemById(techLevel.TechId);

                    if (!_playerData.CheckTechUnLock(techBasic))
                    {
                        AttackDesTxt.text = "<color=#F06464>" + "前往学院研究{0}科技以进行猎杀".GetString(techBasic.Name.GetString()) + "</color>";
                        GotoAllianceBtn.gameObject.SetActive(false);
                        GotoResearchBtn.gameObject.SetActive(true);
                        AddtionalRect.gameObject.SetActive(false);
                        AttackContent.gameObject.SetActive(false);
                    }
                    else
                    {
                        GotoAllianceBtn.gameObject.SetActive(false);
                        GotoResearchBtn.gameObject.SetActive(false);
                        // Remaining bonus time is maxTime minus the time since the last attack;
                        // e.g. maxTime 300000 and a last attack 120000 ms ago leave 180000, so the
                        // bonus panel and countdown show, while zero or less shows the plain bonus
                        // text.
                        var left = maxTime - (Utility.GetServerTime() - ModelView.BossInfo.LastAttackTime);
                        if (left <= 0)
                        {

                            AttackDesTxt.text = "<color=#FDD177>" + "IDS_Battle_hurt_addition_Attack".GetString() + "</color>";
                            AddtionalRect.gameObject.SetActive(false);
                        }

                        else
                        {
                            ShowAdditionalRect();
                        }
                        AttackContent.gameObject.SetActive(true);
                    }
                }
                else
                {
                    GotoAllianceBtn.gameObject.SetActive(false);
                    GotoResearchBtn.gameObject.SetActive(false);
                    // Same bonus-time check as the tech-gated branch, for bosses with no tech
                    // gate.
                    var left = maxTime - (Utility.GetServerTime() - ModelView.BossInfo.LastAttackTime);
                    if (left <= 0)
                    {
                        AttackDesTxt.text = "<color=#FDD177>" + "IDS_Battle_hurt_addition_Attack".GetString() + "</color>";
                        AddtionalRect.gameObject.SetActive(false);
                    }
                    else
                    {
                        ShowAdditionalRect();
                    }
                    AttackContent.gameObject.SetActive(true);
                }
            }


        }

        /// <summary>
        /// 攻击及获取体力按钮部分
        /// </summary>
        private void RefreshAttackContent()
        {
            if (ModelView.BossInfo == null) return;
            //单次攻击需要扣除的体力
            SingleAttackTxt.text = _gdsBossInfo.EnergyCost.ToString();
            //当前体力共计可以攻打的次数
            long number = _playerData.Point / _gdsBossInfo.EnergyCost;
            //最大攻击次数
            int maxAttackTime = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).BossMaxnumber;
            if (number > maxAttackTime)
            {
                number = maxAttackTime;
            }
            //改变单次攻击文字颜色
            SingleAttackTxt.color = number >= 1 ? Color.white : Color.red;

            // Fewer than two affordable attacks hide the multi-attack button and show the large
            // get-energy button in its place.
            if (number < 2)
            {
                MultipleAttackBtn.gameObject.SetActive(false);
                GetEnergyBigBtn.gameObject.SetActive(true);
            }
            else
            {
                //多次攻击文字信息
                MultipleAttackBtn.gameObject.SetActive(true);
                GetEnergyBigBtn.gameObject.SetActive(false);
                // The multi-attack cost is count times unit cost; e.g. 3 attacks at 20 show 60.
                MultipleAttackTxt.text = ((int)number * _gdsBossInfo.EnergyCost).ToString();
                MultipleAttackDesTxt.text = "UI_World_Button_Attack".GetString() + " x " + number.ToString();
            }
        }

        /// <summary>
        /// 刷新奖励部分
        /// </summary>
        private void RefreshReward()
        {
            if (ModelView.BossInfo == null) return;
            // Old reward items are destroyed before the new ones are built.
            foreach (var item in _itemList)
            {
                if (item != null)
                {
                    Destroy(item.gameObject);
                }
            }
            _itemList.Clear();

            // Rewards come from the boss's Reward1 drop id; each becomes a copy of RewardItem
            // added as the last child of RewardContent and given the window's ScrollRect.
            List<RewardInfo> rewardList = CODUtil.GetRewardsByDropId(_gdsBossInfo.Reward1);

            foreach (RewardInfo info in rewardList)
            {
                ItemRect itemRect = Utility.AddChildAsLastSibling(RewardItem, RewardContent);
                itemRect.SetData(info);
                itemRect.gameObject.AddComponent<PointerResponser>();
                itemRect.SetPointerResponser();
                itemRect.SetScrollRect(Scroll);
                _itemList.Add(itemRect);
            }
        }

        /// <summary>
        /// Each frame it recomputes the remaining time from server time and shows it in seconds;
        /// when it runs out and _cor is still set, it clears the handle and re-runs
        /// RefreshAttackDesTxt so the prompt switches to the no-bonus state.
        /// </summary>
        private IEnumerator TimeCountDown()
        {
            long passTime = Utility.GetServerTime() - ModelView.BossInfo.LastAttackTime;
            var left = maxTime - passTime;
            while (left > 0L)
            {
                BuffTimeTxt.text = CommonUtils.SecondToString((int)left / 1000);
                passTime = Utility.GetServerTime() - ModelView.BossInfo.LastAttackTime;
                left = maxTime - passTime;
                yield return null;
            }
            if (_cor != null)
            {
                StopCoroutine(_cor);
                _cor = null;
                RefreshAttackDesTxt();
            }
        }
        /// <summary>
        /// Shows the consecutive-hit count and the damage bonus from the WorldAddition row keyed by
        /// AttackTimes, with InjuryAddition divided by 100 before printing with a percent sign.
        /// </summary>
        private void ShowAdditionalRect()
        {
            AttackDesTxt.text = string.Empty;
            ContinuellyAttackTime.text = "IDS_Battle_hit_number".GetString(ModelView.BossInfo.AttackTimes.ToString());
            AdditionalDamageTxt.text = string.Format("{0}%", (GdsManager.Instance.GetGds<GdsWorldAddition>().GetItemById(ModelView.BossInfo.AttackTimes).InjuryAddition / 100));
            var passTime = Utility.GetServerTime() - ModelView.BossInfo.LastAttackTime;
            // Time already past the bonus stops any countdown and shows zeros; otherwise a
            // countdown starts only if none is running.
            if (passTime > maxTime)
            {
                if (_cor != null)
                {
                    StopCoroutine(_cor);
                    _cor = null;
                }
                BuffTimeTxt.text = "00:00:00";
            }
            else
            {
                if (_cor == null)
                {
                    _cor = StartCoroutine(TimeCountDown());
                }
            }

            AddtionalRect.gameObject.SetActive(true);

        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// 前往获取体力的界面
        /// </summary>
        private void OnGetEnergyBtnClick()
        {
            // Opens the item picker for the Point resource, with one attack's energy cost as the
            // amount needed.
            SelectItemParam param = new SelectItemParam()
            {
                SelectItemType = SelectItemType.OtherResourceItem,
                ResourceType = ResourceType.Point,
                NeedResourceNum = _gdsBossInfo.EnergyCost
            };
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param, WindowLayer.Window, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// 打开Boss详情界面
        /// </summary>
        private void OnInfoBtnClick()
        {
            // Hides the boss particle while the introduction popup opens; QuitBossInfoView shows
            // it again when QuitBossInfoViewAction is invoked.
            if (_bossParticle != null)
            {
                _bossParticle.gameObject.SetActive(false);
            }
            CODWindowManager.Instance.Open(UiViewEnum.WorldBossIntroductionView, bossMsg.ConfigId, WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// 对boss坐标进行收藏
        /// </summary>
        private void OnSaveCoordBtnClick()
        {
            // Builds an Enemy-type mark from the world point's coordinate and tile type plus the
            // boss's GDS name and level, and passes it to the collection mark window.
            WorldPoint wp = ModelView.Wp;
            CollectionMarkInfo markInfo = new CollectionMarkInfo();
            markInfo.Coord = wp.Coord;
            //tileType
            markInfo.Tiletype = (int)wp.Type;
            //名称
            markInfo.Name = _gdsBossInfo.Name.GetString();
            //等级
            markInfo.Level = _gdsBossInfo.Level;
            //类型
            markInfo.Type = CollectionMarkInfo.Types.CollectionMarkType.Enemy;

            CODWindowManager.Instance.Open(UiViewEnum.CollectionMarkView, markInfo, WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// 单次攻击点击事件
        /// </summary>
        private void OnAttackOnce()
        {
            // Refused while the player already has a world boss march, or when energy is below one
            // attack's cost.
            if (MarchSyncManager.CheckHaveWorldBossMarch(_playerData))
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip("IDS_Battle_hero_Attack".GetString());
                return;
            }
            if (_playerData.Point < _gdsBossInfo.EnergyCost)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip("IDS_Error_Monster_Enery_NotEnough".GetString());
                return;
            }
            AttackBoss(1);
        }

        /// <summary>
        /// 多次攻击点击事件
        /// </summary>
        private void OnAttackMultiple()
        {
            if (MarchSyncManager.CheckHaveWorldBossMarch(_playerData))
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip("IDS_Battle_hero_Attack".GetString());
                return;
            }
            // Uses the same count as RefreshAttackContent: whole attacks the energy allows, capped
            // by BossMaxnumber; the button is shown only when that count is at least two.
            int canAttackTime = (int)(_playerData.Point / _gdsBossInfo.EnergyCost);
            int maxAttackTime = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).BossMaxnumber;
            int attackRate = canAttackTime > maxAttackTime ? maxAttackTime : canAttackTime;
            AttackBoss(attackRate);
        }

        /// <summary>
        /// Set by CheckNull and RefreshBossHp; OnInfoBtnClick reads its ConfigId.
        /// </summary>
        WorldBossMsg bossMsg;

        /// <summary>
        /// Destroys the particle, stores attack count, boss coordinate and config id on the
        /// player's WorldBossInfo and the WorldBoss formation type, hides the city root, then loads
        /// the boss battle scene.
        /// </summary>
        private void AttackBoss(int attackRate)
        {
            if (_bossParticle != null)
            {
                Destroy(_bossParticle.gameObject);
                _bossParticle = null;
            }
            _playerData.WorldBossInfo.AttackRate = attackRate;
            _playerData.WorldBossInfo.BossCoord = ModelView.WorldPointCoord;
            _playerData.WorldBossInfo.BossConfigId = ModelView.BossConfigId;

            _playerData.BattleFormationType = FormationType.WorldBoss;
            CommonViewUtil.ShowCityRoot(false);
            Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.WorldBossBattleScene, null, string.Empty);
        }

        /// <summary>
        /// 聊天按钮，在联盟聊天中发送Boss坐标
        /// </summary>
        private void OnChatBtnClick()
        {
            // Sharing needs an alliance; otherwise a tip is shown. The alliance chat opens with a
            // prefilled "Name:(X,Z)" message.
            if (!_playerData.IsInAlliance())
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip("IDS_Battle_coordinate".GetString());
                return;
            }
            CODWindowManager.Instance.Open(UiViewEnum.ChatView, new ChatParam()
            {
                ChatRoomId = UnionChatRoom.ChatRoom.RoomId,
                MyOpenType = ChatOpenType.WithTxt,
                DefaultMessage = string.Format("{0}:({1},{2})", _gdsBossInfo.Name.GetString(), ModelView.WorldPointCoord.X, ModelView.WorldPointCoord.Z)
            }, WindowLayer.Window, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// 前往联盟领取奖励
        /// </summary>
        private void OnAllianceBtnClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceFirstRewardView, null, WindowLayer.Popup, WindowAni.DefaultOpen);
        }


        /// <summary>
        /// 点击集合攻击
        /// </summary>
        private void OnChatMsgClick(ChatEventType arg1, string arg2)
        {
            // Only MassCall events are handled; the JSON payload's marchId is parsed, and a failed
            // parse or a value of zero or less is ignored.
            switch (arg1)
            {
                case ChatEventType.MassCall:
                    {
                        JSONNode json = JSON.Parse(arg2);
                        long marchId;
                        long.TryParse(json["marchId"], out marchId);
                        if (marchId <= 0)
                        {
                            return;
                        }
                        PlayerNetManager.GetAllianceMarchInfo(marchId, OnGetAllianceMassMsgBack);
                        break;
                    }
            }
        }

        private void OnGetAllianceMassMsgBack(byte[] data)
        {
            // Parses the protobuf reply; the gathering window opens only when the march exists and
            // is still in MassWait, and a tip is shown otherwise.
            ResMarchMassInfo massInfo = ResMarchMassInfo.Parser.ParseFrom(data);
            if (massInfo == null || massInfo.MarchInfo == null)
            {
                //集合不存在
                Singleton<MessageBoxManager>.Instance.ShowFloatTip("IDS_Alliance_Assemble_Attack_No_Exist".GetString());
                return;
            }
            if (massInfo.MarchInfo.MarchState != MarchState.MassWait)
            {
                //集合行军部队准备中
                Singleton<MessageBoxManager>.Instance.ShowFloatTip("IDS_Alliance_Assemble_Attack_Leave".GetString());
                return;
            }

            CODWindowManager.Instance.Open(UiViewEnum.AllianceAggregationView, massInfo, WindowLayer.Window, WindowAni.DefaultOpen);
        }



        /// <summary>
        /// Re-shows the particle hidden when the introduction popup was opened.
        /// </summary>
        private void QuitBossInfoView()
        {
            if (_bossParticle != null)
            {
                _bossParticle.gameObject.SetActive(true);
            }
        }
    }
}
