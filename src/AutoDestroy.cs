/*
 * Destroys its own GameObject delayTime seconds after Awake through a delayed Invoke.
 */
using UnityEngine;

public class AutoDestroy : MonoBehaviour
{
    public float delayTime;

    private void Awake()
    {
        Invoke("DestroySelf",delayTime);
    }

    private void DestroySelf()
    {
        Destroy(gameObject);
    }
}
