using UnityEngine;

public class splashknob : MonoBehaviour {
    private float z = 0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Turns one degree per frame up to 120, so time depends on frame rate: 2 seconds at 60
        // fps.
        if (z < 120)
        {
            z += 1;
            transform.localRotation = Quaternion.Euler(new Vector3(0, 0,-z));
        }
	}
}
