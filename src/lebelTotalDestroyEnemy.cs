/*
 * Sets the attached label to the static Master.TotDestEnemy once at Start and logs the same value.
 */
using UnityEngine;

[System.Serializable]
public class lebelTotalDestroyEnemy : MonoBehaviour {
	
	public UILabel muLeb;
	
	public virtual void Start () {
		muLeb = (UILabel)GetComponent(typeof(UILabel));
		muLeb.text = Master.TotDestEnemy.ToString();
		print("enemyTekst" + Master.TotDestEnemy);
	}
	
	public virtual void Update () {
	}
}
