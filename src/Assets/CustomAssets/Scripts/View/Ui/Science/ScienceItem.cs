/*
 * Holds three pieces of the technology screen. ScienceLine draws tree connectors.
 * ScienceRearchNeedCell shows one requirement, with a check or error mark against the player's
 * resources or building level. ScienceResearchCell is a category tile: SetData reads the unlock
 * rule, progress and running queue entry from player data. Update then drops the tile back to the
 * idle animation once that entry's end time has passed. Tapping opens the category window, or,
 * while the tile is locked, a float tip naming the building and level still needed.
 */
using System.Xml.XPath;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.ScienceModelView;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Science
{
    public class ScienceLine : MonoBehaviour
    {
        [SerializeField] protected Image TopImage;
        [SerializeField] protected Image LineImage;

        /// <summary>
        /// Vertical hides the line image and turns the top image into a 5-wide bar of the given
        /// height. FrontLine and BackLine move the line image 46 units to the left or right.
        /// </summary>
        public void SetData(LineEnum type,int width=1,int height=1, bool gray = false)
        {
            TopImage.gameObject.SetActive(true);
            switch (type)
            {
                case LineEnum.VerticalLine:
                    LineImage.gameObject.SetActive(false);
                    TopImage.gameObject.SetActive(true);
                    TopImage.GetComponent<RectTransform>().sizeDelta = new Vector2(5, height);
                    // Integer division halves the height so the bar rises from the anchor: height
                    // 80 puts the center at y 40, and height 81 also gives 40.
                    TopImage.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, height / 2);
                    break;
                case LineEnum.FrontLine:
                    LineImage.transform.GetComponent<RectTransform>().anchoredPosition=new Vector2(-46,0);
                    break;
                case LineEnum.BackLine:
                    LineImage.transform.GetComponent<RectTransform>().anchoredPosition=new Vector2(46,0);
                    break;
            }
            // Gray lowers both images to 0.3 alpha in addition to the gray effect applied below.
            if (gray)
            {
                TopImage.color = new Color(TopImage.color.r, TopImage.color.g, TopImage.color.b, 0.3f);
                LineImage.color = new Color(LineImage.color.r, LineImage.color.g, LineImage.color.b, 0.3f);
            }
            UiEffectTool.SetImageGray(TopImage,gray);
            UiEffectTool.SetImageGray(LineImage,gray);
        }
    }

    public class ScienceRearchNeedCell : MonoBehaviour
    {
        #region 界面刷新

        [SerializeField] protected Image Icon;
        [SerializeField] protected Text NameText;
        [SerializeField] protected Text ValueText;
        [SerializeField] protected GameObject RightIcon;
        [SerializeField] protected GameObject ErrorIcon;
        #endregion
        /// <summary>
        /// The requirement is met when the player's total of that resource is at least the value.
        /// Equality counts: 500 held against 500 needed shows the check mark.
        /// </summary>
        public void SetData(ResourceType type, int value)
        {
            Icon.sprite = CODUtil.GetResIconSpriteByType(type);
            NameText.text = CODUtil.GetResourceNameByType(type);
            ValueText.text = value.ToString();
            var resValue = PlayerModel.PlayerData.GetAllResourceByResourceType(type);

            var isRight = resValue >= value;
            RightIcon.SetActive(isRight);
            ErrorIcon.SetActive(!isRight);
        }

        /// <summary>
        /// The name text shows the raw building type id. The mark compares the player's level for
        /// that building type with the required level.
        /// </summary>
        public void SetBuildData(int buildingTypeId, int level)
        {
            NameText.text = buildingTypeId.ToString();
            ValueText.text = level.ToString();
            var lv = PlayerModel.PlayerData.GetBuildingLevelByTypeId(buildingTypeId);
            var isRight = lv >= level;
            RightIcon.SetActive(isRight);
            ErrorIcon.SetActive(!isRight);
        }
    }

    public class ScienceResearchCell : MonoBehaviour
	{
	    [SerializeField] protected Image ImageBar;	    
        [SerializeField] protected Text ScienceName;
	    [SerializeField] protected Text NumTxt;
        [SerializeField] protected Animator Ani;
	    [SerializeField] protected Button TouchButton;
	    [SerializeField] protected GameObject Lock;
	    [SerializeField] protected Image TechIcon;
	    [SerializeField] protected Image ResearchBg;
	    [SerializeField] protected Image ResearchBgShadow;
	    [SerializeField] protected   Assets.CustomAssets.Scripts.View.Ui.guide.GuideSetBtn Guide;

        /// <summary>
        /// The category id passed to the sub window on tap, plus the running queue entry that
        /// Update watches.
        /// </summary>
        private int _currentType;
        private TechnologyQueueInfo _techQueue;
        protected void Update()
        {
            if (_techQueue != null)
            {
                // The time difference is divided by 1000 and truncated toward zero, so the reset
                // happens only once the end time is at least 1000 units past. A difference of -500
                // gives 0 and keeps the research animation.
                var remind = (int) ((_techQueue.EndTime - Assets.CustomAssets.Scripts.Foundation.Common.Utility.GetServerTime()) /1000);
                if (remind < 0)
                {
                    _techQueue = null;
                    Ani.SetInteger("State", 0);
                }
            }
        }
        /// <summary>
        /// The first unmet requirement found by SetData. The tap handler reads these only while the
        /// lock is showing.
        /// </summary>
        private int _needBuildingLv=0;
        private string _needBuildingName;
        public void SetData(TechType tech)
        { 
             Guide.SetName("TechType"+tech.Id);
            _currentType = tech.Id;
            TechIcon.sprite = CODUtil.GetSpriteByName(tech.Icon);  
            var isLock = false;
            // Unlocklevel is a '|' separated list of 'typeId;level' pairs. For example, "1;5|3;2"
            // needs the highest building of type 1 at level 5 or more and of type 3 at level 2 or
            // more. The first pair not met locks the tile and ends the scan. Entries without
            // exactly two parts are skipped.
            var result = tech.Unlocklevel.Split('|');
            for (int i = 0; i < result.Length; i++)
            {
                var item = result[i].Split(';');
                if (item.Length == 2)
                {
                    var typeId = int.Parse(item[0]);
                    var lv = int.Parse(item[1]);
                    var mxBuildView = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(typeId);
                    if (mxBuildView == null || (mxBuildView != null && mxBuildView.Level < lv))
                    {
                        isLock = true;
                        _needBuildingLv = lv;
                        var basic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(typeId);
                        if (basic != null)
                        {
                            _needBuildingName = LangUtil.GetString(basic.Name);
                        }
                        break;
                    }
                }
            }
            Lock.SetActive(isLock);
            TechIcon.gameObject.SetActive(!isLock);
            NumTxt.gameObject.SetActive(!isLock);
            UiEffectTool.SetImageGray(ResearchBg, isLock);
            UiEffectTool.SetImageGray(ResearchBgShadow, isLock);
            // Sets the Animator State: 2 while a queue entry exists, 1 when the current level is
            // non-zero and equals the maximum, and 0 otherwise.
            _techQueue = PlayerModel.PlayerData.GetScienceQueueByType(tech.Id);
            var curLv = PlayerModel.PlayerData.GetResearchTotalLevelByType(tech.Id);
            var MxLv = PlayerModel.PlayerData.GetTotalLevelByType(tech.Id);
            if (_techQueue != null)
            {
                Ani.SetInteger("State", 2);
            }
            else if(curLv!=0 && curLv == MxLv)
            {
                Ani.SetInteger("State", 1);
            }
            else
            {
                Ani.SetInteger("State", 0);
            }

            // Progress is current over maximum total level, shown as a truncated percent: 7 of 20
            // gives 0.35 and "35%". A current level of 0 is forced to 0 fill.
            float fillAmount = curLv / (MxLv * 1.0f);
            if (curLv == 0)
            {
                fillAmount = 0;
            }
            ImageBar.fillAmount = fillAmount;
            NumTxt.text = string.Format("{0}%", (int) (fillAmount*100));
            ScienceName.text = LangUtil.GetString(tech.Name);      
        }

        protected void OnEnable()
	    {
	        TouchButton.onClick.AddListener(OnTouchButtonClick);
	    }

        protected void OnDisable()
	    {
            TouchButton.onClick.RemoveListener(OnTouchButtonClick);
	    }

        private void OnTouchButtonClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_TechnologyClassify.ToString());
            EDebug.Log("OnTouchButtonClick", false);
            // Lock's active flag, set in SetData, decides whether the tap opens the sub window
            // with the stored category id or shows the requirement tip.
            if (!Lock.activeSelf)
            {
                CODWindowManager.Instance.Open(UiViewEnum.ScienceSubView, _currentType, WindowLayer.Window, WindowAni.DefaultOpen, true);
            }
            else
            {
                var message = LangUtil.GetString("UI_Tower_Title_UnlockCondition", _needBuildingName, _needBuildingLv.ToString());
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString(message));

            }
        }
	}
}
