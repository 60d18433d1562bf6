/*
 * A window that lists items which can speed up or recall a march, or boost resource collection,
 * with a countdown and a progress slider. Refresh picks title and description keys from the view
 * type, destroys existing cells, builds the item list, sorts it by Id and adds one
 * MarchSpeedupCell per item. Update recomputes the remaining time every frame from server time.
 * March updates for the displayed march replace the stored march info. The window closes itself
 * once the march time runs out.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.MarchSpeedupModelView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.MarchSpeedupView
{
	public class MarchSpeedupView:Window<MarchSpeedupModelView>
    {
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Text TimeText;
        [SerializeField] protected Transform ScrollContent;
        [SerializeField] protected MarchSpeedupCell SpeedUpCell;
        [SerializeField] protected Slider TimeSlider;
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Text DescText;
        /// <summary>
        /// Item configs shown in the current list, rebuilt on each Refresh.
        /// </summary>
        private List<Item> norlist;

		protected override void Refresh(object dataChangedInfos = null)
		{
            if (ModelView.CurrentData != null)
            {
	            string textName;
	            string appInfo;
	            // SpeedUp and any unlisted view type share the default acceleration texts. Recall
	            // reuses the acceleration time description.
	            switch (ModelView.CurrentData.ViewType)
	            {
                case MarchViewType.MarchRecall:
					    textName = "IDS_Button_Troop_Back";
		                appInfo = "IDS_World_Acceleration_Time";
                    break;
                case MarchViewType.ResourceSpeedUp:
		                textName = "UI_City_Boost_Collect_Accelerate";
		                appInfo = "UI_City_Boost_Collect_Accelerate_Left_Time";
		            	break;
				    case MarchViewType.SpeedUp:
		            default:
						textName = "IDS_World_Acceleration";
		                appInfo = "IDS_World_Acceleration_Time";
		                break;
				}
                TitleText.text = Foundation.Utils.LangUtil.GetString(textName);  
                DescText.text = Foundation.Utils.LangUtil.GetString(appInfo);
                //清空数据先
                for (int i = ScrollContent.childCount - 1; i >= 0; i--)
                {
                    // All previous cells are destroyed before rebuilding. Destroy takes effect at
                    // the end of the frame, so childCount stays valid during the loop.
                    Destroy(ScrollContent.GetChild(i).gameObject);
                }
                norlist = null;
                // Speed items are chosen by speed type, and other behaviours are queried by
                // behaviour name with 0 as the second argument. A ResourceSpeedUp view then
                // replaces either result with the items of type 100.
                if (ModelView.CurrentData.UseItemBehavior == ItemBehavior.SpeedItem)
                {
                    var healtType = ModelView.CurrentData.Speedtype;
                    norlist = PlayerModel.PlayerData.GetGdsItemBySpeedType(healtType);
                }
                else
                {
                    norlist = PlayerModel.PlayerData.GetGdsItemByBehavior(ModelView.CurrentData.UseItemBehavior.ToString(), 0);
                }
                if (ModelView.CurrentData.ViewType == MarchViewType.ResourceSpeedUp)
                {
                    norlist = PlayerModel.PlayerData.GetGdsItemByType(100);
                }
                // Sorting by ascending config Id keeps the cell order the same between refreshes.
                norlist.Sort(ProtoItemSort);
                foreach (Item itemConfig in norlist)
                {  
              		var bubbleRect = SpeedUpCell.AddChildAsLastSibling(ScrollContent);
                  // When no march is set, the cells receive 0 as the march id.
                  if(ModelView.CurrentData.March!=null)
                	bubbleRect.SetData(itemConfig,ModelView.CurrentData.March.MarchId,ModelView.CurrentData.ViewType);
                  else
                    bubbleRect.SetData(itemConfig, 0,ModelView.CurrentData.ViewType);
                }
                TimeSlider.value = 0;
                TimeSlider.minValue = 0;
                UpdateTime();
            }
		}

        protected void Update()
        {
            UpdateTime();
        }

        private void UpdateTime()
        {
            if(ModelView.CurrentData==null)
                return;
            if (ModelView.CurrentData.March != null)
            {
                // Times are in milliseconds. 65400 ms left gives 65 seconds. With TotalTime 100000
                // the slider shows the elapsed share (100000 - 65000) / 100000 = 0.35.
                var leftTime = (int)(ModelView.CurrentData.March.EndTime - Utility.GetServerTime()) / 1000;
                // At zero or less remaining, the window closes without animation and skips the
                // rest of the update.
                if (leftTime <= 0)
                {
                    Close(WindowAni.CloseAniNone);
                    return;
                }
                TimeText.text = CommonUtils.SecondToString(leftTime);
                float value = (ModelView.CurrentData.March.TotalTime - leftTime * 1000f) /
                              ModelView.CurrentData.March.TotalTime;
                TimeSlider.value = value;
            }
            // For resource boosts the buff's times drive the slider, and the slider hides when
            // there is no buff. Elapsed and remaining times are clamped at 0. For example, start
            // 1000, end 11000, now 6000 and TotalTime 10000 give 0.5 and 5 seconds left.
            if (ModelView.CurrentData.ViewType == MarchViewType.ResourceSpeedUp)
            {
                var buff = ModelView.BuffData;
                if (buff == null)
                {
                    TimeSlider.gameObject.SetActive(false);
                    return;
                }
                TimeSlider.gameObject.SetActive(true);
                var nowTime = Utility.GetServerTime();
                var dtime = nowTime - buff.StartTime;
                var leftTime = buff.EndTime - nowTime;
                if (dtime < 0)
                    dtime = 0;
                if (leftTime < 0)
                    leftTime = 0;
                float value = (float)(dtime * 1.0 / buff.TotalTime);
                TimeSlider.value = value;
                TimeText.text = Utility.FormatTimeFromSeconds((int)(leftTime/1000));
            }
        }

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnClickClose);
            BackButton.tag = "BackBtn";
            EventHelper.OnMyMarchInfoUpdate += OnMarchInfoUpdate;
            CommonViewUtil.SetBgColor(BackButton.GetComponent<Image>());
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnClickClose);
            EventHelper.OnMyMarchInfoUpdate -= OnMarchInfoUpdate;
        }

        /// <summary>
        /// Only an update for the currently shown march replaces the stored info and refreshes the
        /// time at once.
        /// </summary>
        private void OnMarchInfoUpdate(MarchInfo marchInfo)
        {
            if(marchInfo==null)
                return;
            if (ModelView.CurrentData.March != null &&
                marchInfo.MarchId == ModelView.CurrentData.March.MarchId)
            {
                ModelView.CurrentData.March =marchInfo;
                UpdateTime();
            }
        }

        private void OnClickClose()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Orders configs by ascending Id, and equal Ids compare as 0.
        /// </summary>
        private int ProtoItemSort(Item a,Item b)
        {
            if (a.Id > b.Id)
                return 1;
            if (a.Id < b.Id)
                return -1;
            return 0;
        }
    }
}
