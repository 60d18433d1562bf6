/*
 * One node of a hero talent tree. SetData gives it a HeroTalent and its icon. SetType sets its
 * state, which drives the Animator bools and the learned and learning markers. A click posts the
 * node on the static OnTalentRectClick, so one listener handles every node. While enabled, the
 * node listens for talent-upgrade events and marks itself complete when the upgraded position
 * matches PosId; FlyAni plays a shine, then hides the node after posting its RectTransform.
 */
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using COD.AssetBundles;
using System;
using UFramework;
using UnityEngine;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class TalentRect : MonoBehaviour
    {
        /// <summary>
        /// Position in the tree, compared with the id sent by the upgrade-start event.
        /// </summary>
        public int PosId;

        public static Action<TalentRect> OnTalentRectClick;

        [SerializeField] protected Image Img;
        [SerializeField] protected Image Img2;

        [SerializeField] protected Animator Ani;

        [SerializeField] protected Button Btn;

        [SerializeField] protected Image AlreadyLearned;
        [SerializeField] protected Image Learning;

        [SerializeField] protected Transform Select;

        private HeroTalent _ht;

        private TalentType _tt;

        private void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);
        }

        private void OnEnable()
        {
            EventHelper.OnHeroTalentLevelUpAniAction += PlanFlyAni;
            EventHelper.OnStartUpgradeHeroTalentAction += OnStartUpgradeHeroTalentAction;
            // Reapplies the stored state on each enable, so the animator bools and markers match
            // _tt again.
            SetType(_tt);
        }

        private void OnDisable()
        {
            EventHelper.OnHeroTalentLevelUpAniAction -= PlanFlyAni;
            EventHelper.OnStartUpgradeHeroTalentAction -= OnStartUpgradeHeroTalentAction;
        }

        private void OnStartUpgradeHeroTalentAction(int pId)
        {
            if (pId == PosId)
            {
                SetType(TalentType.Complete);
            }
        }

        private void OnBtnClick()
        {
            // Clicks are ignored until a non-null talent has been set.
            if (_ht == null)
            {
                return;
            }

            OnTalentRectClick.SafePostEvent(this);
        }

        public void SetData(HeroTalent type)
        {
            // A null talent keeps the previous data and icons, but IsSkill is still reset.
            if (type != null)
            {
                _ht = type;
                Img.sprite = CODUtil.GetSpriteByName(type.Icon,CODUtil.DefaultItemIcon);
                Img2.sprite = CODUtil.GetSpriteByName(type.Icon,CODUtil.DefaultItemIcon);
            }

            Ani.SetBool("IsSkill", false);
        }

        public HeroTalent GetData()
        {
            return _ht;
        }

        public TalentType GetTalentType()
        {
            return _tt;
        }

        public void SetType(TalentType tt)
        {
            _tt = tt;
            // Able sets only IsAble and leaves IsCom as it was; Complete sets both, and Normal
            // clears both.
            switch (_tt)
            {
                case TalentType.Able:
                    Ani.SetBool("IsAble", true);
                    Learning.gameObject.SetActive(true);
                    AlreadyLearned.gameObject.SetActive(false);
                    break;
                case TalentType.Complete:
                    Ani.SetBool("IsAble", true);
                    Ani.SetBool("IsCom", true);
                    AlreadyLearned.gameObject.SetActive(true);
                    Learning.gameObject.SetActive(false);
                    break;
                case TalentType.Normal:
                    Ani.SetBool("IsAble", false);
                    Ani.SetBool("IsCom", false);
                    Learning.gameObject.SetActive(false);
                    AlreadyLearned.gameObject.SetActive(false);
                    break;
                // Other values change no animator bools or markers; only the shine and selection
                // resets below run.
                default:
                    break;
            }

            // SetSelect(false) runs last in every case and hides Learning along with Select, so
            // Learning ends hidden even for Able.
            SetShining(false);
            SetSelect(false);
        }

        public void SetSelect(bool value)
        {
            Learning.gameObject.SetActive(value);
            Select.gameObject.SetActive(value);
        }

        public RepeatedField<int> GetFrontIds()
        {
            if (_ht == null)
            {
                return new RepeatedField<int> {99}; // 额外的判定增量的id是不会有的所以可以作为规避条件
            }

            return _ht.PrePoint; // 如果一个id选项都没有返回空
        }

        private void PlanFlyAni()
        {
        }

        public void SetShining(bool flag)
        {
            Ani.SetBool("IsShining", flag);
        }

        public void FlyAni()
        {
            SetShining(true);
            // PostFlay is invoked by name, so renaming it breaks this delayed step; the node stays
            // shining for 0.5 s first.
            Invoke("PostFlay", 0.5f);
        }

        private void PostFlay()
        {
            EventHelper.PlayGetHeroStarAction.SafePostEvent(gameObject.transform as RectTransform);
            gameObject.SetActive(false);
        }
    }
}
