/*
 * Selects animation states through the Animator's integer parameter Wand, setting 1 from Wander, 2
 * from Runing, 3 from Pooping and 0 from WandOff.
 */
using UnityEngine;

public class Root : MonoBehaviour
{
    Animator anim;
    GameObject Carno;

    void Start()
    {
        anim = GetComponent<Animator>();
        Carno = GameObject.Find("Dinosaur");
    }

    void Update()
    {
    }

    public void Wander()
    {
        anim.SetInteger("Wand", 1);
    }

    public void Runing()
    {
        anim.SetInteger("Wand", 2);
    }

    public void Pooping()
    {
        anim.SetInteger("Wand", 3);
    }

    public void WandOff()
    {
        // Puts the Dinosaur object's Dino component into Idle before Wand is cleared to 0.
        Carno.GetComponent<Dino>().Idle();
        anim.SetInteger("Wand", 0);
    }
}
