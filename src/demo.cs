/*
 * Sets the static go flag when the scene starts. After 3.6 seconds it clears the flag and enables
 * the 2D collider on every object in stalls.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class demo : MonoBehaviour
{
    public float speed = 1f;
    public GameObject[] stalls;
    public static bool go = false;

    private Vector2 firstPressPos;
    private Vector2 secondPressPos;
    private Vector2 currentSwipe;
	// Use this for initialization
	void Start ()
	{
        go = true;
	    StartCoroutine(waitstopwheels());
    }

    IEnumerator waitstopwheels()
    {
        yield return new WaitForSeconds(3.6f);
        go = false;
        for (int i = 0; i < stalls.Length;i++)
        {
            // Stalls become clickable only from this point on, since their mouse events depend on
            // these colliders.
            stalls[i].GetComponent<Collider2D>().enabled = true;
        }
        
        
    }
    
  

    // Update is called once per frame
    void Update ()
	{
	}

   
   
}
