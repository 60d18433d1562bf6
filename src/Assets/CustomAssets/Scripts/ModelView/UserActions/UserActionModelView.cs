/*
 * Builds an editable, chained parameter list for a user action chosen by name. The action
 * catalogue is created once by reflection and keeps only instances that expose a key-dependency
 * tree. Setting ActionName or changing a value through SetValue trims the value and option lists
 * to the edited position. RefreshActionNameValue then regrows them by walking the tree and filling
 * each new slot with its default. The two public lists stay index-aligned, and every edit posts a
 * data change.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Player;

namespace Assets.CustomAssets.Scripts.ModelView.UserActions
{
    public class UserActionModelView : ModelViewBase
    {
        /// <summary>
        /// Filled on the first read of ActionNameList and kept from then on.
        /// </summary>
        private List<string> _actionNameList;

        /// <summary>
        /// Null until the NameUserActionSyncEventDataDictionary getter first builds the catalogue.
        /// </summary>
        private Dictionary<string, UserActionSyncEventData> _nameUserActionSyncEventDataDictionary;

        /// <summary>
        /// Entry i pairs the candidate keys for slot i with that slot's parameter info; its length
        /// always matches _valueList.
        /// </summary>
        private readonly List<KeyValuePair<List<string>, ParameterInfo>> _optionsParameterInfoList
            = new List<KeyValuePair<List<string>, ParameterInfo>>();

        /// <summary>
        /// Chosen key and value per slot in tree-depth order, so entry i is the path step below
        /// entry i-1.
        /// </summary>
        private readonly List<KeyValuePair<string, double>> _valueList = new List<KeyValuePair<string, double>>();

        private string _actionName;

        public List<string> ActionNameList
        {
            get
            {
                // Built once from the catalogue keys and cached, in the catalogue's key
                // enumeration order.
                return _actionNameList ?? (_actionNameList = NameUserActionSyncEventDataDictionary.Select(nameUserAction => nameUserAction.Key).ToList());
            }
        }

        public List<KeyValuePair<List<string>, ParameterInfo>> OptionsParameterInfoList
        {
            get { return _optionsParameterInfoList; }
        }

        public List<KeyValuePair<string, double>> ValueList
        {
            get { return _valueList; }
        }

        private Dictionary<string, UserActionSyncEventData> NameUserActionSyncEventDataDictionary
        {
            get
            {
                if (_nameUserActionSyncEventDataDictionary != null)
                {
                    return _nameUserActionSyncEventDataDictionary;
                }
                _nameUserActionSyncEventDataDictionary = new Dictionary<string, UserActionSyncEventData>();
                var syncEventDataList = Utility.GetAllSubClassTypes<UserActionSyncEventData>().ToList();
                foreach (var syncEventDataType in syncEventDataList)
                {
                    // GetConstructor with an empty type array finds only a public parameterless
                    // constructor, so types without one are skipped.
                    var constructorInfo = syncEventDataType.GetConstructor(new System.Type[0]);
                    if (constructorInfo == null)
                    {
                        continue;
                    }
                    var syncEventData = (UserActionSyncEventData) constructorInfo.Invoke(new object[0]);
                    // Instances without a dependency tree cannot drive RefreshActionNameValue, so
                    // they stay out of the catalogue.
                    if (syncEventData.ActionDetectKeyDependency == null)
                    {
                        continue;
                    }
                    // Keyed by the short type name, so if two types in different namespaces share
                    // a name, only the later one is kept.
                    _nameUserActionSyncEventDataDictionary[syncEventDataType.Name] = syncEventData;
                }
                return _nameUserActionSyncEventDataDictionary;
            }
        }

        public string ActionName
        {
            get
            {
                if (_actionName != null)
                {
                    return _actionName;
                }
                // Defaults to the first catalogue name through the setter, which also builds the
                // value list; an empty catalogue makes this index throw.
                ActionName = ActionNameList[0];
                return _actionName;
            }
            set
            {
                // Reassigning the current name keeps the edited values instead of resetting them.
                if (_actionName == value)
                {
                    return;
                }
                _actionName = value;
                // An unknown name throws here, after _actionName has already been updated.
                var syncEventData = NameUserActionSyncEventDataDictionary[_actionName];
                // Index 0 clears every slot and rebuilds the whole chain from the tree root with
                // defaults.
                RefreshActionNameValue(syncEventData, 0);
                SafePostDataChangeEvent();
            }
        }

        public void SetKey(int index, string key)
        {
        }

        public void SetValue(int index, double value)
        {
            // Slots exist only after ActionName has been set, so this check also keeps the lookup
            // below from running with a null _actionName.
            if (index >= _valueList.Count)
            {
                return;
            }
            // Differences under 0.0001 count as no change: for example, 2.00005 replacing 2.0 is
            // ignored and no event is posted.
            if (System.Math.Abs(_valueList[index].Value - value) < 0.0001)
            {
                return;
            }
            var syncEventData = NameUserActionSyncEventDataDictionary[_actionName];
            _valueList[index] = new KeyValuePair<string, double>(_valueList[index].Key, value);
            // Keeps slots 0 through index and rebuilds everything after them; editing slot 1 keeps
            // two entries and regrows from slot 2.
            RefreshActionNameValue(syncEventData, index + 1);
            SafePostDataChangeEvent();
        }

        private void RefreshActionNameValue(UserActionSyncEventData syncEventData, int index)
        {
            // Trims both lists from the end until index entries remain, removing pairwise so the
            // lists stay aligned.
            while (_valueList.Count != index)
            {
                var rId = _valueList.Count - 1;
                _valueList.RemoveAt(rId);
                _optionsParameterInfoList.RemoveAt(rId);
            }
            var detectKeyDependency = syncEventData.ActionDetectKeyDependency;
            // Walks from the root along the kept keys; a key with no matching child leaves the
            // walk on the current node.
            for (int i = 0; i != index; ++i)
            {
                foreach (var childDependency in detectKeyDependency.ChildKeyDependencyList.Where(d => d.Key == _valueList[i].Key))
                {
                    detectKeyDependency = childDependency;
                    break;
                }
            }
            // Below the kept path, each new slot takes the first child of the current node, so
            // defaults follow the first branch.
            while (detectKeyDependency.ChildKeyDependencyList != null)
            {
                detectKeyDependency = detectKeyDependency.ChildKeyDependencyList.First();
                var parameterInfo = syncEventData.GetParameterInfo(PlayerModel.PlayerData, _valueList, index, detectKeyDependency.Key);
                // A missing parameter, or one without a default, ends the chain early and leaves
                // the deeper levels without slots.
                if (parameterInfo == null || !parameterInfo.DefaultValue.HasValue)
                {
                    break;
                }
                // Options are read before the new value is added, so they list the sibling keys
                // this slot may switch to.
                _optionsParameterInfoList.Add(new KeyValuePair<List<string>, ParameterInfo>(GetOptionStrings(syncEventData, _valueList), parameterInfo));
                _valueList.Add(new KeyValuePair<string, double>(parameterInfo.Key, parameterInfo.DefaultValue.Value));
                ++index;
            }
        }

        /// <summary>
        /// Follows valueList from the tree root by key and returns the child keys of the node it
        /// reaches; an empty list gives the root's children.
        /// </summary>
        private static List<string> GetOptionStrings(UserActionSyncEventData syncEventData, IEnumerable<KeyValuePair<string, double>> valueList)
        {
            var tempDetectKeyDependency = syncEventData.ActionDetectKeyDependency;
            foreach (var kv in valueList)
            {
                var keyValuePair = kv;
                foreach (var dependency in tempDetectKeyDependency.ChildKeyDependencyList.Where(dependency => dependency.Key == keyValuePair.Key))
                {
                    tempDetectKeyDependency = dependency;
                    break;
                }
            }
            return tempDetectKeyDependency.ChildKeyDependencyList.Select(dependency => dependency.Key).ToList();
        }
    }
}
