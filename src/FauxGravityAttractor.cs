/*
 * Pulls a body toward this object's centre each time the body calls Attract from its physics step:
 * full force inside gravityRadius, a force that fades linearly out to gravityRadiusFade, and none
 * beyond that. The same call can turn the body so its Y axis points away from the centre, and
 * OnDrawGizmos draws both radii as wire spheres.
 */
using UnityEngine;

[System.Serializable]
public class FauxGravityAttractor : MonoBehaviour
{
	/// <summary>
	/// Kept negative because gravityUp points from this object out to the body, so their product
	/// pulls the body inward.
	/// </summary>
	public float fauxGravity = -10;
	public float gravityRadius;
	public float gravityRadiusFade;

	public bool RadiiProportionateToScale = true;
	public float radiusProportion = 0.75f;
	public float radiusFadeProportion = 1.5f;

	public virtual void Attract (FauxGravityBody body)
	{
		bool snapToSurface = body.snapYaxisToGravity;
		Vector3 gravityUp = Vector3.zero;
		
		// Get the distance between gameobject origins
		float dist = Vector3.Distance(transform.position, body.transform.position);
		gravityUp = (body.transform.position - transform.position);

		gravityUp.Normalize();

		// With RadiiProportionateToScale the radii follow the scale on every call, as in the gizmo
		// code; otherwise the values set in the inspector stay.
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

			// FromToRotation maps world up onto gravityUp. Freezing rotation first stops the
			// physics engine from turning the body away again.
			body.transform.rotation = Quaternion.FromToRotation(Vector3.up, gravityUp);
		}
		else
		{
		if(body.rigidbody.freezeRotation == true)
			body.rigidbody.freezeRotation = false;
		}

		if (dist < gravityRadius)
		{
			body.rigidbody.AddForce(gravityUp * fauxGravity);
		}
		else if (dist > gravityRadius && dist < gravityRadiusFade)
		{
			// Example: with scale x 4, the radii are 3 and 6. A body at distance 4.5 gets a factor
			// of 1 - 1.5/3 = 0.5, so the inward force is 5.
			body.rigidbody.AddForce(gravityUp * (fauxGravity * (1 - ((dist - gravityRadius) / (gravityRadiusFade - gravityRadius)))));
		}

		// grounded counts current contacts with ground-layer colliders. While it is above zero,
		// drag is forced to 0.
		if (body.grounded != 0)
		{
			body.rigidbody.drag = 0;
		}
	}

	public virtual void OnDrawGizmos()
	{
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
