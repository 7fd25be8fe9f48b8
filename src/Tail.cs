/*
 * Forwards a mouse click on this object to the Dinosaur object's Dino component as Tailing, only
 * when Target's Draged is false and Dino's Touching is true on release.
 */
using UnityEngine;

public class Tail : MonoBehaviour
{
    GameObject GO_Dino;
    GameObject Target;

    void Start ()
    {
        GO_Dino = GameObject.Find("Dinosaur");
        Target = GameObject.Find("Target");
    }

    void Update() {}

    void OnMouseDown()
    {
        Target.GetComponent<Target>().ClickStart();
    }

    void OnMouseUp()
    {
        if (!Target.GetComponent<Target>().Draged() && GO_Dino.GetComponent<Dino>().Touching())
        {
            GO_Dino.GetComponent<Dino>().Tailing();
        }
    }
}
