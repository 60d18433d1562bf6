/*
 * Shows one march in an alliance aggregation list as a collapsible row. SetData fills the summary
 * with the leader name and icon, the hero count and the total troops. The open button toggles a
 * detail box that is rebuilt from the same MarchInfo. The action button posts the stored march id
 * through the static BackAct, so one listener can serve every row. SetData has to run before
 * either button is used, because both read _info.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceAggregationCell : MonoBehaviour
    {
        /// <summary>
        /// Because this is static, a subscriber receives the march id of whichever row's button was
        /// pressed.
        /// </summary>
        public static System.Action<long> BackAct;
        [SerializeField][Header("遣返按钮")] protected Foundation.Components.CodOriginalButton ActionBtn;
        [SerializeField] protected Button OpenBtn;
        [SerializeField] protected GameObject CloseObj;
        [SerializeField] protected GameObject OpenObj;
        [SerializeField] protected HeroRect Hero;
        [SerializeField] protected Text PlayerForceTxt;
        [SerializeField] protected Text PlayerTotalTxt;
        [SerializeField] protected GameObject DetailBox;
        [SerializeField] protected RectTransform HeroBox;
        [SerializeField] protected RectTransform SoldierBox;
        [SerializeField] protected PvpHeroRect HeroRect;
        [SerializeField] protected AllianceAggregationSoldierCell SoldierRect;
        private MarchInfo _info;
        private bool _isOpen;
        readonly List<PvpHeroRect> _list = new List<PvpHeroRect>();
        readonly List<AllianceAggregationSoldierCell> _soldierlist = new List<AllianceAggregationSoldierCell>();

        /// <summary>
        /// The handler is added here and removed in OnDisable, so a row that is turned off and on
        /// again holds one handler, not two.
        /// </summary>
        private void OnEnable()
        {
            ActionBtn.onValueChanged += OnActionClick;
        }

        private void OnDisable()
        {
            ActionBtn.onValueChanged -= OnActionClick;
        }

        private void OnActionClick()
        {
            Utility.SafePostEvent(BackAct,_info.MarchId);
        }

        private void Start()
        {
            // Start runs once per component, so this listener is registered only once.
            OpenBtn.onClick.AddListener(OnOpenClick);
        }

        private void OnOpenClick()
        {
            // Each click flips the state: DetailBox and OpenObj follow it, and CloseObj shows the
            // opposite.
            _isOpen = !_isOpen;
            DetailBox.SetActive(_isOpen);
            CloseObj.SetActive(!_isOpen);
            OpenObj.SetActive(_isOpen);

            ShowList();
        }

        public void SetData(MarchInfo info)
        {
            _info = info;
            Hero.SetName(info.ActiveName);
            Hero.SetSprite(CODUtil.GetSpriteByName(info.ActiveIcon, CODUtil.DefaultPlayerIcon));
            // This text shows the number of heroes in the march, not a power value.
            PlayerForceTxt.text = info.HeroInfo.Count.ToString();
            var total = 0;
            // Sums troop counts across all soldier types, so entries of 100 and 250 give 350. An
            // empty FightArmy shows 0.
            foreach (var kv in info.FightArmy)
            {
                total += kv.Value;
            }
            PlayerTotalTxt.text = total.ToString();
        }

        public void SetBtn(bool value)
        {
            // Toggles the button's parent, so the whole button container hides or shows with it.
            ActionBtn.transform.parent.gameObject.SetActive(value);
        }

        private void ShowList()
        {
            // Old children are destroyed and the tracking lists cleared first. Each call, whether
            // opening or closing, then leaves one cell per hero and one per soldier type.
            HeroBox.DestroyAllChildren();
            _list.Clear();
            SoldierBox.DestroyAllChildren();
            _soldierlist.Clear();
            for (var i = 0; i < _info.HeroInfo.Count; i++)
            {
                var h = HeroRect.AddChildAsLastSibling<PvpHeroRect>(HeroBox.transform);
                h.SetData(_info.HeroInfo[i]);
                _list.Add(h);
            }
            
            foreach (var army in _info.FightArmy)
            {
                var s = SoldierRect.AddChildAsLastSibling<AllianceAggregationSoldierCell>(SoldierBox.transform);
                s.SetData(army.Key,army.Value);
                _soldierlist.Add(s);
            }
        }
    }
}
