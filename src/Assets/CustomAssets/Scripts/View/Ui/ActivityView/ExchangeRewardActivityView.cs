/*
 * Shows an exchange-reward puzzle activity. Refresh takes the activity id from the model view and
 * fetches the activity through the network manager. UpdateContent then redraws the title, the
 * 30-piece puzzle image and the task cell list from player data. The puzzle keeps two counts: the
 * count already shown, which ActivityManager stores between openings, and the server's finish
 * count. Pieces below the shown count are lit at once. PlayTaskCompleteAnimation fills the gap one
 * piece per call, chaining itself through tween callbacks. UpdateContent also runs whenever
 * UpdateExchangeRewardActivity fires while the window is enabled.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.ObjectPool;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Activity;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using Google.Protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class ExchangeRewardActivityView : Window<ActivityCommonModelView>
    {
        [SerializeField] protected Button BackBtn;
        
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Text ActivityDesText;
        [SerializeField] protected Button RewardButton;
        
        [SerializeField] protected Transform ViewContent;
        [SerializeField] protected ScrollRect ViewContentScrollView;
        [SerializeField] protected ExchangeRewardActivityCell CellPrefab;

        //Piece
        [SerializeField] protected Image PieceBigImage;
        [SerializeField] protected Text PieceProgressText;
        
        //拼图数量
        private static int _pieceMaxNumber = 30;
        /// <summary>
        /// Set from the model view in Refresh. The fetch, the lookups and the saved counts are all
        /// keyed by it, so it stays 0 until Refresh runs.
        /// </summary>
        private long _activityConfigId = 0;

        //这次刷新后，上一次完成任务的个数
        private int _lastCompleteTaskNumNum = 0;
        //本次刷新时完成任务的个数  用来判断是否需要自动播放动画
        private int _currCompleteTaskNumNum = 0;
        
        /// <summary>
        /// Listeners are added here and removed in OnDisable, so a hidden window neither handles
        /// clicks nor redraws on activity update events.
        /// </summary>
        private void OnEnable()
        {
            RewardButton.onClick.AddListener(OnRewardButtonClick);
            BackBtn.onClick.AddListener(OnBackBtnClick);
            EventHelper.UpdateExchangeRewardActivity += UpdateContent;
        }


        private void OnDisable()
        {
            RewardButton.onClick.RemoveListener(OnRewardButtonClick);
            BackBtn.onClick.RemoveListener(OnBackBtnClick);
            EventHelper.UpdateExchangeRewardActivity -= UpdateContent;
        }

        /// <summary>
        /// Passes two callbacks. The first gets an activity message and redraws. The second gets
        /// the raw response bytes, parses them, stores the activity info in player data and then
        /// redraws, because UpdateContent reads only from player data.
        /// </summary>
        private void GetExchangeRewardActivityData()
        {
            PlayerNetManager.GetActivityInfo<ReqExchangeRewardActivityInfo, ResExchangeRewardActivityInfo>(
                CmdWrapper.Types.CmdType.ReqExchangeRewardActivityInfo,
                _activityConfigId, new ReqExchangeRewardActivityInfo
                {
                    ActivityConfigId = _activityConfigId
                }, (activityId, activity) =>
                {
                    // 吧第一次拉取的活动信息 和 更新活动信息的事件 合并
                    EventChangeState(activity);
                }, (cmd, byteData) =>
                {
                    var resActivity = ResExchangeRewardActivityInfo.Parser.ParseFrom(byteData);
                    if (resActivity != null)
                    {
                        PlayerModel.PlayerData.UpdateExchangeRewardActivity(resActivity.ActivityInfo);
                        EventChangeState(resActivity.ActivityInfo);
                    }
                });
        }
        
        /// <summary>
        /// Redraws only when a message was delivered; a null activity leaves the current display
        /// unchanged.
        /// </summary>
        private void EventChangeState(IMessage activity)
        {
            if (activity != null)
            {
                UpdateContent();
            }
        }
        
        /// <summary>
        /// Opens the reward popup on the popup layer with this activity's id and type, so the popup
        /// can look up this exchange activity's rewards.
        /// </summary>
        private void OnRewardButtonClick()
        {
            var param = new ActivityAwardData
            {
                ActivityId = _activityConfigId,
                ActivityType = ActivityType.ExchangeReward
            };
            CODWindowManager.Instance.Open(UiViewEnum.ActivityAwardView, param, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }
        
        
        /// <summary>
        /// Returns early when player data holds no activity for the id yet. Example: with a saved
        /// count of 3 and a finish count of 5, the first three pieces are lit at once, then pieces
        /// four and five are animated.
        /// </summary>
        private void UpdateContent()
        {
            var dataItem = PlayerModel.PlayerData.GetActivityDataById<ExchangeRewardActivityInfo>(_activityConfigId);
            if (dataItem == null)
            {
                 return;
            }
            
            //运营父类数据
            var activityInfo = NoObjSingleton<ActivityManager>.Instance.GetActivityInfo(_activityConfigId);
            //记录上次完成任务的 个数
            _lastCompleteTaskNumNum = NoObjSingleton<ActivityManager>.Instance.GetCompleteTaskNum(_activityConfigId);
            // The server's finish count. Its difference from the saved count is what gets
            // animated.
            _currCompleteTaskNumNum = dataItem.FinishCount;

             //防止服务器重置过任务之后 finish 为0
            if (_lastCompleteTaskNumNum > _currCompleteTaskNumNum)
            {
                // After a server reset the saved count can exceed the finish count, e.g. saved 8
                // with finish 2. The count is lowered to 2 and saved, so no piece beyond the real
                // progress is drawn or animated.
                _lastCompleteTaskNumNum = _currCompleteTaskNumNum;
                NoObjSingleton<ActivityManager>.Instance.SetCompleteTaskNum(_lastCompleteTaskNumNum, _activityConfigId);
            }

             //拼图图片索引处理
             List<int> pieceIndexsTemp = NoObjSingleton<ActivityManager>.Instance.GetPieceIndexList(_currCompleteTaskNumNum);
            
            // The activity name from ActivityManager is treated as a localisation key.
            TitleText.text = LangUtil.GetString( activityInfo.Name);
            ActivityDesText.text = LangUtil.GetString("UI_Activity_ExchangeReward_ShortDes");

            //只要产出领取奖励，就让其自动刷新
            if (_lastCompleteTaskNumNum == _pieceMaxNumber
                && _currCompleteTaskNumNum<_pieceMaxNumber)
            {
                NoObjSingleton<ActivityManager>.Instance.SetCompleteTaskNum(0, _activityConfigId);
            }

            //显示拼图
            string pieceName = "_AnimStage";
            // Sets every one of the 30 shader stages so the image starts from the saved state
            // before any animation. A piece already shown is lit at its mapped index from the
            // list. Every other stage is cleared to 0 by its 1-based position.
            for (int i = 0; i < _pieceMaxNumber; i++)
            {
                int keyIndex = i + 1;
                if (i < _lastCompleteTaskNumNum)
                {
                    int tempIndex = pieceIndexsTemp[i];
                    PieceBigImage.material.SetFloat(pieceName + tempIndex, 1.0f);
                }
                else 
                {
                    PieceBigImage.material.SetFloat(pieceName + keyIndex, 0.0f);
                }
            }
            
            // Only a rise from the saved count to the finish count is animated; otherwise the
            // progress text is written directly with the finish count.
            if (_lastCompleteTaskNumNum < _currCompleteTaskNumNum)
            {
                PlayTaskCompleteAnimation();
            }
            else
            {
                 PieceProgressText.text = LangUtil.GetString("UI_Activity_ExchangeReward_PieceProgress",
                    _currCompleteTaskNumNum.ToString(), _pieceMaxNumber.ToString());
            }

             // Old cells are removed before the list is rebuilt, so repeated redraws don't stack
             // duplicates. Vertical scrolling is enabled only when there are more than five tasks.
             CODUtil.ClearAllChild(ViewContent.gameObject);
            var actTaskList = PlayerModel.PlayerData.GetExchangeRewardActivityTaskList(dataItem.ActivityConfigId);
            ViewContentScrollView.vertical = actTaskList.Count > 5;
            foreach (var taskInfo in actTaskList)
            {
                var cell= Utility.AddChildAsLastSibling(CellPrefab, ViewContent);
                cell.SetData(_activityConfigId,taskInfo);
            }
        }
        
        
        //播放全部完成后 抬起
        private void PlayTaskCompleteAnimation()
        {
              //直接改动到最后的状态 并且数据结果 越界之后 终止 递归播放动画
            if (_lastCompleteTaskNumNum >= _currCompleteTaskNumNum)
            {
                //如果是完全读取完的 播放一次 完成的动画
                if (_lastCompleteTaskNumNum == _pieceMaxNumber)
                {
                    // Runs once the shown count has caught up with the finish count. Only when all
                    // 30 pieces are shown does it pulse "_Crackpow" up to 1 and back to 0, then
                    // "_Texpow" up to 2 and back to 1, taking 1.8 seconds in all, and save the
                    // full count.
                    var roateSequence = DOTween.Sequence();
                    roateSequence.Append(
                        DOTween.To(() => PieceBigImage.material.GetFloat("_Crackpow"),
                        mv => PieceBigImage.material.SetFloat("_Crackpow", mv), 
                        1.0f, 0.2f));
                    roateSequence.Append(
                        DOTween.To(() => PieceBigImage.material.GetFloat("_Crackpow"),
                        mv => PieceBigImage.material.SetFloat("_Crackpow", mv), 
                        0.0f, 0.4f));

                    //渐变减少
                    roateSequence.Append(
                        DOTween.To(() => PieceBigImage.material.GetFloat("_Texpow"),
                        mv => PieceBigImage.material.SetFloat("_Texpow", mv), 
                        2f, 0.4f));
                    roateSequence.Append(
                        DOTween.To(() => PieceBigImage.material.GetFloat("_Texpow"),
                        mv => PieceBigImage.material.SetFloat("_Texpow", mv), 
                        1.0f, 0.8f));
                
                    NoObjSingleton<ActivityManager>.Instance.SetCompleteTaskNum(_lastCompleteTaskNumNum, _activityConfigId);
                }
               
                return;
            }
           //每次发生变化完成的数量加一
            List<int> pieceIndexsTemp = NoObjSingleton<ActivityManager>.Instance.GetPieceIndexList(_currCompleteTaskNumNum);
            //当前第几个拼图的索引值        
            string pieceName = "_AnimStage";
            // The next piece to light is the mapped index at the shown count. The list is taken
            // for the finish count, as in UpdateContent, so both use the same piece order.
            int tempIndex = pieceIndexsTemp[_lastCompleteTaskNumNum];
         
            var sequence = DOTween.Sequence();
            // The first tween raises the stage to 2 in 0.5 seconds, and its OnComplete calls this
            // method again. Pieces therefore light one after another, while the second tween
            // settles each to 1 over 2 seconds.
            sequence.Append(DOTween.To(() => PieceBigImage.material.GetFloat(pieceName + tempIndex), 
                mv => PieceBigImage.material.SetFloat(pieceName + tempIndex, mv),
                2.0f, 0.5f).OnComplete(PlayTaskCompleteAnimation));
            sequence.Append(DOTween.To(() => PieceBigImage.material.GetFloat(pieceName + tempIndex), 
                mv => PieceBigImage.material.SetFloat(pieceName + tempIndex, mv),
                1.0f, 2f));
            // The count is raised and saved before the tween finishes, so the chained call targets
            // the next piece and a reopened window starts from the new count.
            _lastCompleteTaskNumNum++;
            NoObjSingleton<ActivityManager>.Instance.SetCompleteTaskNum(_lastCompleteTaskNumNum, _activityConfigId);
            PieceProgressText.text = LangUtil.GetString("UI_Activity_ExchangeReward_PieceProgress",
               _lastCompleteTaskNumNum.ToString(), _pieceMaxNumber.ToString());
        }
        
        
        private void OnBackBtnClick()
        {
            Close();
        }

        /// <summary>
        /// The id must be set before fetching, because the request and both callbacks use it.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            var param = this.ModelView.ActivityCommonData;
            _activityConfigId = param.ActivityId;
            GetExchangeRewardActivityData();

        }
    }
}
