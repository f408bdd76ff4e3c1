using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
[System.Serializable]
public class FauxGravityBody : MonoBehaviour
{
	public FauxGravityAttractor[] attractor;
	public bool attract = true;
	// true if the gameobject orients itself relative to the planet
	public bool snapYaxisToGravity;
	// number of current contacts with objects on the ground layer
	public int grounded = 0;
			
	public virtual void Awake ()
	{
		attractor = new FauxGravityAttractor[1];

		// The scene needs an object named "Planeta" with this attractor; if Find returns null,
		// this line throws.
		attractor[0] = (FauxGravityAttractor)GameObject.Find("Planeta").GetComponent(typeof(FauxGravityAttractor));

	}

	// Use this for initialization
	public virtual void Start ()
	{
		rigidbody.WakeUp();
		// Unity gravity is off, so the only pull comes from the attractor.
		rigidbody.useGravity = false;
	}

	// grounded checking: increase grounded variable if standing on the ground layer
	public virtual void OnCollisionEnter (Collision c)
	{
		// Layer 10 counts as ground; grounded counts open contacts and never drops below zero.
		if (c.gameObject.layer == 10)
			grounded = grounded + 1;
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

		if (attract)
		{
			// Null slots are skipped.
			for(int i = 0; i<attractor.Length; i++)
				if(attractor[i])
			attractor[i].Attract(this);	
		}
	}
}
