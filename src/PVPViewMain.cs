/*
 * Scene entry component: Start creates and initialises the battle logic, opens the PVP HUD and
 * closes the battle report window. Each frame's delta is forwarded to the logic, and its turn data
 * is released when the component is destroyed.
 */
using Assets.CustomAssets.Scripts.View;
using UiManager = Assets.CustomAssets.Scripts.View.UiManager;
using PVP;
using UnityEngine;

public class PVPViewMain : MonoBehaviour
{
    public Transform unitRoot;

    private PVPBattleLogic _battleLogic;

    private void Start()
    {
        _battleLogic = new PVPBattleLogic();
        _battleLogic.Init(unitRoot);

        UiManager.CODWindowManager.Instance.Open(UiManager.UiViewEnum.PvpHudView);

        UiManager.CODWindowManager.Instance.CloseWindow(UiManager.UiViewEnum.BattleReportView);
    }

    private void Update()
    {
        _battleLogic.OnUpdate(Time.deltaTime);
    }

    private void OnDestroy()
    {
        _battleLogic.Destroy();
    }
}
