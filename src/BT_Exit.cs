using UnityEngine;

public class BT_Exit : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    
	}

    void OnClick()
    {
        audio.Play();
        // Exit is invoked by name 0.2 seconds later; keep names matching.
        Invoke("Exit", 0.2f);
    }

    void Exit()
    {
        Application.Quit();
    }
}
