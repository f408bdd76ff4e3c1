/*
 * Keeps a physics object near its menu spot and shows one colour object. Awake caches the
 * transform, Start enables the object tied to this GameObject's name, and Update starts a recovery
 * coroutine each frame. Explo pushes the body from a shared blast point, and fast hits play a
 * sound through Master2's AudioSource.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BonusMenu : MonoBehaviour
{
  public  AudioClip AudioClip2;
   public AudioClip AudioClip3;
  public GameObject Master2;
	public bool a1;
	public  Transform trans;
	public bool a2;
	  public GameObject diamnetyKolory;
	public GameObject diamnetyKolory2;
	public GameObject diamnetyKolory3;
	public BonusMenu()
	{
	}
	
	public virtual void Awake()
	{
		trans = gameObject.transform;
	}
	
	/// <summary>
	/// a2 gates the check: while it is set and y is above -10, the frame's coroutine does nothing,
	/// so this runs about once a second. At -10 or lower the gate is ignored. Example: y = -3 with
	/// a2 false resets x and y to 0, stops the body and holds a2 for one second.
	/// </summary>
	public virtual IEnumerator SprawdzaNieCzySpadlem()
	{
		if (!(a2) || !(trans.localPosition.y > -10))
		{
			a2 = true;
			if (!(trans.localPosition.y > -1))
			{
				Vector3 position;
				position = trans.localPosition;
				position.y = 0;
				trans.localPosition = position;
				position = trans.localPosition;
				position.x = 0;
				trans.localPosition = position;
				rigidbody.velocity = Vector3.zero;
			}
			yield return new WaitForSeconds(1f);
			a2 = false;
		}
	}
	
	public virtual void Start()
	{
		int wariant;
		// Random.Range with ints excludes the upper bound, so wariant is 1, 2 or 3; every value
		// enables the same object.
		wariant = Random.Range(1, 4);
		// Each name enables its own object; any other name enables nothing.
		if (name == "Bonus-menu")
		{
			if (wariant == 1 && diamnetyKolory != null)
			{
				diamnetyKolory.SetActive(true);
			}
			if (wariant == 2 && diamnetyKolory != null)
			{
				diamnetyKolory.SetActive(true);
			}
			if (wariant == 3 && diamnetyKolory != null)
			{
				diamnetyKolory.SetActive(true);
			}
		}
		if (name == "Bonus-menu_2")
		{
			if (wariant == 1 && diamnetyKolory2 != null)
			{
				diamnetyKolory2.SetActive(true);
			}
			if (wariant == 2 && diamnetyKolory2 != null)
			{
				diamnetyKolory2.SetActive(true);
			}
			if (wariant == 3 && diamnetyKolory2 != null)
			{
				diamnetyKolory2.SetActive(true);
			}
		}
		if (name == "Bonus-menu_3")
		{
			if (wariant == 1 && diamnetyKolory3 != null)
			{
				diamnetyKolory3.SetActive(true);
			}
			if (wariant == 2 && diamnetyKolory3 != null)
			{
				diamnetyKolory3.SetActive(true);
			}
			if (wariant == 3 && diamnetyKolory3 != null)
			{
				diamnetyKolory3.SetActive(true);
			}
		}
	}
	
	public virtual void Update()
	{
		StartCoroutine(SprawdzaNieCzySpadlem());
	}
	
	public virtual void Explo()
	{
		if (Master.Boom)
		{
			// Acts only while the static Master.Boom is set: force 60 from
			// Master.miejsceEkspolozji, radius 5.
			rigidbody.AddExplosionForce(60, Master.miejsceEkspolozji, 5);
		}
	}
	
	public virtual void OnCollisionEnter(Collision other)
	{
		// && binds tighter than ||, so both cases need a speed above 1.
		if (other.gameObject.tag == "Planeta" && rigidbody.velocity.magnitude > 1 || other.gameObject.name == "Bonus-menu" && rigidbody.velocity.magnitude > 1)
		{
			Master2.audio.clip = AudioClip3;
			Master2.audio.pitch = Random.Range(0.98f, 1.2f);
			Master2.audio.Play();
		}
	}
}
