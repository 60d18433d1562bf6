/*
 * Builds one reward card in a gacha result list. SetData takes a RewardInfo and a count and sends
 * it, by reward type, to a setup method that looks the reward up in the game data tables
 * (GdsManager) and fills the name, icon, rarity art and count texts, storing the rarity in `rare`.
 * SetAnimatorState later turns that rarity into an animator state; for hero rewards it then polls
 * each frame until the flip animation has played through and opens the hero info window. All
 * enabled cards share the static GaChaItemCardIdAction: opening one Item card's detail panel
 * broadcasts its id so the other cards close theirs. Holding a pointer on the card shows a reward
 * tip and arrow until release.
 */
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Assets.CustomAssets.Scripts.Model;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using System;
using System.Collections;
using UFramework;
using Assets.CustomAssets.Scripts.View.Ui.Campaign;
using UnityEngine.EventSystems;
using Assets.CustomAssets.Scripts.View.Ui.Components;

namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    public class GaChaItemCard : TableViewItem,IPointerDownHandler,IPointerUpHandler
    {
        /// <summary>
        /// 关闭详情页面
        /// </summary>
        public static Action<int> GaChaItemCardIdAction;
        /// <summary>
        /// Every serialized widget is optional for the setup methods: each one they use is
        /// null-checked, so one prefab can leave out widgets it does not show.
        /// </summary>
        [SerializeField]
        protected Text NameTxt;
        [SerializeField]
        protected Text DescriptionTxt;
        [SerializeField]
        protected Text NumTxt;
        [SerializeField]
        protected Text CountTxt;
        [SerializeField]
        protected Image ItemImg;
        [SerializeField]
        protected Image RareImg;
        /// <summary>
        /// Most setups tint this image with a rarity color, but SetHero gives it a sprite instead
        /// and leaves its color as it was.
        /// </summary>
        [SerializeField]
        protected Image RareColor;
        /// <summary>
        /// Badge behind the count; SetNum hides it when the count is exactly 1.
        /// </summary>
        [SerializeField]
        protected Image NumRareImg;
        /// <summary>
        /// Target for the 3D hero model; SetHero only builds a model when this is assigned.
        /// </summary>
        [SerializeField]
        protected RawImage RawImg;
        [SerializeField]
        protected Animator Ani;
        /// <summary>
        /// 获取到的物品详情按钮
        /// </summary>
        [SerializeField]
        protected Button DetailBtn;
        /// <summary>
        /// 卡牌详情面板
        /// </summary>
        [SerializeField]
        protected GaChaItemCard CardDetailView;

        /// <summary>
        /// 奖品箭头
        /// </summary>
        [SerializeField]
        protected Image Arraw;

        /// <summary>
        /// 长按响应器
        /// </summary>
        [SerializeField]
        protected PointerResponser PResponser;
        /// <summary>
        /// 获得奖品信息面板
        /// </summary>
        [SerializeField]
        protected RewardInfoTipView RewardTip;

        /// <summary>
        /// Id of the reward last given to SetData.
        /// </summary>
        private long itemId;
        //物品的稀有度
        private int rare;
        /// <summary>
        /// Set at the start of SetData and null until then; OnClickDetailBtn checks it for null,
        /// and OnSelectCard does so before comparing ids.
        /// </summary>
        public RewardInfo CurrentInfo;
        /// <summary>
        ///     英雄UI模型单元复用
        /// </summary>
        private ThreeModelToUI _modelUnit;

        /// <summary>
        /// Fills the card for one reward. numOwn is the count shown on the card. The id is stored
        /// only after the type-specific setup has run. A reward type not listed here leaves every
        /// field as it was, apart from CurrentInfo, itemId and the active state of CountTxt and NumTxt.
        /// </summary>
        public void SetData(RewardInfo ri, int numOwn)
        {
            // Stored before the switch because SetItem passes CurrentInfo on to CardDetailView.
            CurrentInfo = ri;
            // Both count texts are shown again on every call because the weapon and part setups
            // hide them, and a reused card would otherwise keep them hidden.
            if (CountTxt != null)
            {
                CountTxt.gameObject.SetActive(true);
            }
            if (NumTxt != null)
            {
                NumTxt.gameObject.SetActive(true);
            }
            switch (ri.RewardType)
            {
                // PlayerExp needs no table lookup: only the icon and count change, while the name,
                // rarity art and `rare` keep earlier values.
                case RewardType.PlayerExp:
                    if (CountTxt != null)
                    {
                        CountTxt.text = string.Empty;
                    }
                    if (ItemImg != null)
                    {
                        ItemImg.sprite = CODUtil.GetPlayerExpIcon();
                    }
                    SetNum(numOwn);
                    break;
                // Item and Resource share SetItem, which calls SetNum or SetHeroShardItemNum
                // itself, so no SetNum follows here.
                case RewardType.Item:
                case RewardType.Resource:
                    SetItem(ri.Id, numOwn);
                    break;
                case RewardType.Hero:
                    SetHero(ri.Id);
                    SetNum(numOwn);
                    break;
                // For weapons and parts, SetNum still writes NumTxt after the setup has hidden it.
                case RewardType.Weapon:
                    SetWeapon(ri);
                    SetNum(numOwn);
                    break;
                case RewardType.OutBuilding:
                    SetOutBuilding(ri.Id);
                    SetNum(numOwn);
                    break;
                case RewardType.Parts:
                    SetWeaponPart(ri);
                    SetNum(numOwn);
                    break;
                case RewardType.Activityresource:
                    SetActivityItem(ri);
                    SetNum(numOwn);
                    break;
            }
            itemId = ri.Id;
        }

        private void SetItem(int itemid, int ownNum)
        {
            var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(itemid);
            // Stored for SetAnimatorState, which picks the reveal animation from it.
            rare = item.Rare;
            if (NameTxt != null)
            {
                NameTxt.text = LangUtil.GetString(item.Name);
            }
            if (DescriptionTxt != null)
            {
                DescriptionTxt.text = LangUtil.GetString(item.Descript);
            }
            //稀有度
            if (RareImg != null)
            {
                RareImg.sprite = CODUtil.GetSpriteByRare(item.Rare);
            }

            if (RareColor != null)
            {
                RareColor.color = CODUtil.GetColorByRare(item.Rare);
            }

            if (ItemImg != null)
            {
                ItemImg.sprite = CODUtil.GetSpriteByName(item.Icon, CODUtil.DefaultItemIcon);
            }
            //详情面板刷新数据
            if (CardDetailView != null)
            {
                // CardDetailView is itself a GaChaItemCard, so the detail panel is filled with the
                // same reward and count through its own SetData. This repeats down the chain for
                // as long as each detail card has its own CardDetailView set.
                CardDetailView.SetData(CurrentInfo, ownNum);
            }

            // Behavior is a string parsed by enum member name, so "ExpItem" becomes
            // ItemBehavior.ExpItem. Enum.Parse throws for a name that is not in ItemBehavior.
            if (!string.IsNullOrEmpty(item.Behavior))
            {
                switch ((ItemBehavior)Enum.Parse(typeof(ItemBehavior), item.Behavior))
                {
                    // Exp-type items show Param2 as an amount. Speed items show Param3 formatted
                    // as a time.
                    case ItemBehavior.ExpItem:
                    case ItemBehavior.VipExpItem:
                    case ItemBehavior.MachineComponentExpItem:
                        if (CountTxt != null)
                        {
                            CountTxt.text = CODUtil.ResourceCountToString(item.Param2);
                        }
                        SetNum(ownNum);
                        break;
                    case ItemBehavior.SpeedItem:
                        if (CountTxt != null)
                        {
                            CountTxt.text = CODUtil.SpeedTimeToString(item.Param3);
                        }
                        SetNum(ownNum);
                        break;
                    case ItemBehavior.ResourceItem:
                        if (CountTxt != null)
                        {
                            CountTxt.text = CODUtil.ResourceCountToString(item.Param2);
                        }
                        SetNum(ownNum);
                        break;
                    case ItemBehavior.HeroItem:
                        if (CountTxt != null)
                        {
                            CountTxt.text = string.Empty;
                        }
                        SetNum(ownNum);
                        break;
                    // Shard items use SetHeroShardItemNum, which shows the count even when it is
                    // 1, unlike SetNum.
                    case ItemBehavior.HeroShardItem:
                        if (CountTxt != null)
                        {
                            CountTxt.text = string.Empty;
                        }
                        SetHeroShardItemNum(ownNum);
                        break;
                    default:
                        if (CountTxt != null)
                        {
                            CountTxt.text = string.Empty;
                        }
                        SetNum(ownNum);
                        break;
                }
            }
            else
            {
                if (CountTxt != null)
                {
                    CountTxt.text = string.Empty;
                }
                SetNum(ownNum);
            }

            // The count text is recolored by rarity after every branch, including the ones that
            // cleared it.
            if (CountTxt != null)
            {
                CountTxt.color = CODUtil.GetColorByRare(item.Rare);
            }
        }

        /// <summary>
        /// Does not call SetNum; SetData does that after this returns.
        /// </summary>
        public void SetHero(int id)
        {
            var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(id);
            rare = hero.Rare;
            if (NameTxt != null)
            {
                NameTxt.text = LangUtil.GetString(hero.Name);
            }
            if (RareImg != null)
            {
                RareImg.sprite = CODUtil.GetHeroBgSpriteByRare(hero.Rare);
            }

            if (RareColor != null)
            {
                RareColor.sprite = CODUtil.GetHeroBgSpriteByRare(hero.Rare);
            }

            if (ItemImg != null)
            {
                ItemImg.sprite = CODUtil.GetHeroIconSpritByName(hero.Icon);
            }
            //初始化模型
            if (RawImg != null)
            {
                // The model unit is created once per card and reused by later calls.
                Init3DModelDisplayCamera(hero.ModelName);
            }

            if (CountTxt != null)
            {
                CountTxt.text = String.Empty;
            }
        }

        /// <summary>
        /// Returns without changes when the id is not in the table. It never sets `rare`, so the
        /// animation follows the rarity of the previous reward.
        /// </summary>
        private void SetActivityItem(RewardInfo ri)
        {
            var item = GdsManager.Instance.GetGds<GdsActivityItem>().GetItemById(ri.Id);
            if (item == null)
                return;
            if (NameTxt != null)
            {
                NameTxt.text = LangUtil.GetString(item.ItemName);
            }
            if (ItemImg != null)
            {
                ItemImg.sprite = CODUtil.GetSpriteByName(item.IconName, CODUtil.DefaultItemIcon);
            }
            if (CountTxt != null)
            {
                CountTxt.text = String.Empty;
            }
        }
        /// <summary>
        /// Overload by weapon id that sets only the name and clears the count text.
        /// </summary>
        private void SetWeapon(int id)
        {
            var weapon = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(id);
            if (NameTxt != null)
            {
                NameTxt.text = LangUtil.GetString(weapon.Name);
            }

            if (CountTxt != null)
            {
                CountTxt.text = String.Empty;
            }
        }
        /// <summary>
        /// Only the first entry of ri.Weapon is shown. An empty list returns before anything
        /// changes.
        /// </summary>
        private void SetWeapon(RewardInfo ri)
        {
            var WeaponInfos = ri.Weapon;
            if (WeaponInfos.Count <= 0)
            {
                return;
            }
            var RandomWeapon = WeaponInfos[0];
            var Weapon = RandomWeapon.getWeaponBasic();
            // `rare` is taken from InitRare before the null check below, so it is updated even
            // when no basic weapon data is found.
            rare = RandomWeapon.InitRare;
            if (Weapon == null)
            {
                return;
            }

            if (NameTxt != null)
            {
                NameTxt.text = LangUtil.GetString(Weapon.Name);
            }

            if (ItemImg != null)
            {
                ItemImg.sprite = CODUtil.GetWeaponSpriteByName(Weapon.IconName);
            }

            if (RareImg != null)
            {
                RareImg.sprite = CODUtil.GetSpriteByRare(RandomWeapon.InitRare);
            }

            if (RareColor != null)
            {
                RareColor.color = CODUtil.GetColorByRare(rare);
            }

            if (CountTxt != null)
            {
                // Hidden here; SetData shows them again on its next call.
                CountTxt.gameObject.SetActive(false);
            }
            if (NumTxt != null)
            {
                NumTxt.gameObject.SetActive(false);
            }
        }

        private void SetWeaponPart(RewardInfo ri)
        {
            // A missing part returns early and leaves `rare` unchanged.
            var weaponparts = GdsManager.Instance.GetGds<GdsWeaponParts>().GetItemById(ri.Id);
            if (weaponparts == null)
            {
                return;
            }
            rare = weaponparts.Rare;
            if (NameTxt != null)
            {
                NameTxt.text = LangUtil.GetString(weaponparts.Name);
            }

            if (ItemImg != null)
            {
                ItemImg.sprite = CODUtil.GetWeaponSpriteByName(weaponparts.IconName);
            }

            if (RareImg != null)
            {
                RareImg.sprite = CODUtil.GetSpriteByRare(weaponparts.Rare);
            }

            if (RareColor != null)
            {
                RareColor.color = CODUtil.GetColorByRare(weaponparts.Rare);
            }

            if (CountTxt != null)
            {
                CountTxt.gameObject.SetActive(false);
            }
            if (NumTxt != null)
            {
                NumTxt.gameObject.SetActive(false);
            }
        }

        private void SetOutBuilding(int id)
        {
            var outBuilding = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(id);
            rare = outBuilding.Rare;
            if (NameTxt != null)
            {
                NameTxt.text = LangUtil.GetString(outBuilding.Name);
            }
            if (RareImg != null)
            {
                RareImg.sprite = CODUtil.GetSpriteByRare(outBuilding.Rare);
            }

            if (RareColor != null)
            {
                RareColor.color = CODUtil.GetColorByRare(outBuilding.Rare);
            }

            if (ItemImg != null)
            {
                ItemImg.sprite = CODUtil.GetSpriteByName(outBuilding.Icon, CODUtil.DefaultItemIcon);
            }

            if (CountTxt != null)
            {
                CountTxt.text = String.Empty;
            }
        }

        /// <summary>
        /// A count of 1 hides the badge and leaves NumTxt's old text in place. Any other value, 0
        /// included, shows the badge and the number: 3 shows "3".
        /// </summary>
        public void SetNum(int num)
        {
            if (num == 1)
            {
                if (NumRareImg != null)
                {
                    NumRareImg.gameObject.SetActive(false);
                }
            }
            else
            {
                if (NumRareImg != null)
                {
                    NumRareImg.gameObject.SetActive(true);
                }
                if (NumTxt != null)
                {
                    NumTxt.text = num.ToString();
                }
            }
        }

        /// <summary>
        /// Unlike SetNum, always shows the badge and number, so a single shard reads "1".
        /// </summary>
        public void SetHeroShardItemNum(int num)
        {
            if (NumRareImg != null)
            {
                NumRareImg.gameObject.SetActive(true);
            }
            if (NumTxt != null)
            {
                NumTxt.text = num.ToString();
            }
        }
        

        /// <summary>
        ///     初始化agent 3d模型渲染相机
        /// </summary>
        private void Init3DModelDisplayCamera(string modelName)
        {
            // Created lazily. OnDisable only releases its render texture, so a re-enabled card
            // reuses the same unit.
            if (_modelUnit == null)
            {
                _modelUnit = CommonViewUtil.CreateModelToUI(RawImg);
            }
            _modelUnit.UpdateModel(modelName, UIModelType.GachaHero);

        }

        /// <summary>
        /// The static delegate keeps a reference to every subscribed card. Removing the handler
        /// here pairs the subscription in OnEnable, so disabled cards no longer react to
        /// broadcasts.
        /// </summary>
        protected void OnDisable()
        {
            if (_modelUnit)
            {
                _modelUnit.ReleaseDisplayRenderTexture();
            }
            if (DetailBtn != null)
            {
                DetailBtn.onClick.RemoveListener(OnClickDetailBtn);
            }
            GaChaItemCardIdAction -= OnSelectCard;
        }

        void OnEnable()
        {
            if (DetailBtn != null)
            {
                DetailBtn.onClick.AddListener(OnClickDetailBtn);
            }
            GaChaItemCardIdAction += OnSelectCard;
        }

        /// <summary>
        /// 设置卡牌动画
        /// </summary>
        public void SetAnimatorState(bool showDetail = true)
        {
            // Rarity 4 maps to state 2 and rarity 5 to state 3. Any other rarity uses state 1, so
            // rarity 3 gives 1.
            int state = 1;//白色动画
            switch (rare)
            {
                case 4://紫色动画
                    state = 2;
                    break;
                case 5://橙色动画
                    state = 3;
                    break;
            }
            if (Ani != null)
            {
                Ani.SetInteger("state", state);
            }
            // Only hero rewards wait for the flip, and callers can skip it by passing false.
            if (showDetail && CurrentInfo != null && CurrentInfo.RewardType == RewardType.Hero)
            {
                StartCoroutine(WaitFlipCard());
            }
        }

        IEnumerator WaitFlipCard()
        {
            // Waits one frame so the animator has taken up the new state value before layer 0 is
            // read.
            yield return null;
            AnimatorStateInfo stateinfo = Ani.GetCurrentAnimatorStateInfo(0);
            if (stateinfo.IsName("Hero_Normal") || stateinfo.IsName("Hero_Purple") || stateinfo.IsName("Hero_Orange"))
            {
                // A normalizedTime above 1 means the reveal clip has played through once. The hero
                // window then opens with a 3-second auto-close.
                if (stateinfo.normalizedTime > 1.0f)
                {
                    HeroDrawInfoParam param = new HeroDrawInfoParam();
                    param.HeroId = CurrentInfo.Id;
                    param.AutoCloseTime = 3.0f;
                    CODWindowManager.Instance.Open(UiViewEnum.GachaCheckHeroInfoView, param);
                    StopCoroutine(WaitFlipCard());
                    yield break;
                }
            }
            // Otherwise a new instance starts and checks again on the next frame, so polling goes
            // on while the card stays active.
            StartCoroutine(WaitFlipCard());
        }

        private void OnClickDetailBtn()
        {
            if(CurrentInfo == null)
                return;

            // Only Item and Hero rewards react to the detail button.
            switch (CurrentInfo.RewardType)
            {
                case RewardType.Item:
                    // The broadcast comes before the toggle. With id 1001 broadcast, a card
                    // holding 2002 closes its panel, while this card's own handler sees a matching
                    // id, leaves its panel alone, and then toggles it here.
                    FunUtil.SafePostEvent(GaChaItemCardIdAction, CurrentInfo.Id);
                    if (CardDetailView != null)
                    {
                        CardDetailView.gameObject.SetActive(!CardDetailView.gameObject.activeSelf);
                    }
                    break;
                case RewardType.Hero:
                    HeroDrawInfoParam param = new HeroDrawInfoParam();
                    param.HeroId = CurrentInfo.Id;
                    CODWindowManager.Instance.Open(UiViewEnum.GachaCheckHeroInfoView, param);
                    break;
            }
        }


        /// <summary>
        /// An id of 0 closes every card's detail panel. Any other id closes the panel on each card
        /// whose reward id differs.
        /// </summary>
        private void OnSelectCard(int cardId)
        {
            if (cardId == 0)
            {
                if (CardDetailView != null)
                {
                    CardDetailView.gameObject.SetActive(false);
                }
            }
            else
            {
                if (CurrentInfo != null && cardId != CurrentInfo.Id)
                {
                    if (CardDetailView != null)
                    {
                        CardDetailView.gameObject.SetActive(false);
                    }
                }
            }
        }


        public void OnPointerDown(PointerEventData eventData)
        {
            // The tip is refilled from CurrentInfo on every press, and the arrow appears only when
            // a tip exists.
            if (RewardTip != null)
            {
                RewardTip.SetData(CurrentInfo);
                RewardTip.gameObject.SetActive(true);
                if (Arraw != null)
                {
                    Arraw.gameObject.SetActive(true);
                }
            }
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if (RewardTip != null)
            {
                RewardTip.gameObject.SetActive(false);
                if (Arraw != null)
                {
                    Arraw.gameObject.SetActive(false);
                }
            }
        }
    }
}
