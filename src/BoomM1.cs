/*
 * Records its position in OrganizerM1.BoomPozycja, adds one to the current shot slot, grows from
 * zero to scala, then destroys itself.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BoomM1 : MonoBehaviour
{
	public  float scala;
	public BoomM1()
	{
		scala = 100f;
	}
	
	public virtual IEnumerator Start()
	{
		OrganizerM1.BoomPozycja = transform.position;
		OrganizerM1.ZliczaneStrzaly[OrganizerM1.IDStrzalu]++;
		transform.localScale = new Vector3(0, 0, 0);
		Hashtable hash = new Hashtable();
		hash.Add("x", scala);
		hash.Add("y", scala);
		hash.Add("z", scala);
		hash.Add("time", 0.6f);
		hash.Add("easetype", "easeOutQuad");
		iTween.ScaleTo(gameObject, hash);
		// The 0.7 s wait outlasts the 0.6 s tween before Destroy.
		yield return new WaitForSeconds(0.7f);
		Destroy(gameObject);
	}
	
	public virtual void Update()
	{
	}
}
