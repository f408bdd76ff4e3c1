using UnityEngine;

public class dzwiekBoom : MonoBehaviour {
	public GameObject AudioSource1o;
	public AudioClip boom;
	// Initialization
	void Start () {
		// Throws if no object named AudioSource1 exists in the scene.
		AudioSource1o =  GameObject.Find("AudioSource1");
		// Pitch is reset because the shared source may have been left at another pitch.
		AudioSource1o.audio.pitch = 1;
		AudioSource1o.audio.PlayOneShot(this.boom, 0.4f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
