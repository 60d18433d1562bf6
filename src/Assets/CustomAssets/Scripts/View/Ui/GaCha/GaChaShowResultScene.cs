/*
 * Drives the 3D scene that reveals gacha results. Start loads the card templates, plays the dust
 * effect and hides every box, then looks up the result view in the scene and feeds it that view's
 * result data. SetData clears earlier cards and shows the box for the recruit type. Half a second
 * later it places one card per result at indexed mount points. The view and this scene call each
 * other: the scene registers through SceneLoaded, and it calls the view back with AniShowCom,
 * ActionCom and TimelineCom when animations or hero showcases finish. Hero showcases go through
 * HeroShow, on 5-second named Invoke timers that ClearInvo cancels.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Assets.CustomAssets.Scripts.View.Ui.HeroView;
using Assets.CustomAssets.Scripts.ModelView.Ui.GaCha;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using COD.AssetBundles;
using UFramework;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    public class GaChaShowResultScene : MonoBehaviour
    {
        [SerializeField]
        protected Animator CardAni;
        [SerializeField]
        protected Animator Box1Ani;
        [SerializeField]
        protected Animator Box2Ani;
        [SerializeField]
        protected Animator Box3Ani;

        [SerializeField]
        protected ParticleSystem Dust;

        /// <summary>
        /// Only the length of this array is read here; it caps how many results DelayShow places.
        /// </summary>
        [SerializeField, Header("5抽的挂点")]
        protected RectTransform[] TenTranses;
        /// <summary>
        /// Indexed in step with HeroTranses and the result list, so both arrays need an entry for
        /// every index that gets placed.
        /// </summary>
        [SerializeField, Header("碎片的挂点")]
        protected RectTransform[] ChipTranses;
        [SerializeField, Header("英雄的挂点")]
        protected RectTransform[] HeroTranses;

        [SerializeField]
        protected GameObject Box1;
        [SerializeField]
        protected GameObject Box2;
        [SerializeField]
        protected GameObject Box3;
        [SerializeField]
        protected ParticleSystem Box1Open;
        [SerializeField]
        protected ParticleSystem Box2Open;
        [SerializeField]
        protected ParticleSystem Box3Open;

        [SerializeField, Header("显示英雄的节点")]
        protected GachaShowResultSceneHeroDisplay HeroShow;

        [SerializeField]
        public Animator CameraAni;

        /// <summary>
        /// Templates loaded in Start and cloned once per result in DelayShow.
        /// </summary>
        private GaChaItemCard _heroCell;
        private ItemRect _itemCell;
        private ItemRect _heroChipCell;
        /// <summary>
        /// Cards spawned by the last SetData, destroyed on the next one so repeated draws don't
        /// pile up.
        /// </summary>
        private readonly List<GameObject> _list = new List<GameObject>();

        /// <summary>
        /// Set by CheckGachaUi or SetUi; ShowComplete and both delayed callbacks dereference it.
        /// </summary>
        private GaChaShowResultView _ui;
        private GaChaShowResultData _data;

        void Start()
        {
            _heroCell = CODAssetManager.Load<GaChaItemCard>("HeroCardCellForGacha");
            _itemCell = CODAssetManager.Load<ItemRect>("ItemRectForHeroChip");
            _heroChipCell = CODAssetManager.Load<ItemRect>("ItemRectForHeroChip");
            Dust.Play();
            // Boxes must be hidden before CheckGachaUi, because ChooseBox only ever activates a
            // box and never hides the others.
            HideAllBoxes();
            CheckGachaUi();
        }

        private void HideAllBoxes()
        {
            Box1.SetActive(false);
            Box2.SetActive(false);
            Box3.SetActive(false);
        }

        /// <summary>
        /// An unlisted recruit type leaves every box as it was.
        /// </summary>
        private void ChooseBox(GaChaShowResultData data)
        {
            switch (data.RecruitType)
            {
                case GachaRecruitType.RecruitType_Item:
                    Box1.SetActive(true);
                    break;
                case GachaRecruitType.RecruitType_Common:
                    Box2.SetActive(true);
                    break;
                case GachaRecruitType.RecruitType_Hero:
                    Box3.SetActive(true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 检查抽卡界面是否存在，如果存在就调用协议
        /// </summary>
        void CheckGachaUi()
        {
            // The view is found by object name. If it is absent, the scene stays empty and _data
            // stays null until something calls SetData.
            var ua = GameObject.Find("GaChaShowResultView");
            if (ua == null)
            {
                return;
            }
            _ui = ua.GetComponent<GaChaShowResultView>();
            if (_ui == null)
            {
                return;
            }
            // Data is set before SceneLoaded, so the view gets back a scene that already has its
            // cards queued.
            SetData(_ui.ModelView.ResultData);
            _ui.SceneLoaded(this);

            CameraAni.SetTrigger("init");
        }

        /// <summary>
        /// With needset left false only the cards and box are prepared and no trigger fires;
        /// passing true also starts the animations through SetGachaAni.
        /// </summary>
        public void SetData(GaChaShowResultData data, bool needset = false)
        {
            _data = data;
            // Destroys the previous draw's cards; on the first call the list is empty and nothing
            // happens.
            for (var i = 0; i < _list.Count; i++)
            {
                Destroy(_list[i]);
            }
            _list.Clear();

            ChooseBox(data);

            // The coroutine starts before the animation triggers, but its cards only appear after
            // its 0.5 s wait.
            StartCoroutine(DelayShow());
            SetGachaAni(needset);
        }

        IEnumerator DelayShow()
        {
            yield return new WaitForSeconds(0.5f);
            // With 10 results and 5 entries in TenTranses, only the first 5 results are placed and
            // the loop stops.
            for (var i = 0; i < _data.LotterList.Count; i++)
            {
                if (i >= TenTranses.Length)
                {
                    break;
                }

                GameObject go = null;

                // Common and hero recruits both use the reward type of each result. A hero goes on
                // the hero mount as a hero card; anything else goes on the chip mount. Only one
                // mount of the pair at that index stays active.
                switch (_data.RecruitType)
                {
                    case GachaRecruitType.RecruitType_Common:
                    case GachaRecruitType.RecruitType_Hero:
                        {
                            if (_data.LotterList[i].RewardType == Com.Albetro.Cod.Protocol.RewardType.Hero)
                            {
                                var go2 = _heroCell.AddChildAsLastSibling(HeroTranses[i]);
                                var cardInfo = HeroTranses[i].gameObject.GetComponent<GachaCardInfo>();
                                if (cardInfo != null)
                                {
                                    cardInfo.SetData(_data.LotterList[i]);
                                }
                                HeroTranses[i].gameObject.SetActive(true);
                                ChipTranses[i].gameObject.SetActive(false);
                                // Only hero cards are also given the reward's Value.
                                go2.SetData(_data.LotterList[i], _data.LotterList[i].Value);
                                go = go2.gameObject;
                            }
                            else
                            {
                                var go1 = _heroChipCell.AddChildAsLastSibling(ChipTranses[i]);
                                var cardInfo = ChipTranses[i].gameObject.GetComponent<GachaCardInfo>();
                                if (cardInfo != null)
                                {
                                    cardInfo.SetData(_data.LotterList[i]);
                                }
                                ChipTranses[i].gameObject.SetActive(true);
                                HeroTranses[i].gameObject.SetActive(false);
                                go1.SetData(_data.LotterList[i]);
                                go = go1.gameObject;
                            }
                            break;
                        }
                    // Item recruits always use the item cell on the chip mount, whatever the
                    // reward type.
                    case GachaRecruitType.RecruitType_Item:
                        {
                            var go2 = _itemCell.AddChildAsLastSibling(ChipTranses[i]);
                            var cardInfo = ChipTranses[i].gameObject.GetComponent<GachaCardInfo>();
                            if (cardInfo != null)
                            {
                                cardInfo.SetData(_data.LotterList[i]);
                            }
                            ChipTranses[i].gameObject.SetActive(true);
                            HeroTranses[i].gameObject.SetActive(false);
                            go2.SetData(_data.LotterList[i]);
                            go = go2.gameObject;
                        }
                        break;
                }
                if (go != null)
                {
                    _list.Add(go);
                }

                // The particle wrapper is looked up four levels above the spawned card and given
                // the same reward so its effect matches.
                var parGCWP = go.transform.parent.parent.parent.parent.GetComponent<GachaCardWithParticle>();
                if (parGCWP != null)
                {
                    parGCWP.SetData(_data.LotterList[i]);
                }
            }
        }

        /// <summary>
        /// Each animator gets "Start" followed by "of". ShowType 3 picks the "Start5" trigger and
        /// the five-times sound; any other value picks the single-draw pair.
        /// </summary>
        private void SetGachaAni(bool isOn)
        {
            if (isOn)
            {
                CameraAni.SetTrigger("Start");
                CameraAni.SetTrigger("of");
                if (_data.ShowType == 3)
                {
                    CardAni.SetTrigger("Start5");
                    CardAni.SetTrigger("of");
                    AudioUtil.PlayEffect(AudioNameEnum.UI_Default_RecruitFiveTimes.ToString());
                }
                else
                {
                    CardAni.SetTrigger("Start");
                    CardAni.SetTrigger("of");
                    AudioUtil.PlayEffect(AudioNameEnum.UI_Default_RecruitOneTime.ToString());
                }
                switch (_data.RecruitType)
                {
                    case GachaRecruitType.RecruitType_Item:
                        Box1Ani.SetTrigger("Start");
                        Box1Ani.SetTrigger("of");
                        // The particle object is activated before Play, because a particle system
                        // on an inactive object does not play.
                        Box1Open.gameObject.SetActive(true);
                        Box1Open.Play();
                        break;
                    case GachaRecruitType.RecruitType_Common:
                        Box2Ani.SetTrigger("Start");
                        Box2Ani.SetTrigger("of");
                        Box2Open.gameObject.SetActive(true);
                        Box2Open.Play();
                        break;
                    case GachaRecruitType.RecruitType_Hero:
                        Box3Ani.SetTrigger("Start");
                        Box3Ani.SetTrigger("of");
                        Box3Open.gameObject.SetActive(true);
                        Box3Open.Play();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sets only the "Start" triggers, with no "of", unlike SetGachaAni. It reads _data, so
        /// SetData must have run first.
        /// </summary>
        public void InitAniCom()
        {
            CameraAni.SetTrigger("Start");

            switch (_data.RecruitType)
            {
                case GachaRecruitType.RecruitType_Item:
                    Box1Ani.SetTrigger("Start");
                    Box1Open.gameObject.SetActive(true);
                    Box1Open.Play();
                    break;
                case GachaRecruitType.RecruitType_Common:
                    Box2Ani.SetTrigger("Start");
                    Box2Open.gameObject.SetActive(true);
                    Box2Open.Play();
                    break;
                case GachaRecruitType.RecruitType_Hero:
                    Box3Ani.SetTrigger("Start");
                    Box3Open.gameObject.SetActive(true);
                    Box3Open.Play();
                    break;
                default:
                    break;
            }
            if (_data.ShowType == 3)
            {
                CardAni.SetTrigger("Start5");
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_RecruitFiveTimes.ToString());
            }
            else
            {
                CardAni.SetTrigger("Start");
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_RecruitOneTime.ToString());
            }
        }

        public void ShowComplete()
        {
            // The guide manager is told about the "AnimationLock" click before the view hears that
            // the reveal animation has finished.
            Singleton<ForceGuideManager>.Instance.SetClick("AnimationLock");
            _ui.AniShowCom();
        }

        public void SetUi(GaChaShowResultView vi)
        {
            _ui = vi;
        }

        /// <summary>
        /// Non-hero rewards are ignored. For a hero, the model named in the hero config for that id
        /// is rendered into raw, and the view's ActionCom runs 5 seconds later.
        /// </summary>
        public void ShowHero(Com.Albetro.Cod.Protocol.RewardInfo ri, UnityEngine.UI.RawImage raw)
        {
            if (ri.RewardType != Com.Albetro.Cod.Protocol.RewardType.Hero)
            {
                return;
            }
            var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ri.Id);
            HeroShow.gameObject.SetActive(true);
            HeroShow.InitDisplayCamera(raw, hero.ModelName);
            // Invoke names the method as a string, so renaming DelayShowUi silently stops this
            // callback.
            Invoke("DelayShowUi", 5f);
        }

        /// <summary>
        /// Same flow as ShowHero, but it plays the hero's timeline asset and ends with the view's
        /// TimelineCom.
        /// </summary>
        public void ShowTimeLine(Com.Albetro.Cod.Protocol.RewardInfo ri, UnityEngine.UI.RawImage raw)
        {
            if (ri.RewardType != Com.Albetro.Cod.Protocol.RewardType.Hero)
            {
                return;
            }
            var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ri.Id);
            HeroShow.gameObject.SetActive(true);
            HeroShow.SetTimeLine(raw, hero.TimeLine);
            Invoke("DelayShowTimeLineUi", 5f);
        }

        void DelayShowTimeLineUi()
        {
            _ui.TimelineCom();
            // Cancelling by name after firing also drops any other pending call queued by a
            // repeated ShowTimeLine.
            CancelInvoke("DelayShowTimeLineUi");
        }

        void DelayShowUi()
        {
            _ui.ActionCom();
            CancelInvoke("DelayShowUi");
        }

        public void ClearHero()
        {
            // Only releases and hides the display; pending timers stay queued until ClearInvo.
            HeroShow.ReleaseDisplayRenderTexture();
            HeroShow.gameObject.SetActive(false);
        }

        /// <summary>
        /// Stops both pending view callbacks, for example when the result screen closes before the
        /// 5 seconds pass.
        /// </summary>
        public void ClearInvo()
        {
            CancelInvoke("DelayShowTimeLineUi");
            CancelInvoke("DelayShowUi");
        }
    }
}
