/*
 * Each instance shows one stack of experience items as a selectable cell: SetData fills the rarity
 * frame, icon, owned count and an experience label from the item's config row. A button click
 * plays a UI sound and posts the stored ProtoItem through the static ItemSelect action. ShowTxt
 * spawns a floating "-N" text and lowers the displayed count by a running total. SetData must run
 * before a click or ShowTxt, because both read _pi.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using System;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroExpRect : MonoBehaviour
    {
        /// <summary>
        /// Static and shared by every cell, so one subscriber hears clicks from all of them and
        /// tells them apart by the ProtoItem it receives.
        /// </summary>
        public static Action<ProtoItem> ItemSelect;

        [SerializeField] protected Image RareImg;
        [SerializeField] protected Image IconImg;
        [SerializeField] protected GameObject SelectObj;
        [SerializeField] protected Button SelectBtn;
        [SerializeField] protected Text CountTxt;
        [SerializeField] protected Text ExpType;

        [SerializeField] protected HeroExpShortText MovTxt;

        private ProtoItem _pi;

        private void Start()
        {
            SelectBtn.onClick.AddListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            Utility.SafePostEvent(ItemSelect, _pi);
        }

        public void SetData(ProtoItem pi)
        {
            _pi = pi;
            // The "n0" format adds group separators and no decimals, so 12345 shows as "12,345"
            // under an invariant-style culture.
            CountTxt.text = pi.Count.ToString("n0");

            Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(pi.ItemId);
            this.RareImg.sprite = CODUtil.GetSpriteByRare(item.Rare);
            this.IconImg.sprite = CODUtil.GetSpriteByName(item.Icon);

            // Enum.Parse throws on a Behavior string that is not an ItemBehavior name. Only an
            // ExpItem whose Param1 is 2 gets a label, the same Param1 value HeroLevelUpView uses
            // to pick hero experience items.
            if (!string.IsNullOrEmpty(item.Behavior) && (ItemBehavior)Enum.Parse(typeof(ItemBehavior), item.Behavior) == ItemBehavior.ExpItem && item.Param1 == 2)
            {
                ExpType.text = CommonUtils.Num_K(item.Param2);
            }
            else
            {
                ExpType.text = string.Empty;
            }
        }

        public ProtoItem GetData()
        {
            return _pi;
        }

        public void ResetCount()
        {
        }

        public void SetSelect(bool value)
        {
            SelectObj.SetActive(value);
        }

        public void ShowTxt(int count, int total)
        {
            // A new copy of the MovTxt template is added as the last child, so each call leaves
            // its own floating number.
            var mov = Utility.AddChildAsLastSibling<HeroExpShortText>(MovTxt, this.transform);
            mov.SetNum(count);
            // total is the amount taken so far, not this step's count: with Count 10 and total 3
            // the cell shows 7.
            CountTxt.text = (_pi.Count - total).ToString("n0");
        }
    }
}
