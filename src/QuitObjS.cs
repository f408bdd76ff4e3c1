/*
 * On the first Escape press, shows the quit dialog at full scale; otwarte then blocks reopening
 * while it stays set.
 */
using UnityEngine;

[System.Serializable]
public class QuitObjS : MonoBehaviour
{
	public bool otwarte;

	public GameObject Matka;

	public GameObject Panel;

	public virtual void Update()
	{
		if (Input.GetKeyDown("escape") && !otwarte)
		{
			Panel.transform.localScale = new Vector3(1, 1, 1);
			Matka.SetActive(true);
			otwarte = true;
		}
	}
}
