/*
 * Shows one of two new-item markers on a toggle according to its on state, and refreshes them
 * whenever the toggle changes.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView {
	public class ItemToggle : MonoBehaviour {
		[SerializeField]
		protected Toggle Tog;
		[SerializeField]
		protected GameObject NewMark1;
		[SerializeField]
		protected GameObject NewMark2;

		private bool _new;
		
		// Use this for initialization
		protected void Start () {
		
			Tog.onValueChanged.AddListener (OnTogValueChange);
		}

		private void OnTogValueChange (bool arg0) {
			SetNew (_new);
		}

		public void SetNew(bool value)
		{
			_new = value;
			// While flagged new, exactly one marker is visible: the first when the toggle is off,
			// the second when it is on.
			if (_new) {
				NewMark1.SetActive(!Tog.isOn);
				NewMark2.SetActive(Tog.isOn);
			}
			else {
				NewMark1.SetActive(false);
				NewMark2.SetActive(false);
			}
		}
	}
}
