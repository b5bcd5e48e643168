using UnityEngine;

/// <summary>
/// MonoBehaviour base that keeps the awoken component as its type's one instance.
/// </summary>
public class UnitySingleton<T> : MonoBehaviour where T : UnitySingleton<T>
{
    public static T Instance;

    protected virtual void Awake()
    {
        Instance = (T)this;
    }
}
