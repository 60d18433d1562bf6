/*
 * Drives the view side of a battle. InitHeroViews builds the hero views and gives the turn handler
 * its root. StartBattle hands the shared hero dictionary to the move and turn handlers and starts
 * the opening walk, while OnInitDone marks model loading as finished.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using PVE.MODEL;
using System.Collections.Generic;
using UnityEngine;

namespace PVE.VIEW
{
    public class PVEViewLogic
    {
        private bool _isInit;

        private readonly PVEViewInit _init = new PVEViewInit();
        private readonly PVEViewMove _move = new PVEViewMove();
        private readonly PVEViewTurn _turn = new PVEViewTurn();

        public void InitHeroViews(List<PVEHeroModel> herologicList, Transform root)
        {
            _init.InitHeroViews(herologicList, root, OnInitDone);
            _turn.SetRoot(root);
        }

        public void StartBattle()
        {
            EDebug.Log("开始PVE战斗", false);
            _move.Init(_init.HeroViewDic);
            _turn.Init(_init.HeroViewDic);
            // Starting before loading has finished only logs an error; the battle still starts.
            if (!_isInit)
            {
                EDebug.LogError("PVE 模型没有初始化完成", false);
            }
            _move.SimulateMove(null);
        }

        private void OnInitDone()
        {
            _isInit = true;
        }
    }
}
