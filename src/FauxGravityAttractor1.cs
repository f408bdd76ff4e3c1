/*
 * Applies the same falloff gravity as FauxGravityAttractor, but to FauxGravityBody1 bodies, which
 * change attractor when they enter a "Grawitacja" trigger. Inside gravityRadius the full pull
 * applies, and between the two radii it scales down linearly to zero. Optionally the body's
 * rotation is snapped so its up axis faces away from this centre.
 */
using UnityEngine;

[System.Serializable]
public class FauxGravityAttractor1 : MonoBehaviour
{
	public float fauxGravity = -10;
	public float gravityRadius;
	public float gravityRadiusFade;
	public bool RadiiProportionateToScale = true;
	public float radiusProportion = 0.75f;
	
	public float radiusFadeProportion = 1.5f;
	
	/// <summary>
	/// Called once per FixedUpdate by each body that holds this attractor in its slot, so the force
	/// accumulates per physics step.
	/// </summary>
	public virtual void Attract (FauxGravityBody1 body)
	{
		bool snapToSurface = body.snapYaxisToGravity;
		Vector3 gravityUp = Vector3.zero;
		// Get the distance between gameobject origins
		float dist = Vector3.Distance(transform.position, body.transform.position);
		gravityUp = (body.transform.position - transform.position);
		gravityUp.Normalize();
		// With RadiiProportionateToScale both radii follow localScale.x on every call.
		if(RadiiProportionateToScale == true)
		{
			gravityRadius = transform.localScale.x * radiusProportion;
			gravityRadiusFade = transform.localScale.x * radiusFadeProportion;
		}
		if(snapToSurface == true)
		{
			if(body.rigidbody.freezeRotation != true)
			{
				body.rigidbody.freezeRotation = true;
			}
			body.transform.rotation = Quaternion.FromToRotation(Vector3.up, gravityUp);
		}
		else
		{
			if(body.rigidbody.freezeRotation == true)
				body.rigidbody.freezeRotation = false;
		}
		// A body exactly at gravityRadius matches neither branch and gets no force for that step.
		if (dist < gravityRadius)
		{
			body.rigidbody.AddForce(gravityUp * fauxGravity);
		}
		else if (dist > gravityRadius && dist < gravityRadiusFade)
		{
			// Example: with radii 2 and 5 and a body at distance 3.5, the factor is 1 - 1.5/3 =
			// 0.5, which gives a force of magnitude 5 inward.
			body.rigidbody.AddForce(gravityUp * (fauxGravity * (1 - ((dist - gravityRadius) / (gravityRadiusFade - gravityRadius)))));
		}
		// Drag is set to 0 while the body reports at least one ground contact. It is never set
		// back here.
		if (body.grounded != 0)
		{
			body.rigidbody.drag = 0;
		}
	}

	// Show the gravity and fade influence volumes in the editor

	public virtual void OnDrawGizmos()
	{
		// The radii are recomputed here as well, so the editor spheres follow scale changes even
		// when Attract is not running.
		if(RadiiProportionateToScale == true)
		{
			gravityRadius = transform.localScale.x * radiusProportion;
			gravityRadiusFade = transform.localScale.x * radiusFadeProportion;
		}

		
		Gizmos.color = Color.white;
		Gizmos.DrawWireSphere(transform.position, gravityRadius);
		Gizmos.DrawWireSphere(transform.position, gravityRadiusFade);
	}
}
