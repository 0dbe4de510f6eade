/*
 * Keeps a stall number in a static field that can be read without an instance.
 */
using UnityEngine;

public class Appcontroller : MonoBehaviour {
    public static int Selected_stall;
}
