/*
 * Drives this object's Animator through its integer parameter Ani, setting 1 from Farting, 2 from
 * Fartend and 0 from Idle.
 */
using UnityEngine;

public class Panel : MonoBehaviour
{
    Animator anim;

    void Start ()
    {
        anim = GetComponent<Animator>();
    }

    void Update() {}

    public void Farting()
    {
        anim.SetInteger("Ani", 1);
    }

    public void Fartend()
    {
        anim.SetInteger("Ani", 2);
    }

    public void Idle()
    {
        anim.SetInteger("Ani", 0);
    }
}
