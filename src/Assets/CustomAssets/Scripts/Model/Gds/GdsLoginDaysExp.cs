/*
 * Parses LoginDaysExp rows from RowData and stores them by int Id. GetItemById and GetAllItem read
 * that store.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using UFramework;
using Debug = UnityEngine.Debug;

namespace Assets.CustomAssets.Scripts.Model.Gds
{
    public class GdsLoginDaysExp: BaseGds
    {
        readonly Dictionary<int,  LoginDaysExp > _dic = new Dictionary<int,  LoginDaysExp >();
        public override void LoadData()
        {
            base.LoadData();
            LoginDaysExp_ARRAY loginDaysExps = LoginDaysExp_ARRAY.Parser.ParseFrom(RowData);
            foreach (var item in loginDaysExps.Items)
            {
                // When an Id repeats, the message is printed and the first row remains.
                if (_dic.ContainsKey(item.Id))
                {
                    Console.WriteLine("LoginDaysExp 数据中有Id重复数据!! Id:" + item.Id);
                }
                else
                {
                    _dic.Add(item.Id, item);
                }
            }
        }

        public LoginDaysExp GetItemById(int id)
        {
            if (_dic.ContainsKey(id))
            {
                return _dic[id];
            }
            // Absent ids return null, so callers must check before use.
            return null;
        }


        public Dictionary<int, LoginDaysExp> GetAllItem()
        {
            // The stored dictionary itself is returned.
            return _dic;
        }
    }
}
