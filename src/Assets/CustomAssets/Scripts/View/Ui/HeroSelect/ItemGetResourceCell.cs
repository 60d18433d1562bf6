/*
 * Plain data for the item-source popup: a title and description, plus one cell entry per source
 * with its text and the kind of action its button performs.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class ItemGetResourceParam
    {
        public string Title;
        public string Description;

        public List<ItemGetResourceCellParam> CellList;
    }

    public class ItemGetResourceCellParam
    {
        public string Detail;

        public ItemGetResourceGoType GoType;
    }
}
