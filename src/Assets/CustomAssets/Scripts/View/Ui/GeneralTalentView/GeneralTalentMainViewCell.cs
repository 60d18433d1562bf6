/*
 * Shows one talent sheet as a card in a list: its remaining and per-branch used points, whether
 * the sheet is unlocked, and whether it is the player's current sheet. RefreshData reads
 * everything from PlayerModel.PlayerData and GeneralTalentManager. It runs on enable and on every
 * GeneralTalentUpdateAction while the card is enabled. The unlock rule comes from the sheet's
 * TalentPlanUnlock entry and is checked by CheckSheetState, silently for display and with a float
 * tip on button clicks. Once the rule passes, the enter button opens GeneralTalentNewView for this
 * sheet.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.GeneralTalentView
{
    public class GeneralTalentMainViewCell: MonoBehaviour
    {
        /// <summary>
        /// Sheet id set in the inspector; it is used for the GdsTalentSheet lookups and the
        /// GeneralTalentManager queries, and is passed as data to the window that opens.
        /// </summary>
        [SerializeField] protected int sheet;
        [SerializeField] protected Button EnterBtn;
        [SerializeField] protected Button TipBtn;
        [SerializeField] protected Transform ReachAbleTrans;
        [SerializeField] protected Transform ChosedObj;
        [SerializeField] protected Transform UseObj;
        [SerializeField] protected Transform UnReachObj;
        [SerializeField] protected Text RemainTalentPointText;
        [SerializeField] protected Text RemainTalentPoint;
        [SerializeField] protected Text LeftUsedPoint;
        [SerializeField] protected Text RightUsedPoint;
        [SerializeField] protected Text DownUsedPoint;

        void OnEnable()
        {
            // Refreshes once before subscribing so the card is right as soon as it shows;
            // OnDisable removes the same handler and listeners, so enabling again does not stack
            // duplicates.
            RefreshData();
            EventHelper.GeneralTalentUpdateAction += RefreshData;
            EnterBtn.onClick.AddListener(OnEnterButtonClick);
            TipBtn.onClick.AddListener(OnTipButtonClick);
        }

        void OnDisable()
        {
            EventHelper.GeneralTalentUpdateAction -= RefreshData;
            EnterBtn.onClick.RemoveListener(OnEnterButtonClick);
            TipBtn.onClick.RemoveListener(OnTipButtonClick);
        }

        void OnTipButtonClick()
        {
            string openCon = GdsManager.Instance.GetGds<GdsTalentSheet>().GetItemById(this.sheet).TalentPlanUnlock;
            // The tip button is only visible while the sheet is locked; the result is discarded
            // and the call is made just for its tip.
            CheckSheetState(openCon,true);
        }

        void OnEnterButtonClick()
        {
            string openCon = GdsManager.Instance.GetGds<GdsTalentSheet>().GetItemById(this.sheet).TalentPlanUnlock;
            // Checked again on click rather than relying on the interactable flag that RefreshData
            // set earlier.
            if (!CheckSheetState(openCon,true))
            {
                return;
            }
            CODWindowManager.Instance.Open(UiViewEnum.GeneralTalentNewView, this.sheet, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// condition is expected as "buildingTypeId;requiredLevel"; e.g. "5;10" with the player's
        /// type-5 building at level 8 gives 8 &gt;= 10, false, and with needTip a float tip naming
        /// the building and level 10.
        /// </summary>
        bool CheckSheetState(string condition, bool needTip = false)
        {
            string[] conArr = condition.Split(';');
            // Any other number of parts counts as unlocked in this card; a non-numeric part makes
            // int.Parse throw.
            if (conArr.Length != 2)
            {
                return true;
            }
            var building = PlayerModel.PlayerData.GetBuildingInfoByTypeId(int.Parse(conArr[0]));
            if (building == null)
            {
                // Having no building of that type counts as locked, and no tip is shown in that
                // case.
                return false;
            }
            var buidingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(building.TypeId);
            if (building == null || buidingBasic == null)
            {
                return false;
            }
            var result = building.Level >= int.Parse(conArr[1]);
            if (!result && needTip)
            {
                string showString =  LangUtil.GetString("UI_Talent_Text_Pageunlock_Condition",LangUtil.GetString(buidingBasic.Name),conArr[1]);
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(showString);
            }
            return result;
        }

        void RefreshData()
        {
            int remainPoint = GeneralTalentManager.GetRemainTalentPoint(PlayerModel.PlayerData, sheet);
            RemainTalentPoint.text = remainPoint.ToString();
            // The remaining count and its label are both hidden when the count is 0.
            RemainTalentPoint.gameObject.SetActive(remainPoint != 0);
            RemainTalentPointText.gameObject.SetActive(remainPoint != 0);
            // Branch ids 1, 2 and 3 feed the left, down and right texts, the same mapping
            // GeneralTalentNewBorad uses for its start positions.
            int useLeftPoint = GeneralTalentManager.GetUsedTalentPointByTypeId(PlayerModel.PlayerData, sheet, 1);
            int useDownPoint = GeneralTalentManager.GetUsedTalentPointByTypeId(PlayerModel.PlayerData, sheet, 2);
            int useRightPoint = GeneralTalentManager.GetUsedTalentPointByTypeId(PlayerModel.PlayerData, sheet, 3);
            LeftUsedPoint.text = useLeftPoint.ToString();
            DownUsedPoint.text = useDownPoint.ToString();
            RightUsedPoint.text = useRightPoint.ToString();
            string openCon = GdsManager.Instance.GetGds<GdsTalentSheet>().GetItemById(this.sheet).TalentPlanUnlock;
            // No tip here, because this runs on every talent update.
            bool isReach = CheckSheetState(openCon);
            UnReachObj.gameObject.SetActive(!isReach);
            ReachAbleTrans.gameObject.SetActive(isReach);
            TipBtn.gameObject.SetActive(!isReach);
            EnterBtn.interactable = isReach;
            SetGray(!isReach);
            ChosedObj.gameObject.SetActive(this.sheet == PlayerModel.PlayerData.CurrentTalentSheet);
            UseObj.gameObject.SetActive(sheet == PlayerModel.PlayerData.CurrentTalentSheet);
        }

        /// <summary>
        /// Grays every Image and turns every Text under the card, the card itself included, gray;
        /// with false it returns at once and leaves colours as they are. GetComponentsInChildren
        /// without its includeInactive flag skips inactive objects, so parts hidden at this moment
        /// keep their colours.
        /// </summary>
        void SetGray(bool value)
        {
            if (!value)
            {
                return;
            }
            var texts = gameObject.GetComponentsInChildren<Text>();
            var images = gameObject.GetComponentsInChildren<Image>();
            foreach (var image in images)
            {
                UiEffectTool.SetImageGray(image, value);
            }
            foreach (var text in texts)
            {
                text.color = Color.gray;
            }
        }
    }
}
