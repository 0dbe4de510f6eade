/*
 * Removes its own game object 2.6 seconds after it starts, using a coroutine delay.
 */
using UnityEngine;
using System.Collections;

public class PerfectDestroy : MonoBehaviour {

	void Start () {
        StartCoroutine(Del());
	}

    IEnumerator Del()
    {
        yield return new WaitForSeconds(2.6f);
       
        Destroy(gameObject);
    }
}
