using UnityEngine;
using System.Runtime.Remoting.Messaging;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Stalls : MonoBehaviour {
    public int id;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnMouseUp()
    {
       // The id is both the stored stall selection and a scene build index, so it must match a
       // scene.
       Appcontroller.Selected_stall = id;
       SceneManager.LoadScene(id);
    }
}
