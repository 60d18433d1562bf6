/*
 * Holds the server's function switches in one static map keyed by the SwitchFunctionType id. Each
 * pushed PushFunctionSwitch message replaces the whole map rather than merging into it.
 * IsFunctionOpen treats any id the map lacks as open.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    public class CodSwitchManager
    {
        /// <summary>
        /// Static, so every caller in the process shares the same switch state.
        /// </summary>
        private static MapField<int, bool> _codSwitchMap = new MapField<int, bool>();

        public static void UpdateCodSwitchMap(MapField<int, bool> data)
        {
            // The old map object is emptied, and the field then refers to the passed map itself.
            _codSwitchMap.Clear();

            _codSwitchMap = data;
        }

        public static void OnPushFunctionSwitch(byte[] data)
        {
            if (data == null)
                return;

            PushFunctionSwitch message = PushFunctionSwitch.Parser.ParseFrom(data);
            if (message != null)
            {
                UpdateCodSwitchMap(message.CodSwitchs);
            }
        }

        /// <summary>
        /// 功能是否开启
        /// </summary>
        /// <param name="type"></param>
        public static bool IsFunctionOpen(SwitchFunctionType type)
        {
            // The default is open, so a function that the server never mentions stays enabled.
            bool result = true;
            if (_codSwitchMap.ContainsKey((int)type))
                return _codSwitchMap[(int)type];
            return result;
        }
    }
}
