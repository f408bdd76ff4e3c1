/*
 * Handles the pause button and the Escape key through shared static state in Organizer. Each click
 * flips Organizer.pauza, slides resetBtn in or out with iTween, swaps the play and pause icons and
 * turns resetKolider on or off. Awake must run first so the reset button starts parked and hidden.
 */
using UnityEngine;

[System.Serializable]
public class btnPauza : MonoBehaviour
{
    public GameObject resetBtn;
    public GameObject ikonkaPlay;
    public GameObject ikonkaPauza;
    public GameObject resetKolider;
	
	public virtual void Awake()
	{
		// Parks the button at local x 175, the same x the resume branch slides it back to.
		resetBtn.transform.localPosition = new Vector3(175, -114, -395);
		resetBtn.SetActive(false);
		resetKolider.SetActive(false);
	}
	
	
	public virtual void Update()
	{
        // GetKey stays true while Escape is held, so these assignments repeat every frame until
        // release.
        if (Input.GetKey (KeyCode.Escape)) {
			Organizer.pauza = false;
			Organizer.quit = true;
			Organizer.Life = 0;
		}
	}
	
	
	public virtual void  OnClick()
	{
		if (!Organizer.pauza) {
			// With ignoretimescale set, the slide does not follow Time.timeScale; the button moves
			// in to local x -75.
			iTween.MoveTo(resetBtn, iTween.Hash(
				"x", -75,
				"time", 1.5f,
                "islocal", true,
				"easetype", "easeOutElastic",
				"ignoretimescale", true));
			resetBtn.SetActive(true);
			print("pauza");
			Organizer.pauza = true;
			ikonkaPauza.SetActive(false);
			ikonkaPlay.SetActive(true);
			resetKolider.SetActive(true);
		} else {
			iTween.MoveTo(resetBtn, iTween.Hash(
				"x", 175,
				"time", 1.5f,			//szybkość przemieszczania
                "islocal", true,
				"ignoretimescale", true));
			Organizer.pauza = false;
			ikonkaPauza.SetActive(true);
			ikonkaPlay.SetActive(false);
			resetKolider.SetActive(false);
		}
	}
}
