using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
[System.Serializable]
public class FauxGravityBody1:MonoBehaviour
{
	public GameObject planetaLewa;
	public GameObject planetaPrawa;
	public GameObject mojaObecnaZiemia;
	public FauxGravityAttractor1[] attractor;
	public bool attract = true;
	public bool snapYaxisToGravity;
	public int grounded = 0;
	
	public virtual void Awake ()
	{
		attractor = new FauxGravityAttractor1[1];

			// Only the six bonus names get an attractor here: the L ones use planetaLewa and the R
			// ones planetaPrawa. Any other body starts with a null slot and gets no pull until it
			// enters a gravity trigger.
			if(name == "Bonus1L" || name == "Bonus2L" || name == "Bonus3L" ||
			   name == "Bonus1R" || name == "Bonus2R" || name == "Bonus3R")
				attractor[0] = (FauxGravityAttractor1)(name.EndsWith("R") ? planetaPrawa : planetaLewa).GetComponent(typeof(FauxGravityAttractor1));

	}

	// Use this for initialization
	public virtual void Start ()
	{
		// Bonus objects whose slot is still null after Awake get a second lookup on their planet.
		if(name == "Bonus1L" && attractor[0] == null || name == "Bonus2L" && attractor[0] == null || name == "Bonus3L" && attractor[0] == null||
		   name == "Bonus1R" && attractor[0] == null || name == "Bonus2R" && attractor[0] == null || name == "Bonus3R" && attractor[0] == null)
			attractor[0] = (FauxGravityAttractor1)(name.EndsWith("R") ? planetaPrawa : planetaLewa).GetComponent(typeof(FauxGravityAttractor1));

		rigidbody.WakeUp();
		rigidbody.useGravity = false;
	}

	// grounded checking: increase grounded variable if standing on the ground layer
	public virtual void OnCollisionEnter (Collision c)
	{
		if (c.gameObject.layer == 10)
			grounded = grounded + 1;
	}

	public virtual void OnTriggerEnter (Collider other)
	{
				// Entering a trigger tagged "Grawitacja" switches to that object's attractor. The
				// mojaObecnaZiemia check skips the lookup when the body enters the current planet
				// again.
				if(other.gameObject.tag == "Grawitacja" && mojaObecnaZiemia != other.gameObject){
				attractor[0] = (FauxGravityAttractor1)other.gameObject.GetComponent(typeof(FauxGravityAttractor1));
				mojaObecnaZiemia = other.gameObject;
				}
	}

	public virtual void OnCollisionExit (Collision c)
	{
		if (c.gameObject.layer == 10)
			if (grounded > 0)
				grounded = grounded - 1;
	}

	// Apply constant force for all objects effected by this gravity.
    public virtual void FixedUpdate ()
	{
		if (attract) {
			// Null slots are skipped, so a body with no attractor just keeps its velocity.
			for (int i = 0; i<attractor.Length; i++) if (attractor[i]) attractor[i].Attract (this);
		} 
	}
}
