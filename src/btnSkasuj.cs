/*
 * Each click flips the enabled flag on the dym component of every dymo object, so clicks alternate
 * between enabled and disabled.
 */
using UnityEngine;

[System.Serializable]
public class btnSkasuj : MonoBehaviour
{
    public GameObject[] dymo;
	
	public virtual void Start()
	{
	}

    public virtual void Update()
    {
    }


    public virtual void  OnClick()
	{
		for (int i = 0; i <= dymo.Length-1; i++) ((dym)dymo[i].GetComponent(typeof(dym))).enabled = !((dym)dymo[i].GetComponent(typeof(dym))).enabled;
	}
}
