/*
 * Indexes MiniResource rows by TypeId rather than by an Id field; LoadData fills the dictionary
 * from RowData, and GetItemById and GetAllItem read it.
 */
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsMiniResource : BaseGds
    {
        private readonly Dictionary<int, MiniResource> _dic = new Dictionary<int, MiniResource>();

        public override void LoadData()
        {
            base.LoadData();
            var fieldArray = MiniResource_ARRAY.Parser.ParseFrom(RowData);

            foreach (var item in fieldArray.Items)
            {
                // A repeated TypeId keeps the first row and writes a console message for each
                // later one.
                if (_dic.ContainsKey(item.TypeId))
                {
                    System.Console.WriteLine("MiniResource 数据中有TypeId重复数据!! TypeId:" + item.TypeId);
                    continue;
                }
                _dic.Add(item.TypeId, item);
            }
        }
        
        

        /// <summary>
        /// The id argument is matched against TypeId keys; unknown values return null.
        /// </summary>
        public MiniResource GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            return null;
        }
        
        public Dictionary<int, MiniResource> GetAllItem()
        {
            return _dic;
        }

    }
}
