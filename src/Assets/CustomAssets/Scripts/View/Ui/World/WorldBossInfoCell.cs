/*
 * A cell holding one text label; SetData writes the given string straight into it.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    public class WorldBossInfoCell : MonoBehaviour
    {
        [SerializeField] protected Text InfoTxt;

        public void SetData(string data)
        {
            this.InfoTxt.text = data;
        }
    }
}
