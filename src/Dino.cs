using UnityEngine;

public class Dino : MonoBehaviour
{
    public GameObject Board;
    Animator anim;
    bool exit;

    void Start()
    {
        anim = GetComponent<Animator>();
    }

    /// <summary>
    /// Ani values: 0 idle, 1 left leg, 2 right leg, 3 tail; touches count only while the exit board is not open.
    /// </summary>
    public bool Touching()
    {
        return !exit;
    }

    public void ExitOn()
    {
        NGUITools.SetActive(Board, true);
        exit = true;
    }

    public void ExitOff()
    {
        exit = false;
    }

    public void Idle()
    {
        anim.SetInteger("Ani", 0);
    }

    public void LegLeft()
    {
        anim.SetInteger("Ani", 1);
    }

    public void LegRight()
    {
        anim.SetInteger("Ani", 2);
    }

    public void Tailing()
    {
        anim.SetInteger("Ani", 3);
    }
}
