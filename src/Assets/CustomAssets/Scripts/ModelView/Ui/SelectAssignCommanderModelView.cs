/*
 * Tracks heroes chosen for assignment, keyed by KeyId. UpdateHero adds or removes one hero, and
 * ClearHero empties the map; both post a change event.
 */
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
	public class SelectAssignCommanderModelView : Foundation.ModelView.WindowModelViewBase
	{
		public Dictionary<long, ProtoHero> AssginHeroMap = new Dictionary<long, ProtoHero> ();

		public void UpdateHero(ProtoHero hero,bool addFlag)
		{
			if (hero == null) {
				return;
			}
			if (addFlag) {
				// The indexer replaces an entry with the same KeyId instead of throwing.
				AssginHeroMap [hero.KeyId]=hero;
			} else {
				AssginHeroMap.Remove (hero.KeyId);
			}

			SafePostDataChangeEvent ();
		}

		public void ClearHero()
		{
			AssginHeroMap.Clear ();
			SafePostDataChangeEvent ();
		}

	}
}
