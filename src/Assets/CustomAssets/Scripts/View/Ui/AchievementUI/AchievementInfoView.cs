/*
 * A window showing the player's achievement level, overall completion progress and one
 * AchievementInfoCellUI per configured first-level category. Refresh computes the header totals
 * with classify 0 and different flags from the per-category cells. It then rebuilds the scroll
 * list: it hides every content child and reactivates or creates pooled cells in order. _listUI
 * holds those cells, so a cell's index matches its category's position in the enumeration.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace Assets.CustomAssets.Scripts.View.Ui.AchievementUI
{
    public class AchievementInfoView : Window<Foundation.ModelView.WindowModelViewBase>
    {
        [SerializeField]
        Text _txtLv;
        [SerializeField]
        Text _txtValue;
        [SerializeField]
        Slider _sliderValue;
        [SerializeField]
        ScrollRect _scroll;

        [SerializeField]
        Button _btnClose;
        [SerializeField]
        Button _btnCancel;
        [SerializeField]
        Button _btnOK;

        List<AchievementInfoCellUI> _listUI = new List<AchievementInfoCellUI>();

        void Start()
        {
            // The minimum is fixed at zero, so the maxValue set in Refresh gives a range from 0 to
            // the configured total.
            _sliderValue.minValue = 0.0f;
            _sliderValue.wholeNumbers = true;
            _btnClose.onClick.AddListener(this.OnBtnClose);
            _btnCancel.onClick.AddListener(this.OnBtnClose);
            _btnOK.onClick.AddListener(this.OnBtnClose);
        }

        void OnBtnClose()
        {
            Close();
        }

        protected override void Refresh(object dataChangedInfos)
        {
            _txtLv.text = PlayerModel.PlayerData.AchievementLevel.ToString();
            // Classify 0 with these flags gives the overall count shown in the header. The cells
            // call the same methods per category id with other flags.
            int num = PlayerModel.PlayerData.GetAchievementCompleteNumByClassify(0, false, true, true);
            int total = PlayerModel.PlayerData.GetAchievementCfgNumByClassify(0, false, true);
            _sliderValue.maxValue = total;
            _sliderValue.value = num;
            _txtValue.text = num + "/" + total;

            //UI
            CODUtil.HideChildren(_scroll.content);
            Dictionary<int, AchievementClass1st> data = GdsManager.Instance.GetGds<GdsAchievementClass1st>().GetAllItem();
            int index = 0;
            foreach (KeyValuePair<int, AchievementClass1st> item in data)
            {
                // Cells beyond the pool are created and added. Existing cells were hidden by
                // HideChildren just above and are shown again here. If there are fewer categories
                // than before, the surplus cells stay hidden.
                AchievementInfoCellUI ui = index >= _listUI.Count ? null : _listUI[index];
                if ( ui == null )
                {
                    ui = AchievementInfoCellUI.Create(_scroll.content);
                    _listUI.Add(ui);
                }
                else
                {
                    ui.gameObject.SetActive(true);
                }
                ui.SetData(item.Value);
                ++index;
            }
        }
    }
}
