// The host example: the satellite window's parts that its prefab holds (the selector's boxes, one per satellite; the training cost groups' icons), and the commander windows' hidden templates (head icons, portraits, city boosts).
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.Satellite;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>The satellite selector's boxes (each a toggle with its select button and title), as the prefab holds two; the commander windows' templates.</summary>
        public static void PrepareSatellite()
        {
            var select = Resources.Load<GameObject>("satellitenewview").GetComponentInChildren<SatelliteSelectRect>(true);
            var boxes = new SatelliteSelectBox[2];
            for (var i = 0; i < boxes.Length; i++)
            {
                boxes[i] = (SatelliteSelectBox)Resources.Load("satellitenewview/Box" + i, typeof(SatelliteSelectBox));
                boxes[i].gameObject.AddComponent<CodToggle>();
                boxes[i].transform.SetParent(select.transform, false);
            }
            select.SatelliteSelectBoxs = boxes;
            // The training panel: its cost groups each hold the alloy's icon, and the free and the
            // normal training buttons each stand in a box of their own (shown with the button).
            var detail = Resources.Load<GameObject>("satellitenewview").GetComponentInChildren<SatelliteDetailRect>(true);
            foreach (var part in detail.GetComponentsInChildren<Transform>(true))
            {
                if (part.name.EndsWith("TrainComsumeGroup"))
                {
                    new GameObject("Icon", typeof(Image)).transform.SetParent(part, false);
                }
                else if (part.name == "BtnFreeTrain" || part.name == "ItemTrainButton")
                {
                    var box = new GameObject(part.name + "Box").transform;
                    box.SetParent(part.parent, false);
                    part.SetParent(box, false);
                }
            }
            // The head icon window's group row and its icon cell, the portrait card, and the city boost row
            // with its item row are hidden templates of the prefabs.
            Template<Assets.CustomAssets.Scripts.View.Ui.CommanderView.ChangeHeadIconView>("commanderselectheaderview", "item");
            Template<Assets.CustomAssets.Scripts.View.Ui.CommanderView.LordHeadContentCell>("commanderselectheaderview", "Item");
            Template<Assets.CustomAssets.Scripts.View.Ui.CommanderView.ChangeCharacterViewNew>("changecharacterviewnew", "CharacterCard");
            // The portrait card offers Use in its open state and its locked button in its unopened state, hidden until the card is one;
            // its selected mark is hidden until the view shows it on the card in use.
            var portrait = Resources.Load<GameObject>("changecharacterviewnew").GetComponentInChildren<Assets.CustomAssets.Scripts.View.Ui.CommanderView.ChangeCharacterCellNew>(true).gameObject;
            Nest(portrait, "OpenState", "UseBtn");
            Nest(portrait, "UnOpenState", "UnOpenBtn");
            portrait.transform.Find("UnOpenState").gameObject.SetActive(false);
            portrait.transform.Find("SelectObj").gameObject.SetActive(false);
            // The cards' row is laid out by a horizontal layout, whose spacing and padding the view reads to scroll to the card in use.
            Resources.Load<GameObject>("changecharacterviewnew").transform.Find("ScrollGroup/Scroll/Content").gameObject.AddComponent<HorizontalLayoutGroup>();
            Template<Assets.CustomAssets.Scripts.View.Ui.CityToneUpView.CityToneUpView>("citytoneupview", "Cell");
            Template<Assets.CustomAssets.Scripts.View.Ui.CityToneUpView.CityToneUpCell>("citytoneupview", "ItemRect");
        }
    }
}
