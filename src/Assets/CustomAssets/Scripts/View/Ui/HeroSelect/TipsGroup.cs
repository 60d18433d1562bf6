/*
 * Shows a batch of level-up tips one after another and removes itself when they have all ended.
 * SetDatas clones one HeroExpLevelUpText per entry, then reveals them one every 0.1 s. Each
 * TipsEndAct raised while the group is enabled adds to a count, and once that count reaches the
 * number of tips the whole group is destroyed.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    /// <summary>
    /// Display data for one tip: an icon, a label, and the old and new values as text.
    /// </summary>
    public class LevelUpTipsData
    {
        public string IconName;
        public string TypeName;
        public string OldNum;
        public string NewNum;

    }
    
    public class TipsGroup : MonoBehaviour
    {
        [SerializeField] protected RectTransform Trans;
        [SerializeField] protected HeroExpLevelUpText Exp;

        private int _currentshowcount;

        private int _currentEndCount;

        private readonly List<HeroExpLevelUpText> _list=new List<HeroExpLevelUpText>();

        private void OnEnable()
        {
            HeroExpLevelUpText.TipsEndAct += TipsEndAct;
        }

        private void OnDisable()
        {
            HeroExpLevelUpText.TipsEndAct -= TipsEndAct;
        }

        private void TipsEndAct()
        {
            _currentEndCount++;
            if (_currentEndCount>=_list.Count)
            {
                Destroy(gameObject);
            }
        }

        public void SetDatas(List<LevelUpTipsData> list)
        {
            foreach (var item in list)
            {
                var t = Exp.AddChildAsLastSibling(Trans);
                t.SetData(item);
                _list.Add(t);
            }
            _currentshowcount = 0;
            _currentEndCount = 0;
            // ShowAni starts at once and repeats by name; three tips appear at 0, 0.1 and 0.2 s,
            // after which it cancels itself.
            InvokeRepeating("ShowAni", 0, 0.1f);
        }

        private void ShowAni()
        {
            if (_currentshowcount > _list.Count - 1)
            {
                return;
            }
            _list[_currentshowcount].Show();
            _currentshowcount++;
            if (_currentshowcount>=_list.Count)
            {
                CancelInvoke("ShowAni");
            }
        }
    }
}
