using System;
using System.Collections.Generic;

/// <summary>
/// Hands each dispatched EvevtCode, with its object, to the listeners added for it.
/// </summary>
public class SDKEventDisPatcer
{
    private readonly Dictionary<ushort, Action<object>> listeners = new();

    public void AddEventListener(ushort code, Action<object> listener)
    {
        listeners[code] = listeners.GetValueOrDefault(code) + listener;
    }

    public void Dispatch(ushort code, object obj)
    {
        listeners.GetValueOrDefault(code)?.Invoke(obj);
    }
}
