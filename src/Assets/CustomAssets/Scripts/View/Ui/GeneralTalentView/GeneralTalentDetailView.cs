/*
 * Popup describing a talent and the prerequisites it needs. Refresh looks up the talent record by
 * the id in the model view's CurrentData. RefreshUI then fills the main info block with the
 * player's level over the maximum. RefreshList rebuilds one info cell per prerequisite id, each
 * showing the player's level of that prerequisite over the level the talent requires.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.GeneralTalentView;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;

namespace Assets.CustomAssets.Scripts.View.Ui.GeneralTalentView
{
    public class GeneralTalentDetailView : Window<GeneralTalentDetailModelView>
    {
    	[SerializeField] protected Button BackBtn;
    	[SerializeField] protected Button UpgradeBtn;
        [SerializeField] protected Button MaxUpgradeBtn;
        [SerializeField] protected GeneralTalentInfoUI InfoUI;
        [SerializeField] protected GeneralTalentInfoUI Item;
        [SerializeField] protected Transform trans;
        /// <summary>
        /// Prerequisite cells made by RefreshList; destroyed and cleared at the start of each
        /// rebuild so they never stack.
        /// </summary>
        readonly List<GeneralTalentInfoUI> list = new List<GeneralTalentInfoUI>();
        bool isMaxLevel;
        TalentBasic CurrentTalentBase;
    	void Start()    
    	{
            BackBtn.onClick.AddListener(OnBackClick);
            UpgradeBtn.onClick.AddListener(OnBackClick);
            MaxUpgradeBtn.onClick.AddListener(OnBackClick);
        }
    
    	private void OnBackClick()
    	{
    		AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());
            Close();
        }
    	
        protected override void Refresh(object dataChangedInfos = null)
        {
            // The lookup may return null, in which case RefreshUI leaves the window as it was.
            CurrentTalentBase = GdsManager.Instance.GetGds<GdsTalentBasic>().GetItemById(ModelView.CurrentData.talentId);
            RefreshUI();
        }
        
        void RefreshUI()
        {
            if (CurrentTalentBase == null)
            {
                return;
            }
            InfoUI.SetData(ModelView.CurrentData.talentId);
            var maxLevel = GeneralTalentManager.GetGdsTalentMaxLevel(ModelView.CurrentData.talentId);
            var hasPoint = GeneralTalentManager.GetTalentLevel(PlayerModel.PlayerData, ModelView.CurrentData.sheet, ModelView.CurrentData.talentId);
            // The numerator is the player's current level of this talent, shown against its max.
            var str = "<color=#FFD543FF>" + hasPoint + "</color>/" +maxLevel;
            InfoUI.SetConditionNum(str);
            RefreshList();
        }

        void RefreshList()
        {
            foreach (var item in list)
            {
                Destroy(item.gameObject);
            }
            list.Clear();
            // Old cells are removed before this check, so a talent without prerequisites shows an
            // empty list.
            if (CurrentTalentBase == null || CurrentTalentBase.PrepositionTalentIds == string.Empty)
            {
                return;
            }

            var prePositionTalentIdT = CurrentTalentBase.PrepositionTalentIds.Split(';');
            // Conditions come from the level record whose id is talentId*100, e.g. 1200 for talent
            // 12; without it no prerequisite cells are created.
            var data = GdsManager.Instance.GetGds<GdsTalentLevel>().GetItemById(ModelView.CurrentData.talentId * 100);
            if (data == null)
            {
                return;
            }
            foreach (var id in prePositionTalentIdT)
            {
                var cell = Utility.AddChildAsLastSibling(Item, trans);
                cell.SetData(int.Parse(id));
                list.Add(cell);
                // Each condition packs a talent id and required level as id*100+level, e.g. 1203
                // means talent 12 needs level 3; the split holds only for required levels below
                // 100. A prerequisite with no matching condition gets a cell with no count.
                var conditionList = data.TalentCondition;
		        foreach (var item in conditionList)
		        {
		        	//Talent:Id: Value
		        	var idT = item / 100;
		        	if (idT == int.Parse(id))
		        	{
                        var hasPoint = GeneralTalentManager.GetTalentLevel(PlayerModel.PlayerData, ModelView.CurrentData.sheet, int.Parse(id));
                        var str = "<color=#FFD543FF>" + hasPoint + "</color>/" +item % 100;
                        cell.SetConditionNum(str);
                    }
		        	
		        }
            }
    
        }
    }
}
