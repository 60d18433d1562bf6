/*
 * Serializable pair of a numeric id and a sprite, set in the inspector.
 */
using System;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView
{
    /// <summary>
    /// 悬赏任务英雄品质图片
    /// </summary>
    [Serializable]
    public class CommisionRareImg
    {
        public int Id;
        public Sprite Spr;
    }
}
