/*
 * Lights the icons of a hero's allowed weapon types, hiding all the others first.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Google.Protobuf.Collections;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class WeaponTipsView : MonoBehaviour
    {

        [SerializeField] protected GameObject[] AllWeaponTypeObjs;

        public void SetData(RepeatedField<int> heroWeaponTypes)
        {
            foreach (var item in AllWeaponTypeObjs)
            {
                item.SetActive(false);
            }

            foreach (var type in heroWeaponTypes)
            {
                // Types are 1-based: type 1 lights AllWeaponTypeObjs[0], and type 3 lights [2].
                AllWeaponTypeObjs[type-1].SetActive(true);
            }
        }
    }
}
