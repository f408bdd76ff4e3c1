/*
 * Runs a projectile for its whole life. Start registers it in Organizer, pushes it forward along
 * its local x axis, and after five seconds flags it for removal. Each frame, Update pins it to z =
 * 0 and calls Zniszcz, which shortens the trail and then shrinks the object until it is destroyed.
 * Trigger hits on "Ufo" objects spend its collision budget.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class strzla5 : MonoBehaviour
{
	public Transform trans;
	public float liczbaKolizji = 20;
	public TrailRenderer ogon;
	public bool zniszcz = false;
	
	/// <summary>
	/// Start this instance.
	/// </summary>
	public virtual IEnumerator Start ()
	{
		Organizer.Strzaly += 1;
		// IDStrzalu runs 0, 1 … 10 and then wraps: 9 becomes 10, and 10 becomes 0.
		if (Organizer.IDStrzalu < 10)
			Organizer.IDStrzalu++;
		 else
			Organizer.IDStrzalu = 0;
		ogon = (TrailRenderer)this.GetComponent (typeof(TrailRenderer));
		trans = this.gameObject.transform;
		rigidbody.AddRelativeForce (new Vector3 (5, 0, 0), ForceMode.Impulse);
		yield return new WaitForSeconds(5);
		zniszcz = true;
	}


	/// <summary>
	/// Update this instance.
	/// </summary>
	public virtual void Update ()
	{
		Vector3 pozycja = trans.position;
		pozycja.z = 0;
		trans.position = pozycja;
		Zniszcz ();
	}

	/// <summary>
	/// Zniszcz this instance.
	/// </summary>
	public virtual void Zniszcz ()
	{
		if (zniszcz == true) {
			// The trail loses 0.005 seconds each frame. Once it reaches zero, each axis of the
			// scale drops by 0.00005 per frame until z is no longer positive, and then the object
			// is destroyed. The rate depends on frame rate.
			ogon.time -= 0.005f;
			if (ogon.time <= 0) {
				if (this.transform.localScale.z > 0) {
					this.transform.localScale = new Vector3 (this.transform.localScale.x - 0.00005f, this.transform.localScale.y - 0.00005f, this.transform.localScale.z - 0.00005f);
				} else {
					GameObject.Destroy (this.gameObject);
				}
			}
		}
	}
	
	public virtual void OnTriggerEnter (Collider other)
	{
	
		if (other.gameObject.tag == "Ufo") {
			// Each Ufo hit spends one of liczbaKolizji and sends Dostalem only to active targets.
			// When the budget reaches zero, the removal sequence starts.
			if (liczbaKolizji > 0) {
				liczbaKolizji -= 1;
				if(other.gameObject.activeSelf)
				other.gameObject.SendMessage("Dostalem");
			}
			if (liczbaKolizji <= 0) {
				zniszcz = true;
			}
		}
	}
}
