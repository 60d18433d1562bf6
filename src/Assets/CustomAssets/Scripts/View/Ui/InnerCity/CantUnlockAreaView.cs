/*
 * Destroys the assigned DestroyGameObject three seconds after this component is enabled, using a
 * coroutine started from OnEnable.
 */
using UnityEngine;
using System.Collections;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
public class CantUnlockAreaView : MonoBehaviour {

    [SerializeField]
    protected GameObject DestroyGameObject;

	public void OnEnable()
    {
        StartCoroutine(DisappearCor());
    }

    public IEnumerator DisappearCor()
    {
        yield return new WaitForSeconds(3);
        StopCoroutine(DisappearCor());
        GameObject.Destroy(DestroyGameObject);
    }
}
}
