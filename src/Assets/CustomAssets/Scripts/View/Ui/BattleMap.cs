/*
 * Holds inspector references for a battle map image, its fog material and the fog mask position;
 * it has no behaviour of its own.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class BattleMap : MonoBehaviour
    {
        [SerializeField] protected RawImage MapImg;

        /// <summary>
        /// 迷雾材质
        /// </summary>
        [SerializeField] protected Material MapOrigon;

        /// <summary>
        /// 迷雾遮罩位置
        /// </summary>
        [SerializeField] protected Transform TargetMark;
    }
}
