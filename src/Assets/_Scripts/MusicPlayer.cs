/*
 * Keeps one music player alive across scene loads: the first to wake persists, and later copies
 * destroy themselves.
 */
using UnityEngine;

public class MusicPlayer : MonoBehaviour {

    static MusicPlayer instance = null;

    private void Awake()
    {

        Debug.Log("music player awake " + GetInstanceID());

        // The static field outlives scene loads, so a copy in a reloaded scene finds it set.
        if (instance != null) {
            Destroy(gameObject);
            print("duplicate deleted");
        } else {
            instance = this;
            GameObject.DontDestroyOnLoad(gameObject);
        }
    }

    // Use this for initialization
    void Start () {
        Debug.Log("music player started " + GetInstanceID());
    } 

   

    // Update is called once per frame
    void Update () {
		
	}
}
