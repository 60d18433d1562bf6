/*
 * Null-tolerant helpers for firing delegates, plus parsers for config strings that pack integer
 * pairs as "a;b|c;d". Each SafePostEvent overload lets a caller fire an event field that may have
 * no subscribers, passing up to three arguments through unchanged. The two list parsers turn
 * "a;b|c;d" into [[a,b],[c,d]], and GetMapFromString turns the same shape into a key-to-value
 * dictionary.
 */
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Utils
{
    public static class FunUtil
    {
        /// <summary>
        /// Returns without doing anything when no handler is attached, so callers need not test the
        /// delegate first; an exception thrown by a handler still reaches the caller.
        /// </summary>
        public static void SafePostEvent(this Action action)
        {
            if (action == null)
            {
                return;
            }
            action();
        }
        public static void SafePostEvent<T>(this Action<T> action, T data)
        {
            if (action == null)
            {
                return;
            }
            action(data);
        }

        public static void SafePostEvent<T0, T1>(this Action<T0, T1> action, T0 data0, T1 data1)
        {
            if (action == null)
            {
                return;
            }
            action(data0, data1);
        }


        public static void SafePostEvent<T0, T1, T2>(this Action<T0, T1, T2> action, T0 data0, T1 data1, T2 data2)
        {
            if (action == null)
            {
                return;
            }
            action(data0, data1, data2);
        }
        
        /// <summary>
        /// Each '|' section must hold at least two ';'-separated integers, and only the first two
        /// are kept: "3;10|5;20" gives [[3,10],[5,20]]. Null or empty input gives an empty list. A
        /// section with no ';' makes data[1] throw IndexOutOfRangeException, and non-numeric text
        /// makes int.Parse throw FormatException.
        /// </summary>
        public static List<List<int>> GetIntListFromString(this string strData)
        {
            List<List<int>> ret = new List<List<int>>();
            if (string.IsNullOrEmpty(strData))
            {
                return ret;
            }
            string[] sections = strData.Split('|');
            for (int i = 0; i < sections.Length; i++)
            {
                var sectionList = new List<int>();
                string[] data = sections[i].Split(';');
                sectionList.Add(int.Parse(data[0]));
                sectionList.Add(int.Parse(data[1]));
                ret.Add(sectionList);
            }
            return ret;
        }

        /// <summary>
        /// Parses the same way as GetIntListFromString but into 64-bit values, and is not an
        /// extension method; bad text throws from Convert.ToInt64.
        /// </summary>
        public static List<List<long>> GetLongListFromString(string strData)
        {
            List<List<long>> ret = new List<List<long>>();
            if (string.IsNullOrEmpty(strData))
            {
                return ret;
            }

            var sections = strData.Split('|');
            foreach (var s in sections)
            {
                var sectionList = new List<long>();
                var data = s.Split(';');
                sectionList.Add(Convert.ToInt64(data[0]));
                sectionList.Add(Convert.ToInt64(data[1]));
                ret.Add(sectionList);
            }

            return ret;
        }

        /// <summary>
        /// Sections without exactly two parts are skipped. Any failure is caught and returns null
        /// instead of a partial map, including null input, a bad number, or a repeated key that
        /// makes Dictionary.Add throw. "1;5|2;7" gives {1:5, 2:7}, while "1;5|1;6" gives null.
        /// </summary>
        public static Dictionary<int, int> GetMapFromString(this string strData)
        {
            try
            {
                var pairs = strData.Split('|');
                var dic = new Dictionary<int, int>(pairs.Length);
                foreach (var pair in pairs)
                {
                    var data = pair.Split(';');
                    if (data.Length == 2)
                    {
                        var key = Convert.ToInt32(data[0]);
                        var value = Convert.ToInt32(data[1]);
                        dic.Add(key, value);
                    }
                }

                return dic;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
