/*
 * Shows one PVP skill as a card with an icon, a localized name and a description whose format
 * arguments come from the skill's Params. Params are split on ';', and one or two numbers are each
 * multiplied by 100, made positive and printed without decimals. Any other shape leaves both
 * arguments at 0. While enabled, the card also listens to pointer down, up, exit and click events.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    public class ArmyPvpSkillView : MonoBehaviour
    {
        #region Params
                
                [SerializeField] protected Image SkillImg;//技能图标
                [SerializeField] protected  TipsView Tips;//tips预制体
                [SerializeField] protected Text SkillName;//技能名字
                [SerializeField] protected  Text SkillDesc;//技能描述
                [SerializeField] protected PointerResponser PointerResponser;

        
                private int _skillId;
                private PVPSkill _skillInfo;
        
                #endregion

        #region Unity interface

        #region Public
        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="skill">Skill.</param>
        public void SetData(PVPSkill skill)
        {
            // A null skill leaves the card exactly as it was, including the stored _skillInfo.
            if (skill == null)
            {
                return;
            }
            _skillInfo = skill;
            // The sprite is looked up by the name in the skill's Icon field.
            SkillImg.sprite = CODUtil.GetSpriteByName(_skillInfo.Icon);   
            SkillName.text = LangUtil.GetString(skill.Name);

            float v1 = 0;
            float v2 = 0;
            if (!string.IsNullOrEmpty(skill.Params))
            {
                var pa = skill.Params.Split(new[] {';'});
                // Examples: "0.2" gives v1 20 and v2 0, and "0.1;-0.25" gives 10 and 25.
                // "0.1;0.2;0.3" fails both length tests and keeps 0 and 0. A non-numeric part
                // makes float.Parse throw before the description is set.
                if (pa.Length == 1)
                {
                    v1 = System.Math.Abs(float.Parse(pa[0], System.Globalization.CultureInfo.InvariantCulture)*100);
                }
                else if (pa.Length == 2)
                {
                    v1 = System.Math.Abs(float.Parse(pa[0], System.Globalization.CultureInfo.InvariantCulture)*100);
                    v2 = System.Math.Abs(float.Parse(pa[1], System.Globalization.CultureInfo.InvariantCulture)*100);
                }
            }

            SkillDesc.text = LangUtil.GetString(skill.Descript,v1.ToString("F0"),v2.ToString("F0"));
        }


    #region Overrides of MonoBehaviour

    protected void OnEnable()
        {
            // Exit goes to the same handler as release, and OnDisable removes each of these four
            // subscriptions again.
            PointerResponser.PointerDownEvent += OnPointerDown;
            PointerResponser.PointerUpEvent += OnPointerUp;
            PointerResponser.PointerExitEvent += OnPointerUp;
            PointerResponser.PointerClickEvent += OnPointerClick;
        }

        protected void OnDisable()
        {
            PointerResponser.PointerDownEvent -= OnPointerDown;
            PointerResponser.PointerUpEvent -= OnPointerUp;
            PointerResponser.PointerExitEvent -= OnPointerUp;
            PointerResponser.PointerClickEvent -= OnPointerClick;
        }

        #endregion

        #endregion

        #endregion

        #region Private interface

        private void OnPointerDown(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
        }

        private void OnPointerUp(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
        }

        
        private void OnPointerClick(PointerResponser arg1, UnityEngine.EventSystems.PointerEventData arg2)
        {
        }

        #endregion
    }
}
