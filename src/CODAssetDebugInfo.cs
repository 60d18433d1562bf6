/*
 * Debug readout for split bundles whose Start hides its own GameObject, so it shows only if
 * something re-enables it later.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Splitbundle 调试数据
/// </summary>
public class CODAssetDebugInfo : MonoBehaviour
{
    //<summary>
    //真机调试时显示数据的UI,如果不显示则可以关闭GameObject
    //</summary>
    public Text infoText;
    private float nowTime;
    private float IntetnalTime = 2f;

    void Start()
    {
        gameObject.SetActive(false);
    }
    void Update()
    {

    }
}
