/*
 * Holds the data for one buff display model view, which is a ModelViewBase and not a window. A
 * mode value in BuildingLevelUpBuffType says which group of fields is meaningful: unlock
 * parameters, an upgrade or detail buff, army data, plain text or power numbers. Each Set method
 * switches the mode and writes its own group. Fields of other groups are never cleared, so they
 * keep values from earlier calls. The private setters only store values and raise nothing, so the
 * Set methods that notify post their change afterwards.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;

    public class BuildingLevelUpBuffRectModelView : ModelViewBase
    {
        #region attribute parameter
        /// <summary>
        /// Backing fields; each public property below wraps one of them.
        /// </summary>
        private BuildingLevelUpBuffType _buildingLevelUpBuffType;
        private int _param1;
        private int _param2;
        private int _param3;
        private int _buffId;
        private int _curBuffValue;
        private int _nextBuffValue;
        private int _additionalBuffValue;
        private int _index;
        private bool _isPercent;
        private string _normalInfo;
        private int _curBuildingLevel;
        private int _realBuildingLevel;
        private int _curPower;
        private int _nextPower;
        #endregion

        public BuildingLevelUpBuffType BuildingLevelUpBuffType
        {
            get
            {
                return _buildingLevelUpBuffType;
            }
            private set
            {
                // Equal values are skipped; either way no event is raised here, so callers post
                // changes themselves.
                if (_buildingLevelUpBuffType == value)
                {
                    return;
                }
                _buildingLevelUpBuffType = value;
            }
        }

        public int Param1
        {
            get { return _param1; }
            private set
            {
                if (_param1 == value)
                {
                    return;
                }
                this._param1 = value;
            }
        }

        public int Param2
        {
            get { return _param2; }
            private set
            {
                if (_param2 == value)
                {
                    return;
                }
                this._param2 = value;
            }
        }

        public int Param3
        {
            get { return _param3; }
            private set
            {
                if (_param3 == value)
                {
                    return;
                }
                this._param3 = value;
            }
        }

        public int BuffId
        {
            get
            {
                return this._buffId;
            }
            private set
            {
                if (_buffId == value)
                {
                    return;
                }
                this._buffId = value;
            }
        }

        public bool IsPercent
        {
            get
            {
                return this._isPercent;
            }
            private set
            {
                if (_isPercent == value)
                {
                    return;
                }
                this._isPercent = value;
            }
        }

        public int CurBuffValue
        {
            get { return _curBuffValue; }
            private set
            {
                if (_curBuffValue == value)
                {
                    return;
                }
                this._curBuffValue = value;
            }
        }

        public int NextBuffValue
        {
            get { return _nextBuffValue; }
            private set
            {
                if (_nextBuffValue == value)
                {
                    return;
                }
                this._nextBuffValue = value;
            }
        }

        public int AdditionalBuffValue
        {
            get { return _additionalBuffValue; }
            private set
            {
                if (_additionalBuffValue == value)
                {
                    return;
                }
                this._additionalBuffValue = value;
            }
        }

        /// <summary>
        /// Index, NormalInfo and the level and power properties have public setters without the
        /// equality check.
        /// </summary>
        public int Index
        {
            get { return _index; }
            set
            {
                this._index = value;
            }
        }

        public string NormalInfo
        {
            get { return _normalInfo; }
            set
            {
                _normalInfo = value;
            }
        }

        public int CurBuildingLevel
        {
            get { return _curBuildingLevel; }
            set
            {
                _curBuildingLevel = value;
            }
        }

        public int RealBuildingLevel
        {
            get { return _realBuildingLevel; }
            set
            {
                _realBuildingLevel = value;
            }
        }

        public int CurPower
        {
            get
            {
                return _curPower;
            }
            set
            {
                _curPower = value;
            }
        }

        public int NextPower
        {
            get { return _nextPower; }
            set
            {
                _nextPower = value;
            }
        }

        /// <summary>
        /// Set only by SetArmysData and never cleared by the other Set methods.
        /// </summary>
        public ArmysDataItem ArmysData { get; private set; }

        /// <summary>
        /// Writes only Param1 to Param3 and the UnlockType mode; buff, text and power fields keep
        /// their earlier values.
        /// </summary>
        public void SetUnlockData(int param1, int param2, int param3)
        {
            // global:: names the top-level enum explicitly, since this class has a property with
            // the same name.
            BuildingLevelUpBuffType = global::BuildingLevelUpBuffType.UnlockType;
            Param1 = param1;
            Param2 = param2;
            Param3 = param3;
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// Worked example: SetUpgradeBuffData(2, 101, 5, 8, true) leaves Index 2, BuffId 101,
        /// CurBuffValue 5, NextBuffValue 8, IsPercent true and mode UpgradeBuffType.
        /// AdditionalBuffValue keeps its earlier value.
        /// </summary>
        public void SetUpgradeBuffData(int index, int buffId, int curBuffValue, int nextBuffValue, bool isPercent)
        {
            Index = index;
            BuildingLevelUpBuffType = global::BuildingLevelUpBuffType.UpgradeBuffType;
            BuffId = buffId;
            CurBuffValue = curBuffValue;
            NextBuffValue = nextBuffValue;
            IsPercent = isPercent;
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// Same as SetUpgradeBuffData except that it writes AdditionalBuffValue instead of
        /// NextBuffValue and uses DetailBuffType. NextBuffValue keeps any earlier value.
        /// </summary>
        public void SetDetailBuffData(int index, int buffId, int curBuffValue, int addBuffValue, bool isPercent)
        {
            Index = index;
            BuildingLevelUpBuffType = global::BuildingLevelUpBuffType.DetailBuffType;
            BuffId = buffId;
            CurBuffValue = curBuffValue;
            AdditionalBuffValue = addBuffValue;
            IsPercent = isPercent;
            SafePostDataChangeEvent();
        }

        public void SetArmysData(ArmysDataItem armysData)
        {
            // Uses the same UpgradeBuffType mode as SetUpgradeBuffData, so the mode alone does not
            // tell the two apart. BuffId and the buff values stay as they were.
            BuildingLevelUpBuffType = global::BuildingLevelUpBuffType.UpgradeBuffType;
            ArmysData = armysData;
            SafePostDataChangeEvent();
        }

        public void SetNormalInfoData(string data) 
        {
            BuildingLevelUpBuffType = global::BuildingLevelUpBuffType.NormalInfoType;
            NormalInfo = data;
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// Changes neither the mode nor anything else, and posts no change event.
        /// </summary>
        public void SetBuildingLevel(int curLevel, int realLevel)
        {
            CurBuildingLevel = curLevel;
            RealBuildingLevel = realLevel;
        }

        /// <summary>
        /// Posts no change event, unlike the buff setters, and leaves NextPower as it was.
        /// </summary>
        public void SetDetailPower(int power)
        {
            BuildingLevelUpBuffType = global::BuildingLevelUpBuffType.DetailPowerType;
            CurPower = power;
        }

        /// <summary>
        /// Also posts no change. For example, SetUpgradePower(300, 450) gives CurPower 300 and
        /// NextPower 450 in UpgradePowerType mode.
        /// </summary>
        public void SetUpgradePower(int now, int next)
        {
            BuildingLevelUpBuffType = global::BuildingLevelUpBuffType.UpgradePowerType;
            NextPower = next;
            CurPower = now;
        }

        /// <summary>
        /// Plain holder read through ArmysData: an icon string, a description, and current and next
        /// integer values.
        /// </summary>
        public class ArmysDataItem
        {
            public string Icon;
            public string Des;
            public int CurVal;
            public int NextVal;
        }
    }
}
