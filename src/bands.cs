/*
 * Reads a saved count from player preferences under the key named in y, and switches on that many
 * band objects, up to four.
 */
using UnityEngine;
using UnityEngine.UI;

public class bands : MonoBehaviour {
     public int x;
     public GameObject[] band;
     public string y=string.Empty;

	// Use this for initialization
	void Start () {
        if (PlayerPrefs.HasKey(y))
        {
            x = PlayerPrefs.GetInt(y);
        }
        else
        {
            x = 0;
        }
        // With x = 3 this enables band[0] to band[2]; with x = 7 it enables only band[0] to
        // band[3], because i is capped below 5.
        for (int i = 0; i <= x;i++)
        {

            if (i < 5)
            {
                if ((i - 1) >= 0)
                {
                    band[i - 1].SetActive(true);
                }
                
             }
       
           
        }
           
      }
	
	// Update is called once per frame
	void Update () {
	
	}
}
