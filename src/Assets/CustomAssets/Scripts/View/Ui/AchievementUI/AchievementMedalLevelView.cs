/*
 * A window for one medal's tiers. It shows the medal's name and description, then up to three
 * cells for all medals that share its OrderGroup, sorted by OrderGroupRank. Each tier has three
 * achievement conditions, coloured by whether each is reached. The medal id comes from the model
 * view. Slot i uses _medalCellUIs[i] and rows i*3 to i*3+2 of _txtMedalConditions, so the
 * serialized arrays need at least 3 and 9 entries.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Achievement;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace Assets.CustomAssets.Scripts.View.Ui.AchievementUI
{
	public class AchievementMedalLevelView : Window<AchievementMedalLevelModelView>
    {
        [SerializeField]
        Text _txtName;
        [SerializeField]
        Text _txtDesc;

        [SerializeField]
        Button _btnClose;
        [SerializeField]
        Button _btnOk;
        [SerializeField]
        Button _btnCancel;
        [SerializeField]
        AchievementMedalCellUI[] _medalCellUIs;
        [SerializeField]
        Text[] _txtMedalConditions;

        /// <summary>
        /// Condition text colours: red for an unreached condition, green for a reached one.
        /// </summary>
        Color _colorRed = new Color(207/255.0f, 34/255.0f, 34/255.0f);
        Color _colorGreen = new Color(31 / 255.0f, 188 / 255.0f, 100 / 255.0f);


        void Start()
        {
            _btnClose.onClick.AddListener(this.OnBtnClose);
            _btnOk.onClick.AddListener(this.OnBtnClose);
            _btnCancel.onClick.AddListener(this.OnBtnClose);
        }

        void OnBtnClose()
        {
            this.Close();
        }
		
		protected override void Refresh(object dataChangedInfos)
        {
            // Without a model view there is no medal id, so nothing is updated.
            if (this.ModelView == null)
            {
                EDebug.Log("Medal id error!");
                return;
            }
            int medalCfgId = ModelView.MedalCfgId;
            AchivementOrder data = GdsManager.Instance.GetGds<GdsAchivementOrder>().GetItemById(medalCfgId);
            if (data == null)
            {
                EDebug.Log("Medal cfg error : " + medalCfgId);
                return;
            }

            _txtName.text = LangUtil.GetString(data.Name);
            // The description text is optional in the prefab.
            if (_txtDesc != null)
            {
                _txtDesc.text = LangUtil.GetString(data.Dsecription);
            }

            // 同一勋章其他级别
            List<AchivementOrder> achOrders = new List<AchivementOrder>();
            // Collects every config in the same group, including the medal that was opened.
            var achOrdersDic = GdsManager.Instance.GetGds<GdsAchivementOrder>().GetAllItem();
            foreach (var item in achOrdersDic)
            {
                if (item.Value.OrderGroup == data.OrderGroup)
                {
                    achOrders.Add(item.Value);
                }
            }
            if (achOrders.Count > 1) //根据rank升序，
            {
                achOrders.Sort((AchivementOrder a, AchivementOrder b) =>
                    {
                        return a.OrderGroupRank.CompareTo(b.OrderGroupRank);
                    }
                );
            }



            // There are always three tier slots. Slots beyond the group size are hidden, and their
            // condition rows are hidden too.
            for (int i = 0; i < 3; ++i)
            {
                AchivementOrder orderData = i < achOrders.Count ? achOrders[i] : null;
                bool isActive = orderData != null;
                var medalUi = _medalCellUIs[i];
                if (medalUi.gameObject.activeSelf != isActive)
                {
                    medalUi.gameObject.SetActive(isActive);
                }
                if (orderData != null)
                {
                    medalUi.SetData(orderData);
                    // Set after SetData, because SetData resets the type to None. MedalLevel makes
                    // clicks on these cells do nothing.
                    medalUi.SetCellType(AchievementMedalCellUI.CellType.MedalLevel);
                }

                // An empty string tells SetupConditionUI that the slot is empty.
                SetupConditionUI(i, isActive ? orderData.SortAchievement : string.Empty);
            }
		}

        void SetupConditionUI(int idx, string achievementIdStr)
        {
            // SortAchievement is expected to hold three achievement ids joined by ';', for example
            // "101;102;103", which fills rows idx*3 to idx*3+2. Any other count logs and leaves
            // this slot's rows untouched.
            bool hasData = achievementIdStr != string.Empty;
            string[] ids = achievementIdStr.Split(';');
            if (hasData && ids.Length != 3)
            {
                EDebug.Log("成就条件配置error"+achievementIdStr);
                return;
            }
          
            for (int i = 0; i < 3; ++i)
            {
                // Row index in the flat condition array; for example, slot 1, condition 2 uses row
                // 5.
                int finalIdx = idx * 3 + i;
                Text txtCondition = _txtMedalConditions[finalIdx];
                if (txtCondition.gameObject.activeSelf != hasData)
                {
                    txtCondition.gameObject.SetActive(hasData);
                }
                if ( !hasData)
                {
                    continue;
                }
                // int.Parse throws on an id that is not a number.
                int achId = int.Parse(ids[i]);
                AchievementDetail achCfg = GdsManager.Instance.GetGds<GdsAchievementDetail>().GetItemById(achId);
                if (achCfg == null)
                {
                    EDebug.LogError("勋章的成就条件未找到achid：" + achId);
                    // A missing achievement config stops the remaining rows of this slot, which
                    // keep their earlier text.
                    return;
                }
                txtCondition.text = LangUtil.GetString(achCfg.Name);

                AchievementInfo achievementRoleData = PlayerModel.PlayerData.GetAchievementInfoByCfgId(achId);
                // A condition counts as reached when the player's record for it has Reward of at
                // least 1.
                bool isReached = (achievementRoleData != null && achievementRoleData.Reward >= 1);
                txtCondition.color = isReached ? _colorGreen : _colorRed;
            }

        }
	}
}
