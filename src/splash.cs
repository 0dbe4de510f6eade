using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class splash : MonoBehaviour {

	// Use this for initialization
	void Start () {

        StartCoroutine(loadgame());
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    IEnumerator loadgame()
    {
        // Waits 3.5 seconds, then loads the scene at build index 1.
        yield return new WaitForSeconds(3.5f);

        SceneManager.LoadScene(1);
    }
}
