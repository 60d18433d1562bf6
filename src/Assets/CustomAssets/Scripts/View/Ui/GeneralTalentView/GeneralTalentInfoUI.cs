/*
 * Fills a reusable talent info block from the talent's record: icon sprite, localized name and
 * description, and a type background (TypeId 1, 2 and 3 show CircleBg_R, CircleBg_B and
 * CircleBg_G). Every reference is null-checked, so the same component works on prefabs that omit
 * some parts. SetConditionNum writes caller-formatted text into the condition label when it
 * exists.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.GeneralTalentView
{
    public class GeneralTalentInfoUI : MonoBehaviour
    {
    	[SerializeField] protected Image IconImage;
    	[SerializeField] protected Text Name;
    	[SerializeField] protected Text Description;
    	[SerializeField] protected Text ConditionNum;
    	[SerializeField] protected Transform CircleBg_R;
        [SerializeField] protected Transform CircleBg_G;
        [SerializeField] protected Transform CircleBg_B;
    	TalentBasic CurrentData;
    	int CurrentSheet;
    	int CurrentTalentId;
    	public void SetData(int talentId)
    	{
            CurrentData = GeneralTalentManager.GetGdsTalentBasic(talentId);
            CurrentTalentId = talentId;
            // An unknown id leaves every element showing its previous content, though CurrentData
            // and CurrentTalentId are still updated.
            if (CurrentData == null)
            {
                return;
            }
            var data = CurrentData;
            if (IconImage != null)
            {
                IconImage.sprite = CODUtil.GetSpriteByName(data.Icon);
            }
            if (Name != null)
            {
                Name.text = LangUtil.GetString(data.Name);
            }
            if (Description  != null)
            {
                Description.text = LangUtil.GetString(data.Description);
            }
            if (CircleBg_R != null)
            {
                CircleBg_R.gameObject.SetActive(data.TypeId == 1);
            }
            if (CircleBg_B != null)
            {
                CircleBg_B.gameObject.SetActive(data.TypeId == 2);
            }
            if (CircleBg_G != null)
            {
                CircleBg_G.gameObject.SetActive(data.TypeId == 3);
            }

        }

    	public void SetConditionNum(string s)
    	{
    		if (ConditionNum == null)
    		{
    			return;
    		}
    		ConditionNum.text = s;
    	}
    
    }
}
