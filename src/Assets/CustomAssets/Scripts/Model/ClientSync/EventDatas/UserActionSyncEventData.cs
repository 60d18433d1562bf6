/*
 * Base class for events that stand for player actions. It adds hooks for generating actions, each
 * returning null by default, plus a cache of KeyDependency objects. The dictionary is static and
 * keyed by runtime type, so every instance of a subclass shares one entry.
 * ActionDetectKeyDependency fills that entry on first read from the KeyDependency property and
 * returns null when a subclass supplies none.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Google.Protobuf;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
	public abstract class UserActionSyncEventData : SyncEventData {
		public static Dictionary<System.Type, KeyDependency> KeyDependencyDictionary = new Dictionary<System.Type, KeyDependency>();

		public virtual KeyDependency ActionDetectKeyDependency {
			get {
				UpdateKeyDependency();
                System.Type thisType = GetType();
                return KeyDependencyDictionary.ContainsKey(thisType)
                    ? KeyDependencyDictionary[thisType]
                    : null;
			}
		}

		protected virtual KeyDependency KeyDependency {
			get {
				return null;
			}
		}

		public virtual ParameterInfo GetParameterInfo(PlayerData playerData, List<KeyValuePair<string, double>> determinedParameters,
			int index, string key) {
			return null;
		}

		public virtual List<CmdWrapper> GetAllUsableList(PlayerData playerData) {
			return null;
		}

		public virtual CmdWrapper GetUserAction(PlayerData playerData){
			return null;
		}

		protected virtual void UpdateKeyDependency() {
			System.Type thisType = GetType();
			if (KeyDependencyDictionary.ContainsKey(thisType))
				return;
			// A null dependency is never stored, so the property is read again on each access
			// until it returns a value.
			if (KeyDependency == null)
				return;
			
			KeyDependencyDictionary.Add(thisType, KeyDependency);
		}
	}
}
