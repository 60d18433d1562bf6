/*
 * Builds one PVEHeroView per hero model under a shared PVERoot object, places each one at the slot
 * Transform registered in PVEViewData, and starts loading its models. Each finished load calls
 * heroViewModelLoaded, and once that count reaches the number of heroes the stored callback runs.
 * Views are kept by hero Id in HeroViewDic, which the move and turn handlers share.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using PVE.MODEL;
using UnityEngine;

namespace PVE.VIEW
{
    public class PVEViewInit
    {
        private Action _initCallBack;

        private int _heroReadyCount;

        private int _heroCount;

        private GameObject _pveRoot;

        private readonly Dictionary<long, PVEHeroView> _heroViewDic = new Dictionary<long, PVEHeroView>();

        public Dictionary<long, PVEHeroView> HeroViewDic
        {
            get { return _heroViewDic; }
        }

        public void InitHeroViews(List<PVEHeroModel> herologicList, Transform root, Action initCallBack)
        {
            // The root is created on the first call only and reused afterwards.
            if (null == _pveRoot)
            {
                _pveRoot = new GameObject();
                _pveRoot.transform.SetParent(root);
                _pveRoot.transform.position = Vector3.zero;
                _pveRoot.transform.rotation = Quaternion.Euler(0, 0, 0);
                _pveRoot.transform.localScale = Vector3.one;
                _pveRoot.name = "PVERoot";
            }
            _initCallBack = initCallBack;
            _heroCount = herologicList.Count;
            // Views from an earlier call are dropped from the dictionary, though their GameObjects
            // stay under the root.
            _heroViewDic.Clear();
            foreach (var model in herologicList)
            {
                var heroView = CreateHeroView(model, _pveRoot.transform);
            }
        }

        private PVEHeroView CreateHeroView(PVEHeroModel heroModel, Transform root)
        {
            var heroPosTrans = PVEViewData.GetTrans(heroModel.Entity.PositionIndex, heroModel.Entity.BattleSide);
            // A missing slot is logged, but the hero is still built. It then stays at the world
            // origin, since SetParent keeps the world position.
            if (!heroPosTrans)
            {
                BattleLogicHelper.LogError(string.Format("{0},{1} 位置找不到对应的来自布阵系统的显示数据, 客户端和服务器EnemySet GDS数据不一致,或者EnemySet位置配置越界导致的，请查看EnemySet表配置 ", heroModel.Entity.BattleSide.ToString(), heroModel.Entity.PositionIndex));
            }
            var heroObj = new GameObject();
            var heroView = heroObj.AddComponent<PVEHeroView>();
            heroView.transform.SetParent(root);
            if (heroPosTrans)
            {
                heroView.transform.position = heroPosTrans.position;
            }
            heroView.transform.localScale = Vector3.one;
            heroView.name = "Hero__" + heroModel.Entity.BattleSide + "__" + heroModel.Entity.PveHeroInfo.Id + "__" +
                            heroModel.Entity.PositionIndex;
            heroView.Init(heroModel);
            var isRed = (heroModel.Entity.BattleSide == BattleSide.Red);
            heroView.CreateAllPlayerView(-1, isRed, heroViewModelLoaded);
            // Heroes that share an Id overwrite each other here.
            _heroViewDic[heroModel.Entity.PveHeroInfo.Id] = heroView;
            return heroView;
        }

        private void heroViewModelLoaded()
        {
            _heroReadyCount++;
            // With an empty hero list no loads start, so the callback is not called from here.
            if (_heroReadyCount >= _heroCount)
            {
                if (null != _initCallBack)
                {
                    _initCallBack();
                }
            }
        }
    }
}
