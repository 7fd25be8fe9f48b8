// Plain stand-in for the NGUI plug-in, which can't be had here: only the member the scripts call.
using UnityEngine;

public static class NGUITools
{
    public static void SetActive(GameObject go, bool state) => go.SetActive(state);
}
