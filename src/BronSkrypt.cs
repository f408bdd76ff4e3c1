/*
 * Holds inspector references to a Master, a flag and several UI objects; Start and Update do
 * nothing.
 */
using UnityEngine;

[System.Serializable]
public class BronSkrypt : MonoBehaviour
{
	public  Master Master;
	public  bool a;
	public  GameObject ButtonDodaj;
	public  GameObject ButtonZastepczy;
	public  GameObject Lebel1;
	public  GameObject Lebel2;
	public  GameObject Kolko;
	public  GameObject btnMinus;
	public BronSkrypt()
	{
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
}
