/*
 * Loads PopUp rows into a lookup keyed by Id. LoadData calls the base loader, parses the array out
 * of RowData and adds rows in array order, so for a repeated Id the row that comes first is kept.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsPopUp : BaseGds
    {
        private readonly Dictionary<int, UFramework.PopUp> _dic = new Dictionary<int, UFramework.PopUp>();

        public GdsPopUp() { }

        public override void LoadData()
        {
            base.LoadData();

            UFramework.PopUp_ARRAY ar = UFramework.PopUp_ARRAY.Parser.ParseFrom(RowData);
            foreach (UFramework.PopUp obj in ar.Items)
            {
                if (_dic.ContainsKey(obj.Id))
                {
                    Console.WriteLine("PopUp 数据中有Id重复数据!! Id:" + obj.Id);
                    continue;
                }
                _dic.Add(obj.Id, obj);
            }
        }

        public UFramework.PopUp GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }

        /// <summary>
        /// Hands back the internal dictionary itself; readonly only stops the field from being
        /// reassigned, not its contents from changing.
        /// </summary>
        public Dictionary<int, UFramework.PopUp> GetAllItem()
        {
            return _dic;
        }
    }
}
