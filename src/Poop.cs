/*
 * Sets the integer parameter Ani on this object's Animator, 1 from Pooping and 0 from Idle.
 */
using UnityEngine;

public class Poop : MonoBehaviour
{
    Animator anim;

    void Start()
    {
        anim = GetComponent<Animator>();
    }

    void Update()
    {
    }

    public void Pooping()
    {
        anim.SetInteger("Ani", 1);
    }

    public void Idle()
    {
        anim.SetInteger("Ani", 0);
    }
}
