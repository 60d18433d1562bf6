/*
 * Serializable description of a tunable parameter, given either as a list of allowed values or as
 * min/max ranges, plus a tree of key dependencies. ParameterInfo.DefaultValue picks a default from
 * whichever form is present, and KeyDependency.Get moves one level down the tree by key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Utils
{
    [Serializable]
    public class ParameterMinMax
    {
        public double Min;
        public double Max;
    }

    [Serializable]
    public class ParameterInfo
    {
        public string Key;
        public List<double> Enums;
        public List<ParameterMinMax> ParameterMinMaxList;

        /// <summary>
        /// 找出参数的默认值
        /// </summary>
        public double? DefaultValue
        {
            // Enums take priority. With Enums [4,8] and ranges both present, the default is 4.
            // With only the range [{Min 1, Max 9}], it is 1. With neither, it is null.
            get
            {
                if(Enums != null && Enums.Count > 0)
                {
                    return Enums[0];
                }

                if(ParameterMinMaxList != null && ParameterMinMaxList.Count > 0)
                {
                    return ParameterMinMaxList[0].Min;
                }

                return null;
            }
        }
    }

    public class KeyDependency
    {
        public string Key;
        public List<KeyDependency> ChildKeyDependencyList;

        public KeyDependency Get(string key)
        {
            // Returns the first direct child whose Key matches by ordinal string equality. It
            // returns null when there are no children or no match, so deeper lookups chain Get
            // calls and must test each result.
            return ChildKeyDependencyList == null ? null : ChildKeyDependencyList.FirstOrDefault(keyDependency => keyDependency.Key == key);
        }
    }
}
