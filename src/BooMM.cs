/*
 * Plays a growing burst that counts shots and hits active Ufo-tagged objects. Start adds to the
 * shared counter, scales the burst from zero to one over 1.4 s, then destroys it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BooMM : MonoBehaviour
{
	public BooMM()
	{
	}
	
	public virtual IEnumerator Start()
	{
		transform.localScale = new Vector3(0, 0, 0);
		Organizer.ZliczaneStrzaly[Organizer.IDStrzalu]++;
		// After more than 30 in the current slot, IDStrzalu moves on and wraps from 10 to 0, so
		// slots 0 to 10 are used.
		if (Organizer.ZliczaneStrzaly[Organizer.IDStrzalu] > 30)
		{
			if (Organizer.IDStrzalu < 10)
			{
				Organizer.IDStrzalu++;
			}
			else
			{
				Organizer.IDStrzalu = 0;
			}
		}
		Hashtable hash = new Hashtable();
		hash.Add("x", 1);
		hash.Add("y", 1);
		hash.Add("z", 1);
		hash.Add("time", 1.4f);
		hash.Add("easetype", "easeOutElastic");
		iTween.ScaleTo(gameObject, hash);
		yield return new WaitForSeconds(1.4f);
		Destroy(gameObject);
	}
	
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Ufo" && other.gameObject.activeSelf)
		{
			other.gameObject.SendMessage("Dostalem");
		}
	}
}
