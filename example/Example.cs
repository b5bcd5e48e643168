/*
 * Simulates a game run on Android: adds SDKUI objects, steps 62 one-second frames, sends pay,
 * video and splash events through the shared dispatcher, then presses Escape.
 */
using UnityEngine;

// Plays the engine's part; the activity stand-in prints each call.
Application.platform = RuntimePlatform.Android;
new GameObject("Main").AddComponent<SDKUI>();
for (int second = 1; second <= 62; second++)
{
    MonoBehaviour.Frame(1f);
}
new GameObject("ShareImg").AddComponent<SDKUI>();
// Singleton keeps one dispatcher per type, so these dispatches reach the listeners added to that
// same instance.
SDKEventDisPatcer dispatcher = Singleton<SDKEventDisPatcer>.Instance;
dispatcher.Dispatch(EvevtCode.Pay, "coins100");
dispatcher.Dispatch(EvevtCode.Video, null);
dispatcher.Dispatch(EvevtCode.Splash, null);
MonoBehaviour.Frame(1f, KeyCode.Escape);
