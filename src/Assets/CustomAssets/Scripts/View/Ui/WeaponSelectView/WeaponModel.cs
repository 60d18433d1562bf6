/*
 * Keeps UI buttons pinned over points on a 3D weapon model and tracks which one is selected. Each
 * world-space Transform in the map has one button. Update projects that transform through the
 * camera and places its button relative to the UI parent. SetCamera and SetUiParent supply the
 * camera and the parent's cached half size. SetSelectIndex switches button states by their Index,
 * and destroying the model also destroys every mapped button.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.Ui.Weapon;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    /// <summary>
    /// 枪模 - 选择界面
    /// </summary>
    public class WeaponModel : MonoBehaviour
    {
        /// <summary>
        /// 红点
        /// </summary>
        [SerializeField] protected WeaponModelMark[] Marks;
        /// <summary>
        /// 点击
        /// </summary>
        [SerializeField] protected WeaponModelMarkBtn Btns;

        private WeaponInfo _wi;
        private Camera _cam;
        private RectTransform _par;
        private Vector3 _halfParentSize;
        private bool _showUi;
        private int _currentSelectIndex;
        /// <summary>
        /// Maps each anchor Transform on the model to the button that follows it on screen.
        /// </summary>
        private readonly Dictionary<Transform, WeaponModelMarkBtn> _btndic = new Dictionary<Transform, WeaponModelMarkBtn>();

        #region Unity

        private void OnDestroy()
        {
            foreach (var kvp in _btndic)
            {
                // Each button GameObject is destroyed along with the model, then the map is
                // emptied.
                Destroy(kvp.Value.gameObject);
            }

            _btndic.Clear();
        }

        #endregion

        #region Function

        public void AddMark(bool showui = true)
        {
            var marksByIndex = new Dictionary<int, List<WeaponModelMark>>();

            foreach (var mark in Marks)
            {
                if (marksByIndex.ContainsKey(mark.Index))
                {
                    marksByIndex[mark.Index].Add(mark);
                }
                else
                {
                    var t = new List<WeaponModelMark>();
                    t.Add(mark);
                    marksByIndex.Add(mark.Index, t);
                }
            }

            // Calls Update directly so button positions refresh now rather than on the next frame.
            Update();
        }

        public void SetData(WeaponInfo wi)
        {
            _wi = wi;
        }

        public WeaponInfo GetData()
        {
            return _wi;
        }

        public void SetCamera(Camera cam)
        {
            _cam = cam;
        }

        public void SetUiParent(RectTransform rt)
        {
            _par = rt;
            // The half size is cached once; if the parent rect later changes size, call this again
            // or the buttons will be misplaced.
            _halfParentSize = new Vector3(rt.rect.width, rt.rect.height) * 0.5f;
        }

        /// <summary>
        /// One pass over every button deselects the old index and selects the new one, in
        /// whichever order they come.
        /// </summary>
        public void SetSelectIndex(int index)
        {
            // _currentSelectIndex starts at 0, so the first call also deselects any button whose
            // Index is 0. Passing the current index deselects and then reselects it, so that
            // button ends selected.
            foreach (var kvp in _btndic)
            {
                if (kvp.Value.Index == _currentSelectIndex)
                {
                    kvp.Value.SetSelect(false);
                }

                if (kvp.Value.Index == index)
                {
                    kvp.Value.SetSelect(true);
                }
            }

            _currentSelectIndex = index;
        }

        #endregion


        private void Update()
        {
            if (_showUi)
            {
                foreach (var kvp in _btndic)
                {
                    // Needs SetCamera and SetUiParent before _showUi is set, or _cam and _halfParentSize
                    // are unset.
                    var v3 = _cam.WorldToScreenPoint(kvp.Key.position);
                    // Screen coordinates start at the bottom-left while the parent's local ones
                    // start at its center, so half the parent size is subtracted. With a 1920×1080
                    // parent, a point at screen (960, 540) lands at (0, 0). This lines up only
                    // when the parent size equals the screen size in pixels, and the distance from
                    // the camera carries into local z.
                    kvp.Value.transform.localPosition = v3 - _halfParentSize;
                }
            }
        }
    }
}
