using UnityEngine;

public class BT_Cancel : MonoBehaviour {

    public GameObject Board;
    private GameObject Carno;

	// Use this for initialization
	void Start () {
	    Carno = GameObject.Find("Dinosaur");
	}
	
	// Update is called once per frame
	void Update () {
	    
	}

    void OnClick()
    {
        audio.Play();
        Carno.GetComponent<Dino>().ExitOff();
        // Cancel is invoked by name 0.25 seconds later; renaming it breaks the hide.
        Invoke("Cancel", 0.25f);
    }

    void Cancel()
    {
        NGUITools.SetActive(Board, false);
    }
}
