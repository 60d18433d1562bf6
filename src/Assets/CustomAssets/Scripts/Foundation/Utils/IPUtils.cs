/*
 * Both methods pass through: ResolveIP returns its input unchanged, and GenerateSocket leaves
 * _host as it is and always returns false.
 */
using System.Net.Sockets;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Foundation.Utils
{
    public class IPUtils
    {
        public static string ResolveIP(string originalIP)
        {
            return originalIP;
        }

        public static bool GenerateSocket(ref string _host)
        {
            return false;
        }
    }
}
