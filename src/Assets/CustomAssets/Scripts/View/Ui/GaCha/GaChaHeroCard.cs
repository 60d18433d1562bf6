/*
 * Fills a hero card from the static hero table: the hero id is looked up in GdsHeroList, and that
 * entry's localized name, army-type icon and star range are written into the serialized UI
 * elements.
 */
using UFramework;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;

using UnityEngine;
using UnityEngine.UI;

using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    public class GaChaHeroCard : MonoBehaviour
    {
        [SerializeField]protected Text NameTxt;
        [SerializeField]protected Text LevelTxt;
        [SerializeField]protected Image PeopleImg;
        [SerializeField]protected Image TypeImg;
        [SerializeField] protected StarGroup Stars;
        /// <summary>
        /// The second argument is ignored, so this overload only forwards the hero id to
        /// SetData(int).
        /// </summary>
        public void SetData(int herodataid, int isadd)
        {
            SetData(herodataid);
        }

        public void SetData(int herodataid)
        {
            HeroList data = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(herodataid);
            NameTxt.text = LangUtil.GetString(data.Name);
            TypeImg.sprite = CODUtil.GetTypeIconByType((Com.Albetro.Cod.Protocol.ArmyType)data.ArmsType);
            TypeImg.SetNativeSize();
            Stars.SetMax(data.StarMax);
            Stars.SetStar(data.StarMin);
        }

    }
}
