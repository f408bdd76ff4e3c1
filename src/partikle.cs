/*
 * Destroys its own object timm seconds after Start, 1 by default. Change timm before Start runs to
 * change the lifetime.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class partikle : MonoBehaviour {
	
	public float timm;
	
	public partikle(){
		timm = 1;
	}
	
	public virtual IEnumerator Start () {
		yield return new WaitForSeconds (timm);
		Destroy(gameObject);
	}
	
	public virtual void Update () {
	}
}
