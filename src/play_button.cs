/*
 * Reveals the button 3.5 seconds after start by triggering its animation and showing its sprite. A
 * click then loads the scene at index scenetoload.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class play_button : MonoBehaviour {

    public int scenetoload = 2;

	// Use this for initialization
	void Start () {

        StartCoroutine(showme());
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    IEnumerator showme()
    {
        yield return new WaitForSeconds(3.5f);

   
        GetComponent<Animator>().SetBool("doit",true);
        GetComponent<SpriteRenderer>().enabled = true;
        GetComponent<Collider2D>().enabled = true;

    }

    /// <summary>
    /// Unity mouse events need the collider, and showme turns it on.
    /// </summary>
    void OnMouseUp()
    {
        SceneManager.LoadScene(scenetoload);
    }
}
