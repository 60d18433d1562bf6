/*
 * Drives a pop-up that shows a skill text and a hero portrait. SetText and SetHead skip fields
 * that are not assigned, and OnEvent_Finish passes the parent object to the scene UI manager's
 * follow-UI removal.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model;
using PVE.MODEL;
using UnityEngine;
using UnityEngine.UI;

namespace PVE.VIEW
{
    public class PVEPopSkill : MonoBehaviour {

        public Text text;

        public Image HeadImage;


        public void SetText(string t)
        {
            if (text != null)
            {
                text.text = t;
            }
        }

        public void SetHead(PVEHeroModel heroModel)
        {
            if (HeadImage != null)
            {
                // Looks up the hero's config row by its config ID; if there is no row, the current
                // sprite is left unchanged.
                UFramework.HeroList itemData = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(heroModel.Entity.PveHeroInfo.HeroConfigId);
                if (itemData == null)
                {
                    return;
                }
                HeadImage.sprite = CODUtil.GetHeroIconSpritByName(itemData.Icon);
            }
        }


        public void OnEvent_Finish()
        {
            // Without a parent, nothing is removed.
            if (transform.parent != null)
            {
                SceneUIManager.Instance.RemoveFollowUI(transform.parent.gameObject);
            }
        }
    }
}
