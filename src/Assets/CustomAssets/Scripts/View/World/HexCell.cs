/*
 * Builds a tinted mesh for one hex cell at start, lets a caller reveal the cell after a delay, and
 * recolors it on request.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class HexCell : MonoBehaviour
    {
        public Material Mat;
        private MeshRenderer _objRenderer;
        private Color _color = Color.white;
        
        public void Start()
        {
            var go = Assets.CustomAssets.Scripts.Foundation.Utils.MeshUtil.CreateMul(6, 1.0f);
            go.transform.SetParent(transform, false);
            var meshNderer = go.GetComponent<MeshRenderer>();
            meshNderer.sharedMaterial = Mat;
            // Reading .material gives this renderer its own material instance, so tinting one cell
            // leaves the other cells sharing Mat unchanged.
            meshNderer.material.SetColor("_TintColor", _color);
            Vector3 pos = go.transform.localPosition;
            // Lifts the mesh slightly above the cell's origin.
            pos.y = 0.05f;
            go.transform.localPosition = pos;
            _objRenderer = meshNderer;
        }

        /// <summary>
        /// Must be run through another component's StartCoroutine, because deactivating this object
        /// would stop a coroutine it owns before it reactivates.
        /// </summary>
        public IEnumerator Show(float delay = 0f)
        {
            gameObject.SetActive(false);
            yield return new WaitForSeconds(delay);
            gameObject.SetActive(true);
        }

        public void SetColor(Color c)
        {
            // A color set before Start is stored here and applied when Start builds the mesh.
            _color = c;
            if (_objRenderer != null)
            {
                _objRenderer.material.SetColor("_TintColor", _color);
            }
        }
    }
}
