/*
 * Shows one hero slot in a commission task's lineup. SetData takes the hero id, the slot's weapon
 * type, the task and an open flag, and resets both button containers and the warning. It then
 * looks up the hero in the player data and the hero config to show the icon, a remove button while
 * the task has not started, and a warning when the weapon types differ. An empty slot shows only
 * the add button. Clicks reach listeners through events, and SetData must run before a click
 * because OnAddButtonClick reads CurrentTaskInfo.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Type = System.Type;

namespace Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView
{
    public class CommanderHeroCell : MonoBehaviour
    {
        [SerializeField]
        protected Button AddButton; //增加按钮

        [SerializeField]
        protected Button RemoveButton; //移除按钮

        [SerializeField]
        protected Image HeroImg;

        [SerializeField]
        protected GameObject Warning;

        [SerializeField]
        protected Image GunType;


        public long HeroId = 0L;
        private CommissionTaskInfo CurrentTaskInfo;
        private bool _canOpen;
        private WeaponListType _weaponType;
        /// <summary>
        /// Static, so it is shared by every cell: subscribers get the weapon type of whichever
        /// slot's add button was pressed.
        /// </summary>
        public static System.Action<WeaponListType> OnCellHeroWeaponTypetAction;
        // Use this for initialization
        protected void Start()
        {
            AddButton.onClick.AddListener(OnAddButtonClick);
            RemoveButton.onClick.AddListener(OnRemoveButtonClick);
        }

        private void OnRemoveButtonClick()
        {
            // Listeners get this cell's HeroId so they can drop that hero from the selection.
            Utility.SafePostEvent<long>(EventHelper.OnRemoveSelectHeroEvent, HeroId);
        }

        private void OnAddButtonClick()
        {
            // Returns early unless the task has not started and canOpen is true; otherwise the
            // slot's weapon type is broadcast.
            if (!(CurrentTaskInfo.State < 1 && _canOpen))
            {
                return;
            }
            Utility.SafePostEvent<WeaponListType>(OnCellHeroWeaponTypetAction, _weaponType);
        }

        public void SetData(long heroId, int gunType, CommissionTaskInfo CurTaskInfo,bool canOpen)
        {
            _canOpen = canOpen;
            HeroId = heroId;
            CurrentTaskInfo = CurTaskInfo; 
            _weaponType = (WeaponListType)gunType;
            ProtoHero protoHero = PlayerModel.PlayerData.GetHeroDataByKeyId(HeroId);
            // The buttons' parent objects are toggled rather than the buttons, and all three are
            // hidden first so a reused cell keeps nothing from earlier data.
            RemoveButton.transform.parent.gameObject.SetActive(false);
            AddButton.transform.parent.gameObject.SetActive(false); 
            Warning.SetActive(false);
            if (protoHero != null)
            {
                // If the hero exists but no config row matches, the cell shows neither button and
                // the icon keeps its previous active state.
                UFramework.HeroList heroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(protoHero.TypeId);
                if (heroList != null)
                {
                    HeroImg.sprite = CODUtil.GetHeroIconSpritByName(heroList.Icon);
                    HeroImg.gameObject.SetActive(true);
                    // State below 1 means the task has not started, so the hero can still be
                    // removed.
                    RemoveButton.transform.parent.gameObject.SetActive(CurrentTaskInfo.State<1);
                    // The warning shows when the slot's weapon type differs from the hero's first weapon
                    // type.
                    Warning.SetActive(gunType != heroList.WeaponType[0]);
                }
            }
            else
            {
                HeroImg.gameObject.SetActive(false);
                AddButton.transform.parent.gameObject.SetActive(true);
            }
            
            // The slot's weapon type icon is set in every case and resized to the sprite's native
            // size.
            GunType.sprite = CODUtil.GetGunTypeSpriteByType((WeaponListType)gunType);
            GunType.SetNativeSize();
        }
    }
}
