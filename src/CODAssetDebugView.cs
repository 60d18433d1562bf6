/*
 * Debug panel that binds UI controls to the remote-asset, branch-name and bundle settings.
 * OnEnable subscribes each control and then loads the current value into it, and OnDisable removes
 * the same handlers, so toggling the panel does not stack duplicate listeners.
 */
using Assets.CustomAssets.Scripts.Foundation.AssetBundles;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Splitbundle 调试面板
/// </summary>
public class CODAssetDebugView : MonoBehaviour
{
    [SerializeField]
    protected Toggle GDSRemoteToggle;

    [SerializeField]
    protected InputField GDSBranchNameInputField;

    [SerializeField]
    protected InputField AssetBundleBranchNameInputField;

    [SerializeField]
    protected Button RemoveLocalBundleBtn;

    [SerializeField]
    protected Toggle EditorUseBundlesToggle;

    protected void OnEnable()
    {
        GDSRemoteToggle.onValueChanged.AddListener(OnGDSRemoteChanged);
        // Listeners are added before the values are set, so a value that differs from the
        // control's current one fires the handler, which writes the same value straight back.
        GDSRemoteToggle.isOn = COD.AssetBundles.CODGameConfig.UseRemoteAssets;

        GDSBranchNameInputField.onValueChanged.AddListener(OnGDSBranchNameChanged);
        GDSBranchNameInputField.text = CurrentBranchName.GdsBranchName;

        AssetBundleBranchNameInputField.onValueChanged.AddListener(OnAssetbundleBranchNameChanged);
        AssetBundleBranchNameInputField.text = CurrentBranchName.AssetBundleBranchName;
        RemoveLocalBundleBtn.onClick.AddListener(OnRemoveLocalBundle);

        EditorUseBundlesToggle.onValueChanged.AddListener(OnEditorUseBundlesChanged);
        EditorUseBundlesToggle.isOn = COD.AssetBundles.CODGameConfig.editorUseBundles;

        // The editor bundle toggle is wired up but hidden, so its setting can't be changed from
        // this panel while it stays inactive.
        EditorUseBundlesToggle.gameObject.SetActive(false);
    }

    protected void OnDisable()
    {
        GDSRemoteToggle.onValueChanged.RemoveListener(OnGDSRemoteChanged);
        GDSBranchNameInputField.onValueChanged.RemoveListener(OnGDSBranchNameChanged);
        AssetBundleBranchNameInputField.onValueChanged.RemoveListener(OnAssetbundleBranchNameChanged);
        RemoveLocalBundleBtn.onClick.RemoveListener(OnRemoveLocalBundle);
        // Each removal must match the handler added in OnEnable, since UnityEvent would otherwise
        // call a repeated handler once per registration.
        EditorUseBundlesToggle.onValueChanged.RemoveListener(OnEditorUseBundlesChanged);
    }

    private void OnGDSRemoteChanged(bool isCheck)
    {
        COD.AssetBundles.CODGameConfig.UseRemoteAssets = isCheck;
    }

    private void OnGDSBranchNameChanged(string content)
    {
        CurrentBranchName.SetGdsBranchName(content);
    }

    private void OnAssetbundleBranchNameChanged(string content)
    {
        CurrentBranchName.SetAssetBundleBranchName(content);
    }

    private void OnRemoveLocalBundle()
    {
        COD.AssetBundles.CODBundleManager.RemoveLocalBundles();
    }

    private void OnEditorUseBundlesChanged(bool isCheck)
    {
        COD.AssetBundles.CODGameConfig.editorUseBundles = isCheck;
    }
}
