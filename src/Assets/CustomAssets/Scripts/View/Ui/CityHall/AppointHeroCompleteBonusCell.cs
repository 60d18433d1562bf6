/*
 * Shows one building effect as a before-and-after pair when an appointment changes from oldHero to
 * newHero. Each hero's stat for the building's attribute is scaled by EffectValu. A null hero
 * counts as all-zero stats with key 0. The new value gets an up flag and green text when it rises
 * and a down flag and red text when it falls. Neither flag appears when both keys match.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.CityHall
{
    public class AppointHeroCompleteBonusCell : MonoBehaviour
    {
        [SerializeField]
        protected Text NameText;
        [SerializeField]
        protected Text OrginText;
        [SerializeField]
        protected Text AddText;
        [SerializeField]
        protected GameObject UpFlag;
        [SerializeField]
        protected GameObject DownFlag;

        public void SetData(AppointBuilding ab, ProtoHero oldHero, ProtoHero newHero)
        {
            
            // Both flags start hidden and stay that way when the effect row is missing or no
            // change qualifies below.
            UpFlag.SetActive(false);
            DownFlag.SetActive(false);
            var ef = GdsManager.Instance.GetGds<GdsEffectFunction>().GetItemById(ab.EffectId);
            if (ef != null)
            {
                NameText.text = LangUtil.GetString(ef.EffectIntro);
                var orignData = Vector4.zero;
                long oldKey = 0;
                long newKey = 0;
                if (oldHero != null)
                {
                    orignData = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(oldHero);
                    oldKey = oldHero.KeyId;
                }

                var afterData = Vector4.zero;
                if (newHero != null)
                {
                    afterData = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(newHero);
                    newKey = newHero.KeyId;
                }

                float nf = 0;
                float of = 0;
                // Any attribute outside the four cases leaves both values at 0.
                switch ((HeroAttributeType)ab.Attributes)
                {
                    case HeroAttributeType.Strenth:
                        of = ab.EffectValu * orignData.x;
                        nf = ab.EffectValu * afterData.x;
                        break;
                    case HeroAttributeType.Tenacity:
                        of = ab.EffectValu * orignData.y;
                        nf = ab.EffectValu * afterData.y;
                        break;
                    case HeroAttributeType.Alertness:
                        of = ab.EffectValu * orignData.z;
                        nf = ab.EffectValu * afterData.z;
                        break;
                    case HeroAttributeType.Guide:
                        of = ab.EffectValu * orignData.w;
                        nf = ab.EffectValu * afterData.w;
                        break;
                }
                
                if (ef.Type == 2)
                {
                    nf /= 100f;
                    of /= 100f;
                }
                // Only Type 1 is fixed to two decimals; other types print the float as is with a
                // percent sign. For example, EffectValu 0.5 with an old stat of 200 and a new stat
                // of 300 gives "+1%" and "+1.5%" under Type 2, or "+100.00" and "+150.00" under
                // Type 1.
                var oldDes = ef.Type == 1 ? of.ToString("F2") : (of + "%");
                var newDes = ef.Type == 1 ? nf.ToString("F2") : (nf + "%");
                OrginText.text = "+" + oldDes;
                AddText.text = "+" + newDes;
                // Matching keys mean the same hero, so no change is flagged even if the values
                // differ. The drop branch also requires nf above zero, so going from a hero to
                // none shows no down flag.
                if (nf - of > float.Epsilon && oldKey != newKey)
                {
                    UpFlag.SetActive(true);
                    DownFlag.SetActive(false);
                    AddText.color = new Color(36 / 255f, 196 / 255f, 112 / 255f);
                }
                else if (nf > float.Epsilon && nf < of && oldKey != newKey)
                {
                    UpFlag.SetActive(false);
                    DownFlag.SetActive(true);
                    AddText.color = new Color(213 / 255f, 39 / 255f, 39 / 255f);
                }
            }
        }
    }
}
