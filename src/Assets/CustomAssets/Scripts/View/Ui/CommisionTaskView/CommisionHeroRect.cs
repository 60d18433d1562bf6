/*
 * A single hero slot of the commission team: it stores the slot's required army type and shows its
 * icon, and it may hold a chosen hero whose presence drives the HasHero animator flag. Its cancel
 * button raises the static HeroCancle event with the held hero's key id, and the hero-select
 * window handles that event.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView
{
    /// <summary>
    /// 左上角的每个条目
    /// </summary>
    public class CommisionHeroRect : MonoBehaviour
    {
        [SerializeField] protected Image TypeImg;//需求的兵种
        [SerializeField] protected PvpHeroRect HeroCa;//如果携带了英雄，显示英雄形象
        [SerializeField] protected Button CancleBtn;//取消
        [SerializeField] protected Animator Ani;
        private ProtoHero _ph;
        private ArmyType _currenttype;
        /// <summary>
        /// Static, so every slot shares one subscriber list; subscribers must detach when they are
        /// disabled.
        /// </summary>
        public static Action<long> HeroCancle;
        void Start()
        {
            if (CancleBtn)
            {
                CancleBtn.onClick.AddListener(OnCancleClick);
            }
        }
        private void OnCancleClick()
        {
            // Assumes a hero is held; with none, reading KeyId throws.
            HeroCancle.SafePostEvent(_ph.KeyId);
        }
        public void SetHero(ProtoHero ph)
        {
            _ph = ph;
            HeroCa.SetData(_ph);
            Ani.SetBool("HasHero", _ph == null ? false : true);
            if(_ph!=null)
                Ani.SetBool("WrongType", false);
        }
        public ProtoHero GetHero()
        {
            return _ph;
        }
        public void SetType(ArmyType type)
        {
            _currenttype = type;
            TypeImg.sprite = CODUtil.GetArmysTypeIcon(type);
            TypeImg.SetNativeSize();
        }
        /// <summary>
        /// Hides object.GetType, so callers get the slot's army type.
        /// </summary>
        public ArmyType GetType()
        {
            return _currenttype;
        }
        public void SetData(ProtoHero hero,ArmyType gunType)
        {
            SetHero(hero);
            SetType(gunType);
        }
    }
}
