using UnityEngine;
/// <summary>
/// Maps the Target's position from the world camera to the GUI camera each frame so this object
/// tracks it on screen.
/// </summary>
[System.Serializable]
public class hitComboGra : MonoBehaviour
{
	

	public Transform trans;
	public GameObject Target; // what the object has to follow

	public Camera worldCamera; // camera AKA rendering system, return camera.main for the main camera, for example
	public Camera guiCamera; // camera AKA rendering system, return camera.main for the main camera, for example   


  	public Transform trans2;
	public GameObject obiekt;
	// Initialization
	void Start () {
		trans2 = gameObject.transform;
		worldCamera = GameObject.Find("Camera_main").camera;
		guiCamera = GameObject.Find("CameraGui").camera;
		

  	}
	/// <summary>
	/// LateUpdate runs after the target has moved this frame, which avoids a one frame lag.
	/// </summary>
	void LateUpdate () {
		anim();
  	}

	public virtual void anim () { 
	if (Target != null) {
	   Vector3 pos = worldCamera.WorldToViewportPoint(Target.transform.position);
	   // World to viewport and back through the GUI camera converts between the two camera spaces.
	   pos =  guiCamera.ViewportToWorldPoint(pos);
	   trans2.position = pos;
		Vector3 targetPos = trans2.position;
		// Forces z to 0 so the tracking element stays on the GUI plane.
		targetPos.z = 0;
		trans2.position=targetPos;  
	} 
  	}
}
