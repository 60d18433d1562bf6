/*
 * Shows one mail entry that reports a battle against a field monster. SetData stores the mail,
 * parses its Content bytes into a MonsterReport and fills the name, date, coordinate link, troop
 * losses, result line and reward list. OnLinkClick parses the same content again to move the world
 * view to the tile. The pointer and guide events are static, so the cell subscribes in OnEnable,
 * unsubscribes in OnDisable, and its handlers filter by the DeadInfoBtn instance. SetData can run
 * again on the same cell, because SetLootList first destroys the rewards it created earlier.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Assets.CustomAssets.Scripts.View.Ui.MailBoxView
{
    public class MonsterReportCell : TableViewItem
    {
        [SerializeField] protected GameObject NewImg;
        [SerializeField] protected Image ImagePic;
        [SerializeField] protected Text NameText;
        [SerializeField] protected Text BattleResultText;
        [SerializeField] protected Text BattleDateText;
        [SerializeField] protected Text PositionText;
        [SerializeField] protected Text LooText;
        [SerializeField] protected Text LossText;
        [SerializeField] protected Text DeadText;
        [SerializeField] protected Text DeadValueText;
        [SerializeField] protected Text InvolvedText;
        [SerializeField] protected Text InvolvedValueText;
        [SerializeField] protected Text InjuriedText;
        [SerializeField] protected Text InjuriedValueText;
        [SerializeField] protected Text SurviveText;
        [SerializeField] protected Text SurviveValueText;
        [SerializeField] protected ScrollRect Scroll;
        [SerializeField] protected ItemRect RewardItem;
        [SerializeField] protected Text NoRewardTipText;
        [SerializeField] protected PointerResponser DeadInfoBtn;
        [SerializeField] protected Text DeadTipText;
        [SerializeField] protected GameObject DeadTipTran;
        //伤兵恢复回提示文字
        [SerializeField] protected Text LossReducedTip;

        [SerializeField] protected Animator FirstKillAni;

        private ProtoMailInfo _mail;

        /// <summary>
        /// Reward item instances created by SetLootList for the current mail. They are destroyed
        /// and the list is cleared before each refill, so rewards from an earlier mail do not
        /// remain.
        /// </summary>
        private readonly List<ItemRect> _rewardList = new List<ItemRect>();

        /// <summary>
        /// The pointer events are shared by every PointerResponser, so the cell only listens while
        /// it is active.
        /// </summary>
        private void OnEnable()
        {
            ForceGuideView.ReplayEvent += ReplayEvent;
            PointerResponser.PointerDownEvent += OnPointerDown;
            PointerResponser.PointerUpEvent += OnPointerUp;
        }

        private void OnDisable()
        {
            ForceGuideView.ReplayEvent -= ReplayEvent;
            PointerResponser.PointerDownEvent -= OnPointerDown;
            PointerResponser.PointerUpEvent -= OnPointerUp;
        }

        private void ReplayEvent()
        {
            OnRePlayClick();
        }

        private void OnRePlayClick()
        {
            if (_mail!=null)
            {
               
            }
            else
            {
                EDebug.Log("mail error");
            }
           
        }

        private void RequestCallback(byte[] obj)
        {
            CODWindowManager.Instance.CloseAll();
            NoObjSingleton<WorldMapData>.Instance.CurrentMailData = _mail;
            NoObjSingleton<WorldMapData>.Instance.CurrentPveData =  ReqPveBattle.Parser.ParseFrom(obj);
   
        }

        /// <summary>
        /// The fixed labels are localized once when the cell starts. The value texts are refreshed
        /// for each mail in SetData.
        /// </summary>
        private void Start()
        {
            LossText.text = Foundation.Utils.LangUtil.GetString("IDS_Name_Mail_Neutral_Troop_Loss");
            DeadText.text = Foundation.Utils.LangUtil.GetString("IDS_Name_Mail_Neutral_Troop_Dead");
            InvolvedText.text = Foundation.Utils.LangUtil.GetString("IDS_Name_Mail_Neutral_Troop_Participate");
            InjuriedText.text = Foundation.Utils.LangUtil.GetString("IDS_Name_Mail_Neutral_Troop_Injury");
            SurviveText.text = Foundation.Utils.LangUtil.GetString("IDS_Name_Mail_Neutral_Troop_Survive");
        }

        public void SetData(ProtoMailInfo mail)
        {
            _mail = mail;
            // The loot text is blanked and the no-reward tip hidden first, so state from a
            // previously shown mail does not persist.
            LooText.text = string.Empty;
            NewImg.gameObject.SetActive(!_mail.IsRead);
            NoRewardTipText.gameObject.SetActive(false);
            // Content holds a serialized MonsterReport. Protobuf parsing throws if the bytes are
            // not a valid message.
            var report = MonsterReport.Parser.ParseFrom(mail.Content);
            BattleResultText.color = new Color(0x30/255.0f, 0xad/255.0f, 0x51/255.0f);
            // CreateTime is divided by 1000 to turn milliseconds into seconds before formatting,
            // e.g. 90000 becomes 90.
            BattleDateText.text = CommonUtils.TimeFormatYYYY_M_D_H_M(mail.CreateTime / 1000);
            // Without a coordinate the position text stays empty, and OnLinkClick returns early in
            // the same case.
            PositionText.text = report.TileCoordinate != null ? CODUtil.CoordinateFormat(report.TileCoordinate) : string.Empty;
            CODUtil.CreateLink(PositionText, OnLinkClick);

            // The injured count is wrapped in a rich-text colour tag and substituted into the
            // loss-reduced tip. A first-kill win overwrites this text below.
            string highlight = string.Format("<color=#FFe26bFF>{0}</color>", report.PlayerLoss.Injuried.ToString());
            LossReducedTip.text = Foundation.Utils.LangUtil.GetString("UI_Enemy_Loss_Reduced", highlight);
            // ConfigId selects the monster definition in the enemy-field table. Its level and
            // localized name build the title, e.g. level 5 gives the coloured Lv text, a space,
            // then the name.
            EnemyField data = GdsManager.Instance.GetGds<GdsEnemyField>().GetItemById(report.ConfigId);
            string lvstr = string.Format("<color=#FFe26bFF>{0}</color>", Foundation.Utils.LangUtil.GetString("UI_City_Text_Lv",data.Level.ToString()));
            NameText.text = lvstr + " " + Foundation.Utils.LangUtil.GetString(data.Name);
            // The four loss counts go through Num_CMD formatting. The hold-to-view tip shows
            // ExpectDead inside the loss-reduced string.
            if (report.PlayerLoss!=null)
            {
                DeadValueText.text = CommonUtils.Num_CMD(report.PlayerLoss.Dead);
                InvolvedValueText.text = CommonUtils.Num_CMD(report.PlayerLoss.Involved);
                InjuriedValueText.text = CommonUtils.Num_CMD(report.PlayerLoss.Injuried);
                SurviveValueText.text = CommonUtils.Num_CMD(report.PlayerLoss.Survive);
                DeadTipText.text = Foundation.Utils.LangUtil.GetString("UI_Enemy_Loss_Reduced", report.PlayerLoss.ExpectDead.ToString());
            }
            string resultStr;
            // A first victory shows the first-kill result, a tip built from the current and next
            // level (e.g. 5 and 6), the FirstBloodReward list and animator state 1. Every other
            // case shows win or lose text, the regular Loot list and state 0.
            if (report.IsFirst && report.BattleResult)
            {
                resultStr = string.Format("<color=#FFFFFFFF>{0}</color>", Foundation.Utils.LangUtil.GetString("UI_Enemy_First_Win"));
                LossReducedTip.text = Foundation.Utils.LangUtil.GetString("IDS_World_Monster_Each_Mail", data.Level.ToString(), (data.Level + 1).ToString());
                SetLootList(report.FirstBloodReward);
                FirstKillAni.SetInteger("state",1);
            }
            else
            {
                if (report.BattleResult)
                {
                resultStr = string.Format("<color=#FFe26bFF>{0}</color>", Foundation.Utils.LangUtil.GetString("IDS_Name_Mail_Neutral_Troop_Win"));
            	}
				else
                {
					resultStr = string.Format("<color=#FF0000FF>{0}</color>", Foundation.Utils.LangUtil.GetString("IDS_Name_Mail_Neutral_Troop_Lose"));
            	}
                SetLootList(report.Loot);
                FirstKillAni.SetInteger("state", 0);
            }

            BattleResultText.text = resultStr;
            // The no-reward tip appears only for a loss with an empty Loot list. A win with no
            // loot leaves it hidden, as set at the start of SetData.
            if (!report.BattleResult&&report.Loot.Count<=0)
            {
                NoRewardTipText.gameObject.SetActive(report.Loot.Count <= 0);
            }
        }

        /// <summary>
        /// Parses the stored mail content again instead of keeping the report. It then closes
        /// popups and the mail list before moving the world view to the report's X/Z tile.
        /// </summary>
        private void OnLinkClick()
        {
            var report = MonsterReport.Parser.ParseFrom(_mail.Content);
            if (report.TileCoordinate == null)
            {
                return;
            }
            CODWindowManager.Instance.CloseAllPopup();
            CODWindowManager.Instance.CloseWindow(UiViewEnum.MailListView);
            var p = new TileCoordinate(report.TileCoordinate.X, report.TileCoordinate.Z);
            CommonViewUtil.GotoWorldPoint(p);
        }

        public ProtoMailInfo GetData()
        {
            return _mail;
        }

        /// <summary>
        /// Rebuilds the reward strip. Old instances are destroyed, and scrolling is enabled only
        /// for more than four entries (5 rewards scroll, 4 do not). Each reward is cloned from the
        /// RewardItem template under the scroll content, marked not new and scaled to 0.74.
        /// </summary>
        public void SetLootList(RepeatedField<RewardInfo> list)
        {
            foreach (var item in _rewardList)
            {
                Destroy(item.gameObject);
            }
            _rewardList.Clear();
            if (list.Count > 4)
            {
                Scroll.enabled = true;
            }
            else
            {
                Scroll.enabled = false;
            }
            foreach (var data in list)
            {
                var item = RewardItem.AddChildAsLastSibling(Scroll.content);
                item.SetData(data);
                item.SetNew(false);
                item.transform.localScale = new Vector3(0.74f, 0.74f, 0.74f);
                _rewardList.Add(item);
            }
        }

        /// <summary>
        /// Showing DeadTipTran only between press and release on DeadInfoBtn makes it a
        /// hold-to-view tip. Presses on any other responder are ignored.
        /// </summary>
        private void OnPointerDown(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            if (arg1 == DeadInfoBtn)
            {
                DeadTipTran.SetActive(true);
            }
        }
        private void OnPointerUp(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
            if (arg1 == DeadInfoBtn)
            {
                DeadTipTran.SetActive(false);
            }
        }
    }
}
