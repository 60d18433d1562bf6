/*
 * Shows one alliance mass march: its leader, a row per joined member, hero and soldier totals, and
 * a countdown until it sets off. The leader can disband the march, or kick a member through the
 * static BackAct event raised by a row. Other players can jump to the leader's tile, or open
 * PvpFinalSelectView to join if the member and soldier limits allow. A kick reply reloads
 * MarchInfo and both limits, then redraws through SetLeaderData and ShowList, the same pair Start
 * calls. Update closes the window once the countdown ends.
 */
using PvpFinalSselectModelView = Assets.CustomAssets.Scripts.ModelView.Ui.PvpFinalSselectModelView;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Assets.CustomAssets.Scripts.View.World;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceAggregationView : Window<AllianceAggregationModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Button JumpBtn;
        [SerializeField] protected CodOriginalButton ActionBtn;
        [SerializeField]
        protected Text ActBtnTxt;
        [SerializeField] protected ScrollRect Scroll;
        [SerializeField] protected AllianceAggregationCell Cell;
        // 领导信息
        [SerializeField]
        protected HeroRect LeaderRect;
        [SerializeField]
        protected Text LeaderPos;
        [SerializeField]
        protected Text TimeTxt;
        [SerializeField]
        [Header("当前玩家")]
        protected Text PlayerNumTxt;
        [SerializeField]
        [Header("玩家总数")]
        protected Text PlayerMaxTxt;
        [SerializeField]
        [Header("参加的英雄")]
        protected Text MarchNumTxt;
        [SerializeField]
        [Header("士兵总数")]
        protected Text MarchMaxTxt;
        [SerializeField]
        [Header("当前士兵")]
        protected Text TotalHeroNumTxt;
        [SerializeField]
        protected Slider TimeBar;




        /// <summary>
        /// One cell for the leader's march followed by one per joined march; ShowList destroys and
        /// refills it on each call.
        /// </summary>
        private readonly List<AllianceAggregationCell> _list = new List<AllianceAggregationCell>();
        /// <summary>
        /// Holds the id from the row whose kick was requested. The message box's confirm action
        /// takes no arguments, so KickOutSure reads the id from here.
        /// </summary>
        private long _kickoutid;


        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            JumpBtn.onClick.AddListener(OnJumpClick);
            SetLeaderData();
            ShowList();
        }

        private void OnJumpClick()
        {
            // The world map scene is loaded first, and the jump to the leader's From tile runs as
            // its callback; all windows and popups are then closed.
            JumpManager.GotoWorldMapSceneTODO(() => GotoTile(ModelView.Data.MarchInfo.From));
            CODWindowManager.Instance.CloseAllWindowAndPopup();
        }
        private void GotoTile(TileCoordinate point)
        {
            // Only X and Z are copied into a fresh TileCoordinate, which is what the GotoTile
            // event receives.
            var selfPos = new TileCoordinate();
            selfPos.X = point.X;
            selfPos.Z = point.Z;
            FunUtil.SafePostEvent(WorldMapView.GotoTile, selfPos);
        }

        //显示行军
        private void SetLeaderData()
        {
            LeaderRect.SetName(ModelView.Data.MarchInfo.ActiveName);
            LeaderRect.SetSprite(CODUtil.GetSpriteByName(ModelView.Data.MarchInfo.ActiveIcon, CODUtil.DefaultPlayerIcon));
            LeaderPos.text = "( " + ModelView.Data.MarchInfo.From.X + " , " + ModelView.Data.MarchInfo.From.Z + " )";
            // With maxValue set to 1, Update can write the elapsed fraction of the march time
            // straight into the bar.
            TimeBar.maxValue = 1;
            // The action button has three states: the leader gets Disband, a player already listed
            // in MassJoinMarchInfo gets a disabled button, and anyone else gets Join.
            if (ModelView.Data.MarchInfo.ActiveId == PlayerModel.PlayerData.Id)
            {
                ActionBtn.interactable = true;
                ActBtnTxt.text = LangUtil.GetString("IDS_Alliance_Assemble_Attack_Disband");
            }
            else
            {
                var hasJoined = false;
                for (int i = 0; i < ModelView.Data.MarchInfo.MassJoinMarchInfo.Count; i++)
                {
                    if (ModelView.Data.MarchInfo.MassJoinMarchInfo[i].ActiveId == PlayerModel.PlayerData.Id)
                    {
                        hasJoined = true;
                        break;
                    }
                }
                if (hasJoined)
                {
                    ActionBtn.interactable = false;
                    ActBtnTxt.text = "already";
                }
                else
                {
                    ActionBtn.interactable = true;
                    ActBtnTxt.text = LangUtil.GetString("IDS_Alliance_Assemble_Attack_Join");
                }

            }
        }


        private void OnBackClick()
        {
            Close();
        }

        #region 按钮点击

        private void OnEnable()
        {
            ActionBtn.onValueChanged += OnActionClick;
            // BackAct is static and shared by every cell, so it must be removed in OnDisable;
            // otherwise a disabled view would still react to kick requests.
            AllianceAggregationCell.BackAct += BackAct;
        }

        private void OnDisable()
        {
            ActionBtn.onValueChanged -= OnActionClick;
            AllianceAggregationCell.BackAct -= BackAct;
        }

        //踢出
        private void BackAct(long obj)
        {
            _kickoutid = obj;
            var box = new MessageBoxInfo();
            box.Title = LangUtil.GetString("UI_Alliance_Assemble_Kick");
            box.Contents = LangUtil.GetString("UI_Alliance_Assemble_Confirm_Kick");
            box.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            box.CancelText = LangUtil.GetString("UI_Common_Cancel");
            box.ConfirnAction = KickOutSure;
            MessageBoxManager.Instance.Show(box);
        }

        private void KickOutSure()
        {
            PlayerNetManager.AllianceReqMarchMassRepatriate(ModelView.Data.MarchInfo.MarchId, _kickoutid, BackMsg);
        }

        private void BackMsg(byte[] data)
        {
            ResMarchMassRepatriate res = ResMarchMassRepatriate.Parser.ParseFrom(data);
            // EndTime is rebuilt locally as the current server time plus the time still left
            // (TotalTime minus PassTime), so Update's countdown continues from the server's reply.
            res.MarchInfo.EndTime = Utility.GetServerTime() + res.MarchInfo.TotalTime - res.MarchInfo.PassTime;
            // The reply replaces the whole march and both limits, then the leader section and the
            // list are redrawn from the new data.
            ModelView.Data.MarchInfo = res.MarchInfo;
            ModelView.Data.MassCapacity = res.MassCapacity;
            ModelView.Data.MassMaxJoinMemberNum = res.MassMaxJoinMemberNum;
            SetLeaderData();
            ShowList();
        }

        private void OnActionClick()
        {
            if (ModelView.Data.MarchInfo.ActiveId == PlayerModel.PlayerData.Id)
            {
                var box = new MessageBoxInfo();
                box.Title = LangUtil.GetString("IDS_Alliance_Assemble_Attack_Disband");
                box.Contents = LangUtil.GetString("IDS_Assemble_Attack_Disband");
                box.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                box.CancelText = LangUtil.GetString("UI_Common_Cancel");
                // DismissSure sends the dismiss request and closes this window without waiting for
                // a reply.
                box.ConfirnAction = DismissSure;
                MessageBoxManager.Instance.Show(box);
            }
            else
            {
                // num counts marches, starting at 1 for the leader and adding one per joiner. nums
                // sums every FightArmy value of the leader and the joiners. Example: a leader with
                // 300 soldiers and two joiners of 100 each give num 3 and nums 500.
                var nums = 0;
                var num = 1;
                foreach (var info in ModelView.Data.MarchInfo.FightArmy)
                {
                    nums += info.Value;
                }
                for (int i = 0; i < ModelView.Data.MarchInfo.MassJoinMarchInfo.Count; i++)
                {
                    num++;
                    foreach (var info in ModelView.Data.MarchInfo.MassJoinMarchInfo[i].FightArmy)
                    {
                        nums += info.Value;
                    }
                }

                // Both checks use >=, so joining is refused once the member count equals
                // MassMaxJoinMemberNum or the soldiers equal MassCapacity. These boxes have only a
                // confirm button, wired to EmptyFunc.
                if (num >= ModelView.Data.MassMaxJoinMemberNum)
                {
                    var box = new MessageBoxInfo();
                    box.Title = LangUtil.GetString("IDS_Alliance_Assemble_Attack_Disband");
                    box.Contents = LangUtil.GetString("NetMsgErrorCode_10011");
                    box.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    box.ConfirnAction = EmptyFunc;
                    MessageBoxManager.Instance.Show(box);
                    return;
                }
                if (nums >= ModelView.Data.MassCapacity)
                {
                    var box = new MessageBoxInfo();
                    box.Title = LangUtil.GetString("IDS_Alliance_Assemble_Attack_Disband");
                    box.Contents = LangUtil.GetString("NetMsgErrorCode_10012");
                    box.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    box.ConfirnAction = EmptyFunc;
                    MessageBoxManager.Instance.Show(box);
                    return;
                }
                var info1 = new PvpFinalSselectModelView.PvpFinalSelectData();
                info1.ThisMarchaction = MarchAction.MassJoin;
                info1.MarchId = ModelView.Data.MarchInfo.MarchId;
                // The join target is a new TileCoordinate at the leader's From position. nums and
                // MassCapacity are passed as the current and maximum soldier counts.
                info1.Point = new TileCoordinate(ModelView.Data.MarchInfo.From.X, ModelView.Data.MarchInfo.From.Z);
                info1.CurrentSoldierCount = nums ;
                info1.MaxSoldierCount = ModelView.Data.MassCapacity;
                info1.Type = PvpFinalSselectModelView.AttackType.MassAttack;
                Close();
                CODWindowManager.Instance.Open(UiViewEnum.PvpFinalSelectView,info1);
            }
        }

        private void EmptyFunc()
        {
        }

        private void DismissSure()
        {
            PlayerNetManager.AllianceMarchDismiss(ModelView.Data.MarchInfo.MarchId);
            Close();
        }



        #endregion


        private void ShowList()
        {
            PlayerMaxTxt.text = "/" + ModelView.Data.MassMaxJoinMemberNum;
            MarchMaxTxt.text = "/" + ModelView.Data.MassCapacity;

            // num starts at the leader's hero count and num1 at zero; both grow as each joined
            // march is added below.
            var num = ModelView.Data.MarchInfo.HeroInfo.Count;
            var num1 = 0;

            for (int i = 0; i < _list.Count; i++)
            {
                Destroy(_list[i].gameObject);
            }
            _list.Clear();
            // The leader's own cell always comes first and never shows the kick button; joined
            // cells show it only when the local player leads the march.
            var cell = Utility.AddChildAsLastSibling(Cell, Scroll.content);
            cell.SetData(ModelView.Data.MarchInfo);
            cell.SetBtn(false);
            _list.Add(cell);

            foreach (var info in  ModelView.Data.MarchInfo.FightArmy)
            {
                num1 += info.Value;
            }


            for (int i = 0; i < ModelView.Data.MarchInfo.MassJoinMarchInfo.Count; i++)
            {
                cell = Utility.AddChildAsLastSibling(Cell, Scroll.content);
                cell.SetData(ModelView.Data.MarchInfo.MassJoinMarchInfo[i]);
                cell.SetBtn(ModelView.Data.MarchInfo.ActiveId == PlayerModel.PlayerData.Id);
                _list.Add(cell);
                num += ModelView.Data.MarchInfo.MassJoinMarchInfo[i].HeroInfo.Count;
                foreach (var info in ModelView.Data.MarchInfo.MassJoinMarchInfo[i].FightArmy)
                {
                    num1 += info.Value;
                }
            }
           
            // The player count is the joiners plus the leader.
            PlayerNumTxt.text = (ModelView.Data.MarchInfo.MassJoinMarchInfo.Count + 1).ToString();

            // MarchNumTxt receives the hero total, and TotalHeroNumTxt receives the soldier total.
            MarchNumTxt.text = num.ToString();
            TotalHeroNumTxt.text = num1.ToString();


        }



        #region 重载基类方法

        protected override void Refresh(object dataChangedInfos = null)
        {

        }
        #endregion

        private void Update()
        {
            // The millisecond difference between EndTime and the server time is cut down to whole
            // seconds remaining.
            var totalsec = (int)(-Utility.GetServerTime() + ModelView.Data.MarchInfo.EndTime) / 1000;
            string secondsf;
            //显示倒计时
            if (totalsec <= 0)
            {
                secondsf = "00:00:00";
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_Alliance_Battle_Text_Timeup"));
                Close();
                return;
            }
            secondsf = Utility.FormatTimeFromSeconds(totalsec);
            TimeTxt.text = secondsf;
            // The bar value is the elapsed share of TotalTime. With TotalTime 600000 and 150
            // seconds left, it is (600000 - 150000) / 600000 = 0.75. Because totalsec is whole
            // seconds, the bar advances in one-second steps.
            TimeBar.value = (float)(ModelView.Data.MarchInfo.TotalTime - totalsec * 1000) / ModelView.Data.MarchInfo.TotalTime;
        }
    }
}
