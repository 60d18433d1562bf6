/*
 * A scroll-list cell for one first-level achievement category, showing its name, its completed and
 * configured achievement counts as text and slider, and its background sprite. Create adds the
 * cell under a parent, and either SetData overload fills it; the id overload does nothing if the
 * config is missing.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace Assets.CustomAssets.Scripts.View.Ui.AchievementUI
{
    public class AchievementInfoCellUI : MonoBehaviour
    {
        [SerializeField]
        Image _imgIcon;
        [SerializeField]
        Text _txtName;
        [SerializeField]
        Text _txtNum;
        [SerializeField]
        Slider _sliderNum;

        public static AchievementInfoCellUI Create(Transform transform)
        {
            return CODUtil.AddChildUI<AchievementInfoCellUI>("AchievementInfoCellUI", transform);
        }
        void Start()
        {
            // The slider is driven by counts, so it steps in whole achievements.
            _sliderNum.wholeNumbers = true;
        }
        public void SetData(int class1stId)
        {
            AchievementClass1st cfg = GdsManager.Instance.GetGds<GdsAchievementClass1st>().GetItemById(class1stId);
            if ( cfg == null ) return;
            this.SetData(cfg);
        }

        public void SetData(AchievementClass1st info)
        {
            int classify = info.Id;
            _txtName.text = LangUtil.GetString(info.Name);

            int num = PlayerModel.PlayerData.GetAchievementCompleteNumByClassify(classify, true, false, true);
            int total = PlayerModel.PlayerData.GetAchievementCfgNumByClassify(classify, true, false);
            // Rich-text tags make the completed count white and larger than the total. For
            // example, 3 of 10 shows a big "3" followed by "/10".
            _txtNum.text = "<color=#ffffff><size=50>" + num + "</size></color>/" + total;
            _sliderNum.maxValue = total;
            _sliderNum.value = num;

            // If no sprite has this name, the icon keeps its previous sprite.
            Sprite sp = CODUtil.GetSpriteByName(info.AchievementClassBG);
            if ( sp != null )
            {
                _imgIcon.sprite = sp;
            }
        }

    }
}
