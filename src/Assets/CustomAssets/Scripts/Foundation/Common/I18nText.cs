/*
 * At Start, replaces each listed Text's content once with LangUtil.GetString of its authored text,
 * which serves as the lookup key.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public class I18nText : MonoBehaviour
	{
		public Text[] StaticTexts;
		
		private void Start()
		{
			for ( int i = 0; i < this.StaticTexts.Length; i++ )
			{
				Text item = this.StaticTexts[i];
				item.text = LangUtil.GetString( item.text );
			}
		}
	}
}
