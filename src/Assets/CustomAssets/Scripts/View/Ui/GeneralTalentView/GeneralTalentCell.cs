/*
 * Shows one talent node of the tree: its info, its level against the maximum, the connector pieces
 * leading into it, and a coloured or greyed icon background. SetData first reads the player's
 * level and stores the talent record. It then decides whether the node is linked, activates
 * connectors from the prerequisites, writes the level text and sets the icon background, and the
 * later steps read CanLinked. The board reads GetDirecton, GetRow, GetPos and GetTypeId to place
 * the cell. While enabled, the cell re-runs SetData on every talent update event, and a click
 * opens the detail or upgrade window depending on CanLinked.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.GeneralTalentView;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.GeneralTalentView
{
    public class GeneralTalentCell : MonoBehaviour
    {
        /// <summary>
        /// Connector pieces per side. The plain object is shown for slot 2 or for single-slot
        /// positions; the two variants are shown for slots 1 and 3.
        /// </summary>
        [SerializeField] protected Transform LeftObj;
        [SerializeField] protected Transform LeftUpObj;
        [SerializeField] protected Transform LeftDownObj;
        
        [SerializeField] protected Transform RightObj;
        [SerializeField] protected Transform RightUpObj;
        [SerializeField] protected Transform RightDownObj;
        
        [SerializeField] protected Transform DownObj;
        [SerializeField] protected Transform DownLeftObj;
        [SerializeField] protected Transform DownRightObj;
        
        /// <summary>
        /// Used only when a single-slot talent has three prerequisites; all three pieces of a side
        /// are switched on together.
        /// </summary>
        [SerializeField] protected Transform ThreeToOne_LeftObj;
        [SerializeField] protected Transform ThreeToOne_LeftUpObj;
        [SerializeField] protected Transform ThreeToOne_LeftDownObj;
        
        [SerializeField] protected Transform ThreeToOne_RightObj;
        [SerializeField] protected Transform ThreeToOne_RightUpObj;
        [SerializeField] protected Transform ThreeToOne_RightDownObj;
        
        [SerializeField] protected Transform ThreeToOne_DownObj;
        [SerializeField] protected Transform ThreeToOne_DownLeftObj;
        [SerializeField] protected Transform ThreeToOne_DownRightObj;
        
        [SerializeField] protected Transform Line;

        /// <summary>
        /// Images recoloured by SetLineColor each time CheckInLinked runs.
        /// </summary>
        [SerializeField]
        protected List<Image> LineList = new List<Image>();
        bool IsThreeToOne;
        
        [SerializeField] protected Button IconBtn;
        [SerializeField] protected Transform CircleBg_R;
        [SerializeField] protected Transform CircleBg_G;
        [SerializeField] protected Transform CircleBg_B;
        [SerializeField] protected Transform CircleBg_Gray;
        [SerializeField] protected Image IconColor;
        

        [SerializeField] protected Text NameText;
        [SerializeField] protected Text NumText;
        [SerializeField] protected GeneralTalentInfoUI InfoUi;
        /// <summary>
        /// Record that drives every refresh; when it is null, SetData stops after storing Sheet and
        /// TalentId.
        /// </summary>
        public TalentBasic CurrentBaseData;
        /// <summary>
        /// Set by CheckInLinked from player data; it decides the line colour, the level text
        /// colour, the icon background and which window a click opens.
        /// </summary>
        public bool CanLinked;
        public int Sheet;
        public int TalentId;
        /// <summary>
        /// Player's current level of this talent, read at the start of SetData and passed to the
        /// linked check.
        /// </summary>
        public int Level;


        /// <summary>
        /// Splits Position on ';' and passes the first number as the slot and the second as the
        /// slot count, then dispatches on Direction: 1 left, 2 down, 3 right. A talent with no
        /// prerequisites, a Position without exactly two parts, or another Direction activates
        /// nothing, and int.Parse throws on a non-numeric part.
        /// </summary>
        void RefreshLine()
        {
            if (CurrentBaseData == null)
            {
                return;
            }

            if (CurrentBaseData.PrepositionTalentIds == string.Empty)
            {
                return;
            }
            string[] pos = CurrentBaseData.Position.Split(';');
            if (pos.Length != 2)
            {
                return;
            }
            var col = int.Parse(pos[0]);
            var row = int.Parse(pos[1]);
            switch (CurrentBaseData.Direction)
            {
                case 1:
                    RefreshLeft(col, row,CurrentBaseData.PrepositionTalentIds);
                    break;
                case 2:
                    RefreshDown(col, row,CurrentBaseData.PrepositionTalentIds);
                    break;
                case 3:
                    RefreshRight(col, row,CurrentBaseData.PrepositionTalentIds);
                    break;
            }
        }

        /// <summary>
        /// Picks the left pieces from the number of prerequisite ids and this talent's slot count.
        /// Example: one prerequisite whose second Position number is 1, and this talent at '3;3',
        /// turns LeftDownObj on and LeftObj and LeftUpObj off.
        /// </summary>
        private void RefreshLeft(int pos, int total, string prePositionTalentIds)
        {
            string[] idList = prePositionTalentIds.Split(';');
            
            if (idList.Length == 1) //1-1
            {
                if (total == 3)
                {
                    // Only the prerequisite's second Position number is read: 1 picks the piece
                    // for this slot, 3 shows the plain piece, and other values change nothing.
                    var data = GeneralTalentManager.GetGdsTalentBasic(int.Parse(idList[0]));
                    var listPos = data.Position.Split(';');
                    if (listPos.Length != 2)
                    {
                        return;
                    }

                    var column = int.Parse(listPos[1]);
                    if (column == 1)
                    {
                        LeftDownObj.gameObject.SetActive(pos == 3);
                        LeftObj.gameObject.SetActive(pos == 2);
                        LeftUpObj.gameObject.SetActive(pos == 1);
                    }
                    else if (column == 3)
                    {
                        LeftObj.gameObject.SetActive(true);
                    }
                }
                else if (total == 1)
                {
                    LeftObj.gameObject.SetActive(true);
                }
            }
            else if (idList.Length == 3) // 3-1
            {
                // With three prerequisites, a three-slot talent picks the piece for its slot as in
                // the single case; a single-slot talent shows the whole three-to-one set.
                if (total == 3)
                {
                    LeftDownObj.gameObject.SetActive(pos == 3);
                    LeftObj.gameObject.SetActive(pos == 2);
                    LeftUpObj.gameObject.SetActive(pos == 1);
                }
                else if (total == 1)
                {
                    ThreeToOne_LeftDownObj.gameObject.SetActive(true);
                    ThreeToOne_LeftUpObj.gameObject.SetActive(true);
                    ThreeToOne_LeftObj.gameObject.SetActive(true);
                    IsThreeToOne = true;
                }
                
            }
        }
        
        /// <summary>
        /// Same decision table as RefreshLeft, applied to the right-side pieces.
        /// </summary>
        private void RefreshRight(int pos, int total, string prePositionTalentIds)
        {
            string[] idList = prePositionTalentIds.Split(';');
            
            if (idList.Length == 1) //1-1
            {
                if (total == 3)
                {
                    var data = GeneralTalentManager.GetGdsTalentBasic(int.Parse(idList[0]));
                    var listPos = data.Position.Split(';');
                    if (listPos.Length != 2)
                    {
                        return;
                    }

                    var column = int.Parse(listPos[1]);
                    if (column == 1)
                    {
                        RightDownObj.gameObject.SetActive(pos == 3);
                        RightObj.gameObject.SetActive(pos == 2);
                        RightUpObj.gameObject.SetActive(pos == 1);
                    }
                    else if (column == 3)
                    {
                        RightObj.gameObject.SetActive(true);
                    }
                }
                else if (total == 1)
                {
                    RightObj.gameObject.SetActive(true);
                }
            }
            else if (idList.Length == 3) // 3-1
            {
                if (total == 3)
                {
                    RightDownObj.gameObject.SetActive(pos == 3);
                    RightObj.gameObject.SetActive(pos == 2);
                    RightUpObj.gameObject.SetActive(pos == 1);
                }
                else if (total == 1)
                {
                    ThreeToOne_RightDownObj.gameObject.SetActive(true);
                    ThreeToOne_RightUpObj.gameObject.SetActive(true);
                    ThreeToOne_RightObj.gameObject.SetActive(true);
                    IsThreeToOne = true;
                }
                
            }
        }
        
        /// <summary>
        /// Same table for the down side, with slot 1 mapped to DownLeftObj and slot 3 to
        /// DownRightObj.
        /// </summary>
        private void RefreshDown(int pos, int total, string prePositionTalentIds)
        {
            string[] idList = prePositionTalentIds.Split(';');
            
            if (idList.Length == 1) //1-1
            {
                if (total == 3)
                {
                    var data = GeneralTalentManager.GetGdsTalentBasic(int.Parse(idList[0]));
                    var listPos = data.Position.Split(';');
                    if (listPos.Length != 2)
                    {
                        return;
                    }

                    var column = int.Parse(listPos[1]);
                    if (column == 1)
                    {
                        DownRightObj.gameObject.SetActive(pos == 3);
                        DownObj.gameObject.SetActive(pos == 2);
                        DownLeftObj.gameObject.SetActive(pos == 1);
                    }
                    else if (column == 3)
                    {
                        DownObj.gameObject.SetActive(true);
                    }
                }
                else if (total == 1)
                {
                    DownObj.gameObject.SetActive(true);
                }
            }
            else if (idList.Length == 3) // 3-1
            {
                if (total == 3)
                {
                    DownRightObj.gameObject.SetActive(pos == 3);
                    DownObj.gameObject.SetActive(pos == 2);
                    DownLeftObj.gameObject.SetActive(pos == 1);
                }
                else if (total == 1)
                {
                    ThreeToOne_DownObj.gameObject.SetActive(true);
                    ThreeToOne_DownRightObj.gameObject.SetActive(true);
                    ThreeToOne_DownLeftObj.gameObject.SetActive(true);
                    IsThreeToOne = true;
                }
                
            }
        }
        public int GetRow()
        {
            return CurrentBaseData.Row;
        }
        /// <summary>
        /// Slot offset for the board's placement. For a three-slot Position it is the first number
        /// minus 2, so '1;3', '2;3' and '3;3' give -1, 0 and 1. Single-slot and malformed positions
        /// give 0.
        /// </summary>
        public int GetPos()
        {
            string[] pos = CurrentBaseData.Position.Split(';');
            if (pos.Length != 2)
            {
                return 0;
            }

            var col = int.Parse(pos[0]);
            var row = int.Parse(pos[1]);
            if (row == 1)
            {
                return 0;
            }else if (row == 3)
            {
                return col - 2;
            }

            return 0;
        }
        public int GetDirecton()
        {
            return CurrentBaseData.Direction;
        }
        public int GetTypeId()
        {
            return CurrentBaseData.TypeId;
        }

        /// <summary>
        /// baseData is optional; without it the record is looked up by talentId, which is how
        /// RefreshUI reloads it. CheckInLinked must run before SetPointNum and SetIconBg because
        /// both read CanLinked.
        /// </summary>
        public void SetData(int sheet,int talentId,TalentBasic baseData = null)
        {
            // Read before the null check, so Level is set even when no record is found.
            Level = GeneralTalentManager.GetTalentLevel(PlayerModel.PlayerData, sheet, talentId);
            if (baseData == null)
            {
                CurrentBaseData = GeneralTalentManager.GetGdsTalentBasic(talentId);
            }
            else
            {
                CurrentBaseData = baseData;
            }

            Sheet = sheet;
            TalentId = talentId;
            if (CurrentBaseData == null)
            {
                return;
            }
            SetBaseInfo();
            CheckInLinked();
            RefreshLine();
            SetPointNum();
            SetIconBg();
        }

        void SetBaseInfo()
        {
            InfoUi.SetData(TalentId);
        }
        /// <summary>
        /// An unlinked talent greys the icon and shows only the gray circle. A linked one shows the
        /// circle for TypeId 1, 2 or 3 (R, B, G), and none for other types.
        /// </summary>
        private void SetIconBg()
        {
            UiEffectTool.SetImageGray(IconColor,!CanLinked);
            CircleBg_Gray.gameObject.SetActive(!CanLinked);
            CircleBg_R.gameObject.SetActive(CanLinked && CurrentBaseData.TypeId == 1);
            CircleBg_B.gameObject.SetActive(CanLinked && CurrentBaseData.TypeId == 2);
            CircleBg_G.gameObject.SetActive(CanLinked && CurrentBaseData.TypeId == 3);
        }

        /// <summary>
        /// Writes current level over max level, e.g. '2/5'. The current level is in one rich-text
        /// colour when linked and another when not.
        /// </summary>
        void SetPointNum()
        {
            var maxLevel = GeneralTalentManager.GetGdsTalentMaxLevel(TalentId);
            var hasPoint = GeneralTalentManager.GetTalentLevel(PlayerModel.PlayerData, Sheet, TalentId);
            if (CanLinked)
            {
                NumText.text = "<color=#FFD543FF>" + hasPoint + "</color>/" +maxLevel;
            }
            else
            {
                NumText.text = "<color=#A9ACBAFF>" + hasPoint + "</color>/" +maxLevel;
            }
            
        }

        /// <summary>
        /// Handler for the talent update event; calls SetData without baseData, so the record and
        /// the player's level are fetched again.
        /// </summary>
        void RefreshUI()
        {
            SetData(Sheet,TalentId);
        }
        void CheckInLinked()
        {
            CanLinked = GeneralTalentManager.GetTalentIsLinked(PlayerModel.PlayerData, Sheet, TalentId, Level);
            SetLineColor();
            SetTextColor();
        }

        void SetLineColor()
        {
            var clr = GetLineColor();
            foreach (var item in LineList)
            {
                item.color = clr;
            }
        }
        void SetTextColor()
        {
        }

        /// <summary>
        /// Paired with OnDisable, so a disabled cell neither refreshes nor reacts to clicks, and
        /// re-enabling never adds a second handler.
        /// </summary>
        private void OnEnable()
        {
            EventHelper.GeneralTalentUpdateAction += RefreshUI;
            if (IconBtn != null)
            {
                IconBtn.onClick.AddListener(OnIconClick);
            }
        }

        private void OnDisable()
        {
            EventHelper.GeneralTalentUpdateAction -= RefreshUI;
            if (IconBtn != null)
            {
                IconBtn.onClick.RemoveListener(OnIconClick);
            }
        }

        /// <summary>
        /// An unlinked talent opens the detail view and a linked one the upgrade view; both get the
        /// sheet and talent id.
        /// </summary>
        void OnIconClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            var instance = new GeneralTalentUpgradeInfo();
            instance.sheet = Sheet;
            instance.talentId = TalentId;
            if (!CanLinked)
            {
                CODWindowManager.Instance.Open(UiViewEnum.GeneralTalentDetailView, instance, WindowLayer.Popup,
                    WindowAni.DefaultOpen, true);
            }
            else
            {
                
                CODWindowManager.Instance.Open(UiViewEnum.GeneralTalentUpgradeView, instance, WindowLayer.Popup,
                    WindowAni.DefaultOpen, true);
            }
        }
        /// <summary>
        /// Returns a fixed default colour when there is no record or the talent is unlinked, and
        /// otherwise one colour per TypeId 1, 2, 3; other types keep the default.
        /// </summary>
        Color GetLineColor()
        {
            var clr = new Color(0.58f, 0.58f, 0.58f);
            if (CurrentBaseData == null || !CanLinked)
            {
                return clr;
            }
            switch (CurrentBaseData.TypeId)
            {
                case 1:
                    clr = new Color(0.69f, 0.17f, 0.24f);
                    break;
                case 3:
                    clr = new Color(0.10f, 0.52f, 0.58f);
                    break;
                case 2:
                    clr = new Color(0.14f, 0.56f, 0.58f);
                    break;
            }

            return clr;

        }

        Color GetTextColor()
        {
            var clr = new Color(0.6627451f, 0.6745098f, 0.7294118f, 1);
            if (CurrentBaseData == null || !CanLinked)
            {
                return clr;
            }
            switch (CurrentBaseData.TypeId)
            {
                case 1:
                    clr = new Color(0.84313726f, 0.14509805f, 0.13725491f,1);
                    break;
                case 3:
                    clr = new Color(0.1254902f, 0.7647059f, 0.4392157f,1);
                    break;
                case 2:
                    clr = new Color(0.25490198f, 0.6666667f, 0.98039216f,1);
                    break;
            }

            return clr;
        }
    }
}
