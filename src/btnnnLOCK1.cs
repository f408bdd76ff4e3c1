/*
 * On click, swaps napisyKasa for napisyInfo for a while. The info pops in from zero, stays
 * briefly, then shrinks away. After that, napisyKasa pops back in to scale 1.18.
 */
using Boo.Lang;
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class btnnnLOCK1 : MonoBehaviour
{
	public GameObject napisyKasa;

	public GameObject napisyInfo;

	public virtual void Start()
	{
	}

	public virtual IEnumerator OnClick()
	{
		// napisyKasa stays inactive for the whole sequence, so clicks during it fail this check
		// and cannot start overlapping runs.
		if (this.napisyKasa.activeSelf)
		{
			this.napisyKasa.SetActive(false);
			this.napisyInfo.SetActive(true);
			this.napisyInfo.transform.localScale = Vector3.zero;
			iTween.ScaleTo(napisyInfo, new Hash
			{
				{ "x", 1 },
				{ "y", 1 },
				{ "z", 1 },
				{ "time", 1.5f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0 }
			});
			// The 3 s count starts with the 1.5 s pop-in, leaving about 1.5 s fully shown.
			yield return new WaitForSeconds(3);
			iTween.ScaleTo(napisyInfo, new Hash
			{
				{ "x", 0 },
				{ "y", 0 },
				{ "z", 0 },
				{ "time", 0.5f },
				{ "islocal", true },
				{ "easetype", "easeInOutQuad" },
				{ "delay", 0 }
			});
			// Waiting the full 0.5 s shrink before restoring napisyKasa keeps the two texts from
			// showing together.
			yield return new WaitForSeconds(0.5f);
			this.napisyKasa.SetActive(true);
			this.napisyKasa.transform.localScale = Vector3.zero;
			iTween.ScaleTo(napisyKasa, new Hash
			{
				{ "x", 1.18f },
				{ "y", 1.18f },
				{ "z", 1.18f },
				{ "time", 1.5f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0 }
			});
		}
	}
}
