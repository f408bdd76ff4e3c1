/*
 * Puts the static Master.TheHDLewel into the attached label once, at Start.
 */
using UnityEngine;

[System.Serializable]
public class lebelHighLewel : MonoBehaviour {
	
	public UILabel muLeb;
	
	public virtual void Start () {
		muLeb = (UILabel)GetComponent(typeof(UILabel));
		muLeb.text = Master.TheHDLewel.ToString();
	}
}
