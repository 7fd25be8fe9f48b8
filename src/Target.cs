using UnityEngine;

public class Target : MonoBehaviour
{
    Vector3 start;

    public void ClickStart()
    {
        start = Input.mousePosition;
    }

    /// <summary>
    /// True when the pointer is more than 10 pixels from where ClickStart saw it.
    /// </summary>
    public bool Draged()
    {
        return Vector3.Distance(start, Input.mousePosition) > 10;
    }
}
