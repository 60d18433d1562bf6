/*
 * Animates one troop object configured in the Inspector through a Lines entry. LetGo places a copy
 * under this transform at the start or arrival point and plays Move or Attack on all its
 * Animators. For Move, Update then moves it each frame towards ArrivePosition; on arrival it is
 * destroyed and CommonViewUtil.PlayPvpDemo runs. Lines.Type records progress: 1 while running, 2
 * for a bad setup, 3 after arrival.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View;
using frame8.Logic.Misc.Other.Extensions;
using UnityEngine;

namespace CustomAssets.Scripts.View.World.worldanimation
{
    /// <summary>攻击等待的行动线</summary>
    public class SingleLine : MonoBehaviour
    {
        [SerializeField]
        protected Lines LineSetting;

        /// <summary>
        /// Set only when InitLine completes; Update does nothing until then.
        /// </summary>
        private bool _isInit;
        public void LetGo()
        {
           InitLine(LineSetting);
        }

        private void InitLine(Lines li)
        {
            // At least a prefab and one of the two points are needed; Type 2 marks the failed
            // setup.
            if (li.Obj == null || (li.SendPosition == null && li.ArrivePosition == null))
            {
                li.Type = 2;
                Debug.LogError("单独控制的 行军线有问题 请重新配置prefab");
                return;
            }
            var att = Utility.AddChildGameObjectAsLastSibling(li.Obj, transform);
            li.AttObj = att;
            if (li.SendPosition == null)
            {
                // With only an arrival point, the object is placed there and is not turned.
                att.transform.position = li.ArrivePosition.position;
            }
            else
            {
                att.transform.position = li.SendPosition.position;
                att.transform.LookAt(li.ArrivePosition);
            }
            li.Type = 1;
            Animator[] pArr = att.GetComponentsInChildren<Animator>();

            if (li.Anityp == AniType.Move)
            {
                for (var j = 0; j < pArr.Length; j++)
                {
                    pArr[j].Play("Move");
                }
            }
            else
            {
                for (var j = 0; j < pArr.Length; j++)
                {
                    pArr[j].Play("Attack");
                }
                // An Attack without an arrival point returns before _isInit is set, so Update
                // never runs MoveLine for it.
                if (li.ArrivePosition == null)
                {
                    return;
                }
                var childTransforms = att.transform.GetChildren();
                for (int j = 0; j < childTransforms.Length; j++)
                {
                    // Each child is turned to face the target separately, so the whole group faces
                    // the arrival point.
                    childTransforms[j].LookAt(li.ArrivePosition);
                }
            }
            _isInit = true;
        }

        private void Update()
        {
            if(!_isInit)
                return;
            MoveLine(LineSetting);
        }

        private void MoveLine(Lines li)
        {
            // Only a running Move with both points set is moved; Attack troops stay where InitLine
            // put them.
            if (li.Type != 1 || li.SendPosition == null || li.ArrivePosition == null || li.Anityp == AniType.Attack)
            {
                return;
            }
            // Speed is in units per second: Speed 2 at a 0.016 s frame moves 0.032 units.
            li.AttObj.transform.position = Vector3.MoveTowards(li.AttObj.transform.position, li.ArrivePosition.position, Time.deltaTime * li.Speed); // 求两个向量之间的插值
            if (Vector3.Distance(li.AttObj.transform.position, li.ArrivePosition.position) < 0.1f)
            {
                // Type 3 makes the check above return early from now on, so the destroyed AttObj
                // is not touched again.
                li.Type = 3;
                GameObject.Destroy(li.AttObj);
                DoEnd();
            }
        }

        private void DoEnd()
        {
            CommonViewUtil.PlayPvpDemo();
        }
    }

    /// <summary>
    /// Inspector settings for one troop line, plus runtime state that InitLine and MoveLine write.
    /// </summary>
    [System.Serializable]
    public class Lines
    {
        [SerializeField, Header("部队的prefab")]
        public GameObject Obj;
        [SerializeField, Header("类型")]
        public AniType Anityp;
        [SerializeField, Header("出发点，攻击必须填这个")]
        public Transform SendPosition;
        [SerializeField, Header("到达点")]
        public Transform ArrivePosition;
        [SerializeField, Header("移动速度")]
        public float Speed;
        [HideInInspector]
        public GameObject AttObj;
        [HideInInspector]
        public GameObject TankAtt;
        [HideInInspector]
        public GameObject PeopleAtt1;
        [HideInInspector]
        public GameObject PeopleAtt2;
        [HideInInspector]
        public GameObject PeopleAtt3;
        /// <summary>
        /// Stays 0 until LetGo runs; InitLine and MoveLine then set it to 1, 2 or 3.
        /// </summary>
        [HideInInspector]
        public int Type;
    }
}
