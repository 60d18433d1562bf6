/*
 * A title group that lists its members directly, with no open or close. SetData writes the title
 * name and count, destroys the old member cells under MemberContent, and adds one
 * AllianceMemberCell per member, flagging the cell whose player id is the local player's.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceRankCell : MonoBehaviour
    { 
        [SerializeField]
        protected Text OfficeText;
        [SerializeField]
        protected Text NumText;

        [SerializeField]
        protected Transform MemberContent;
        
        [SerializeField]
        protected AllianceMemberCell Cell;
        
        public void SetData(AllianceTitleType title,int num,List<AllianceMemberInfo> list, bool isSelf)
        {
            OfficeText.text = Model.CODUtil.GetAllianceTitleStringByTitle(title, true);
            NumText.text = num.ToString();
            // Old cells are destroyed first so repeated SetData calls do not stack rows; Unity
            // removes them at the end of the frame.
            for (int i = 0; i < MemberContent.childCount; i++)
            {
                GameObject.Destroy(MemberContent.GetChild(i).gameObject);
            }
            for (int i = 0; i < list.Count; i++)
            {
                var item = Utility.AddChildAsLastSibling(Cell, MemberContent, null);
                item.SetIsPlayer(list[i].PlayerId == Model.Player.PlayerModel.PlayerData.Id);
                item.SetData(list[i], isSelf);
            }
        }
    }
}
