/*
 * Wraps one GdsConditionType row and turns it into a localized objective text. SetData loads the
 * row by id, and every instance property reads through that row, so they need SetData to have been
 * called first. Description and the static GetDescription apply the same per-type formatting; the
 * static one works from an id without an instance. For unit objectives, the unit's name comes from
 * the GdsMonster table.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Player
{   
    public class TargetInfo
    {
        private ConditionType _conditionType;
        public int TargetInfoId
        {
            get { return ConditionType.Id; }
        }

        public TargetInfoType TargetInfoType
        {
            // Casts the row's raw Type number to the enum. A number without a named member still
            // casts, but it matches no case in the description switch.
            get { return (TargetInfoType) ConditionType.Type; }
        }

        /// <summary>
        /// Not set anywhere in this class; it holds whatever the caller assigns.
        /// </summary>
        public bool IsFinish { get; set; }
        public ConditionType ConditionType
        {
            get { return _conditionType; }
        }

        public int Param1
        {
            get { return ConditionType.Param1; }
        }
        public int Param2
        {
            get { return ConditionType.Param2; }
        }

        public void SetData(int id)
        {
            // Replaces the wrapped row, so every property changes along with it.
            _conditionType = GdsManager.Instance.GetGds<GdsConditionType>().GetItemById(id);
        }

        public static string GetDescription(int id)
        {
            var conditionType = GdsManager.Instance.GetGds<GdsConditionType>().GetItemById(id);
            string strDescription = conditionType.Descript;
            // Types not listed here return the raw Descript text without localization.
            switch ((TargetInfoType)conditionType.Type)
            {
                case TargetInfoType.CompleteMission:
                    strDescription = LangUtil.GetString(strDescription);
                    break;
                case TargetInfoType.AlliesSurvival:
                    strDescription = LangUtil.GetString(strDescription);
                    break;
                case TargetInfoType.MissionTime:
                    strDescription = LangUtil.GetString(strDescription, conditionType.Param1.ToString());
                    break;
                case TargetInfoType.ProtectUnit:
                    var protectU = GdsManager.Instance.GetGds<GdsMonster>().GetItemById(conditionType.Param1);
                    // Param1 is a monster id whose Name is localized too. Param2 is divided by
                    // 1000 with integer division, so 90000 gives "90" and 1500 gives "1".
                    strDescription = LangUtil.GetString(strDescription, LangUtil.GetString(protectU.Name), (conditionType.Param2 / 1000).ToString());
                    break;
                case TargetInfoType.KillUnit:
                    var killU = GdsManager.Instance.GetGds<GdsMonster>().GetItemById(conditionType.Param1);
                    // Param2 is passed unchanged as the second format argument, for example 5
                    // gives "5".
                    strDescription = LangUtil.GetString(strDescription, LangUtil.GetString(killU.Name), conditionType.Param2.ToString());
                    break;
            }

            return strDescription;
        }

        public string Description()
        {
            // Same formatting as GetDescription, but taken from the row stored by SetData.
            var strDescription = ConditionType.Descript;
            switch (TargetInfoType)
            {
                case TargetInfoType.CompleteMission:
                    strDescription = LangUtil.GetString(strDescription);
                    break;
                case TargetInfoType.AlliesSurvival:
                    strDescription = LangUtil.GetString(strDescription);
                    break;
                case TargetInfoType.MissionTime:
                    strDescription = LangUtil.GetString(strDescription, _conditionType.Param1.ToString());
                    break;
                case TargetInfoType.ProtectUnit:
                    var protectU = GdsManager.Instance.GetGds<GdsMonster>().GetItemById(_conditionType.Param1);
                    strDescription = LangUtil.GetString(strDescription, LangUtil.GetString(protectU.Name), (_conditionType.Param2 / 1000).ToString());
                    break;
                case TargetInfoType.KillUnit:
                    var killU = GdsManager.Instance.GetGds<GdsMonster>().GetItemById(_conditionType.Param1);
                    strDescription = LangUtil.GetString(strDescription, LangUtil.GetString(killU.Name), _conditionType.Param2.ToString());
                    break;
            }

            return strDescription;
        }
    }
}
