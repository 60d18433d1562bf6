/*
 * Plays a set of configured animated lines each frame. A line whose Type is 0 is instantiated
 * under this object and given a Move or Attack animation, and its Type becomes 1. Active move
 * lines travel from their send point to their arrive point and are destroyed on arrival. Type 2
 * marks lines skipped for missing data, and Type 3 marks lines that have arrived.
 */
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;
using frame8.Logic.Misc.Other.Extensions;

namespace CustomAssets.Scripts.View.World.worldanimation
{
    //基类，这个组合动画封装对象 创建、移动、播放动画。不做时间算法。
    public class SoldierLines : MonoBehaviour
    {
        protected const string _attackShootsPre = "Wmp_Pt_Gun_Shoots";

        [SerializeField, Header("线条，填入数字")]
        protected Lines[] MoveLines;


        void Update()
        {
            // Lines whose Type is 2 or 3 are left alone.
            for (int i = 0; i < MoveLines.Length; i++)
            {
                if (MoveLines[i].Type == 0)
                {
                    InitLine(MoveLines[i]);
                }
                else if (MoveLines[i].Type == 1)
                {
                    MoveLine(MoveLines[i]);
                }
            }
        }

        private void InitLine(Lines li)
        {
            // A line needs a prefab and at least one end point; otherwise it is marked 2 and never
            // looked at again.
            if (li.Obj == null || (li.SendPosition == null && li.ArrivePosition == null))
            {
                li.Type = 2;
                return;
            }
            GameObject go = Utility.AddChildGameObjectAsLastSibling(li.Obj, transform);
            li.AttObj = go;
            // Without a send point the object appears at the arrive point; with one it starts at
            // the send point, facing the arrive point.
            if (li.SendPosition == null)
            {
                go.transform.position = li.ArrivePosition.position;
            }
            else
            {
                go.transform.position = li.SendPosition.position;
                go.transform.LookAt(li.ArrivePosition);
            }
            li.Type = 1;
            Animator[] aniss = go.GetComponentsInChildren<Animator>();
            // Attack lines are not moved later; their children are turned toward the arrive point,
            // if there is one, so their effects aim at it.
            if (li.Anityp == AniType.Move)
            {
                for (int j = 0; j < aniss.Length; j++)
                {
                    aniss[j].Play("Move");
                }
            }
            else
            {
                for (int j = 0; j < aniss.Length; j++)
                {
                    aniss[j].Play("Attack");
                }
                //粒子
                if (li.ArrivePosition == null)
                {
                    return;
                }
                Transform[] parObjs = go.transform.GetChildren();
                for (int j = 0; j < parObjs.Length; j++)
                {
                    parObjs[j].LookAt(li.ArrivePosition);
                }
            }
        }

        private void MoveLine(Lines li)
        {
            // Only move lines that have both end points travel; attack lines keep Type 1 and their
            // object stays in place.
            if (li.Type != 1 || li.SendPosition == null || li.ArrivePosition == null || li.Anityp == AniType.Attack)
            {
                return;
            }
            // Speed is in units per second because it is scaled by the frame time.
            li.AttObj.transform.position = Vector3.MoveTowards(li.AttObj.transform.position, li.ArrivePosition.position, Time.deltaTime * li.Speed);
            // Within 0.1 units counts as arrival; the line is marked 3 and its object destroyed.
            if (Vector3.Distance(li.AttObj.transform.position, li.ArrivePosition.position) < 0.1F)
            {
                li.Type = 3;
                Destroy(li.AttObj);
            }
        }
    }

}
