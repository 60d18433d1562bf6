using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Hero
{
    public class HeroStudyData
    {
        public HeroTalent GdsData;
        public TalentType SkillType;
        public ProtoHero HeroData;
    }

    public class HeroStudyPopupModelView : WindowModelViewBase
    {
        /// <summary>
        /// Bundles the talent config, its skill type and the owning hero for the study popup.
        /// </summary>
        public HeroStudyData Data;

        public override void SetData(object param)
        {
            base.SetData(param);
            Data = (HeroStudyData)param;
            SafePostDataChangeEvent();
        }
    }
}
