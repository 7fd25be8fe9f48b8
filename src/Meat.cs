/*
 * Switches this object's Animator through the integer parameter Ani, setting 1 from Eating and 0
 * from Idle.
 */
using UnityEngine;

public class Meat : MonoBehaviour
{
    Animator anim;

    void Start()
    {
        anim = GetComponent<Animator>();
    }

    void Update()
    {
    }

    public void Eating()
    {
        anim.SetInteger("Ani", 1);
    }

    public void Idle()
    {
        anim.SetInteger("Ani", 0);
    }
}
