/*
 * A cell showing one medal config: its name, its icon, and the time the player earned it, with the
 * icon grayed when it is not earned. A click depends on the cell type: None opens the medal level
 * window for this medal, ChooseMedal posts an event carrying the medal id, and MedalLevel does
 * nothing. SetData resets the type to None, so a caller that needs another type must call
 * SetCellType after SetData.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace Assets.CustomAssets.Scripts.View.Ui.AchievementUI
{
    public class AchievementMedalCellUI : MonoBehaviour
    {
        /// <summary>
        /// Chooses the click behaviour in OnBtnSelf.
        /// </summary>
        public enum CellType
        {
            None,
            ChooseMedal,
            MedalLevel,
        }

        [SerializeField]
        Text _txtName;
        [SerializeField]
        Text _txtTime;
        [SerializeField]
        Image _imgIcon;
        [SerializeField]
        Button _btnSelf;
        [SerializeField]
        Transform _groupShare;
        [SerializeField]
        Button _btnShare;
        [SerializeField]
        Image _imgSelect;

        CellType _cellType = CellType.None;
        AchivementOrder _dataCfg;

        public static AchievementMedalCellUI Create(Transform transform)
        {
            return CODUtil.AddChildUI<AchievementMedalCellUI>("AchievementMedalCellUI", transform);
        }
        void Start()
        {
            // The selection highlight and the share group start hidden; afterwards only SetSelect
            // shows the highlight.
            this.SetSelect(false);
            _groupShare.gameObject.SetActive(false);

            _btnSelf.onClick.AddListener(this.OnBtnSelf);
            _btnShare.onClick.AddListener(this.OnBtnShare);
        }
        void OnBtnSelf()
        {
            switch (_cellType)
            {
                case CellType.None:
                    // Reads _dataCfg, so SetData must have run first.
                    CODWindowManager.Instance.Open(UiViewEnum.AchievementMedalLevelView,_dataCfg.Id, WindowLayer.Popup);
                    break;
                case CellType.MedalLevel:
                    break;
                case CellType.ChooseMedal:
                    Utility.SafePostEvent(EventHelper.AchievementMedalUIClickSelf, _dataCfg.Id);
                    break;
                default:
                    break;
            }
        }
        void OnBtnShare()
        {
        }

        public AchivementOrder GetData() { return _dataCfg; }
        /// <summary>
        /// Returns 0 before any data is set.
        /// </summary>
        public int GetDataId() { return _dataCfg == null ? 0 : _dataCfg.Id; }

        public void SetData(AchivementOrder data)
        {
            // Null data leaves the previous contents and cell type unchanged.
            if (data == null) return;
            _cellType = CellType.None;
            _dataCfg = data;
            _txtName.text = LangUtil.GetString(data.Name);
            _imgIcon.sprite = CODUtil.GetSpriteByName(data.OrderBG);
            // 获得时间
            AchievementMedalInfo info = PlayerModel.PlayerData.GetAchievementMedalInfoByCfgId(data.Id);
            // A medal counts as earned only when the player has a record for it with a positive
            // Time. Otherwise dashes are shown and the icon is grayed.
            bool isAchieved = (info != null) && info.Time > 0;
            // Time is divided by 1000 before formatting.
            _txtTime.text = isAchieved ? CommonUtils.TimeFormatYYYY_M_D_H_M(info.Time / 1000) : "--------";
            UiEffectTool.SetImageGray(_imgIcon, !isAchieved);
        }

        public void SetSelect(bool isSelect)
        {
            // _imgSelect is optional in the prefab.
            if ( _imgSelect == null ) return;
            if ( _imgSelect.gameObject.activeSelf != isSelect )
            {
                _imgSelect.gameObject.SetActive(isSelect);
            }
        }
        public void SetCellType(CellType type) { _cellType = type; }
    }
}
