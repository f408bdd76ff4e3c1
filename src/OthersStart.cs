/*
 * Drives the slide, scale and sound transitions of a menu panel with iTween. Start parks stats at
 * x 1600. Update then calls ZmianaPodstron every frame, which uses AnimacjaPodstrony to start one
 * batch of tweens when podstrona becomes 2 and the reverse batch when it goes back to 1. The
 * coroutines AnimStart and AnimacjaWyjscie bring the panel in and take it out. After one second
 * the entry hides the other menu objects and the exit switches this object off.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

[Serializable]
public class OthersStart : MonoBehaviour
{
	public GameObject tloPanel;

	public GameObject kontSrodek;

	public GameObject kontDol;

	public GameObject top;

	public GameObject bottomL;

	public GameObject stats;

	/// <summary>
	/// ZmianaPodstron acts only on the values 1 and 2. Any other value leaves every piece where it
	/// is.
	/// </summary>
	public int podstrona;

	public GameObject btn2;

	public GameObject kont1;

	public GameObject kont2;

	public AudioClip audioWejscie;

	public AudioClip audioWyjscie;

	public GameObject MenuGlowne;

	public GameObject MenuGameStore;

	public GameObject MenuEnd;

	public GameObject MenuOthers;

	public GameObject MenuGetMorD;

	public GameObject MenuAchiv;

	/// <summary>
	/// True from the start of the page-2 tweens until the page-1 tweens start. It makes each batch
	/// start once instead of restarting every frame while podstrona stays the same.
	/// </summary>
	private bool AnimacjaPodstrony;

	public virtual void Start()
	{
		kont1.SetActive(true);
		kont2.SetActive(true);
		// This is the same x that the return to page 1 sends stats to, so stats starts where page
		// 1 keeps it.
		stats.transform.localPosition = stats.transform.localPosition.WithX(1600);
	}

	public virtual void Update()
	{
		// A change to podstrona is only animated on the next Update after it is made.
		ZmianaPodstron();
	}

	public virtual void ZmianaPodstron()
	{
		if (podstrona == 2 && AnimacjaPodstrony == false)
		{
			AnimacjaPodstrony = true;
			// With islocal true, each MoveTo works in the parent's space and changes only the axes
			// it names. Here kontSrodek slides to x -1600 over 0.3 s and keeps its y.
			iTween.MoveTo(kontSrodek, new Hashtable
			{
				{
					"x",
					(-1600)
				},
				{
					"time",
					.3f
				},
				{
					"islocal",
					true
				},
				{
					"easetype",
					"easeInQuad"
				}
			});
			iTween.MoveTo(stats, new Hashtable
			{
				{
					"x",
					0
				},
				{
					"time",
					.6f
				},
				{
					"islocal",
					true
				},
				{
					"easetype",
					"easeOutQuad"
				}
			});
			iTween.MoveTo(kontDol, new Hashtable
			{
				{
					"y",
					(-200)
				},
				{
					"time",
					.3f
				},
				{
					"islocal",
					true
				},
				{
					"easetype",
					"easeInOutQuad"
				}
			});
			// btn2 waits 0.5 s, until the 0.3 s bar tweens are done, then bounces to y 0.9 over
			// 1.5 s.
			iTween.MoveTo(btn2, new Hashtable
			{
				{
					"y",
					.9f
				},
				{
					"time",
					1.5f
				},
				{
					"islocal",
					true
				},
				{
					"easetype",
					"easeOutElastic"
				},
				{
					"delay",
					.5f
				}
			});
			iTween.MoveTo(bottomL, new Hashtable
			{
				{
					"y",
					(-200)
				},
				{
					"time",
					.3f
				},
				{
					"islocal",
					true
				},
				{
					"easetype",
					"easeInOutQuad"
				}
			});
			iTween.MoveTo(top, new Hashtable
			{
				{
					"y",
					200
				},
				{
					"time",
					.3f
				},
				{
					"islocal",
					true
				},
				{
					"easetype",
					"easeInOutQuad"
				}
			});
		}
		// This branch is reached only after a page-2 batch has set the flag. If podstrona is 1 and
		// the flag is clear, nothing happens.
		if (podstrona == 1 && AnimacjaPodstrony)
		{
			AnimacjaPodstrony = false;
			// On the way back, the bars and top wait 0.5 s and then bounce in over 1 s. They
			// arrive after stats (0.3 s) and kontSrodek (0.6 s) have swapped back.
			iTween.MoveTo(kontDol, new Hashtable
			{
				{
					"y",
					0
				},
				{
					"time",
					1
				},
				{
					"islocal",
					true
				},
				{
					"easetype",
					"easeOutElastic"
				},
				{
					"delay",
					.5f
				}
			});
			iTween.MoveTo(bottomL, new Hashtable
			{
				{
					"y",
					0
				},
				{
					"time",
					1
				},
				{
					"islocal",
					true
				},
				{
					"easetype",
					"easeOutElastic"
				},
				{
					"delay",
					.5f
				}
			});
			iTween.MoveTo(stats, new Hashtable
			{
				{
					"x",
					1600
				},
				{
					"time",
					.3f
				},
				{
					"islocal",
					true
				},
				{
					"easetype",
					"easeInQuad"
				}
			});
			iTween.MoveTo(btn2, new Hashtable
			{
				{
					"y",
					.25f
				},
				{
					"time",
					.3f
				},
				{
					"islocal",
					true
				},
				{
					"easetype",
					"easeInOutQuad"
				}
			});
			iTween.MoveTo(kontSrodek, new Hashtable
			{
				{
					"x",
					0
				},
				{
					"time",
					.6f
				},
				{
					"islocal",
					true
				},
				{
					"easetype",
					"easeOutQuad"
				}
			});
			iTween.MoveTo(top, new Hashtable
			{
				{
					"y",
					0
				},
				{
					"time",
					1
				},
				{
					"islocal",
					true
				},
				{
					"easetype",
					"easeOutElastic"
				},
				{
					"delay",
					.5f
				}
			});
		}
	}

	/// <summary>
	/// Must be run as a coroutine. Called as a plain method, its body does not run.
	/// </summary>
	public virtual IEnumerator AnimStart()
	{
		this.audio.clip = audioWejscie;
		this.audio.Play();
		// If AnimacjaPodstrony is still true from an earlier page 2, the next Update also starts
		// the page-1 tweens of ZmianaPodstron on top of these.
		podstrona = 1;
		// Snaps each piece to a fixed start point, so the entry tweens always begin from the same
		// place. kontSrodek goes to y -150 at scale 0, the bottom bars to y -200, and top to y
		// 200.
		kontSrodek.transform.localPosition = kontSrodek.transform.localPosition.WithY(-150);
		kontSrodek.transform.localScale = new Vector3(0, 0, 0);
		kontDol.transform.localPosition = kontDol.transform.localPosition.WithY(-200);
		top.transform.localPosition = top.transform.localPosition.WithY(200);
		bottomL.transform.localPosition = bottomL.transform.localPosition.WithY(-200);
		iTween.MoveTo(kontDol, new Hashtable
		{
			{
				"y",
				0
			},
			{
				"time",
				1
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeOutElastic"
			}
		});
		iTween.MoveTo(bottomL, new Hashtable
		{
			{
				"y",
				0
			},
			{
				"time",
				1
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeOutElastic"
			}
		});
		iTween.MoveTo(top, new Hashtable
		{
			{
				"y",
				0
			},
			{
				"time",
				1
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeOutElastic"
			}
		});
		iTween.MoveTo(kontSrodek, new Hashtable
		{
			{
				"y",
				0
			},
			{
				"time",
				1.4f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeOutElastic"
			}
		});
		// kontSrodek reaches full size in 0.3 s while its 1.4 s move is still running.
		iTween.ScaleTo(kontSrodek, new Hashtable
		{
			{
				"x",
				1
			},
			{
				"y",
				1
			},
			{
				"z",
				1
			},
			{
				"time",
				.3f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			},
			{
				"delay",
				0
			}
		});
		iTween.ScaleTo(tloPanel, new Hashtable
		{
			{
				"x",
				1
			},
			{
				"y",
				1
			},
			{
				"z",
				1
			},
			{
				"time",
				.3f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			},
			{
				"delay",
				0
			}
		});
		iTween.MoveTo(tloPanel, new Hashtable
		{
			{
				"y",
				(-344)
			},
			{
				"time",
				1.5f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeOutElastic"
			}
		});
		// The other menus are hidden only after this one-second wait, so they stay visible while
		// the entry plays.
		yield return new WaitForSeconds(1);
		MenuGlowne.SetActive(false);
		MenuGameStore.SetActive(false);
		MenuEnd.SetActive(false);
		MenuGetMorD.SetActive(false);
		MenuAchiv.SetActive(false);
	}

	public virtual IEnumerator AnimacjaWyjscie()
	{
		this.audio.clip = audioWyjscie;
		this.audio.Play();
		// tloPanel shrinks over 0.7 s, and kontSrodek over 0.5 s while sliding to y -450. Both
		// finish within the one-second wait.
		iTween.ScaleTo(tloPanel, new Hashtable
		{
			{
				"x",
				0
			},
			{
				"y",
				0
			},
			{
				"z",
				0
			},
			{
				"time",
				0.7f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			},
			{
				"delay",
				0
			}
		});
		iTween.ScaleTo(kontSrodek, new Hashtable
		{
			{
				"x",
				0
			},
			{
				"y",
				0
			},
			{
				"z",
				0
			},
			{
				"time",
				0.5f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			},
			{
				"delay",
				0
			}
		});
		iTween.MoveTo(kontSrodek, new Hashtable
		{
			{
				"y",
				(-450)
			},
			{
				"time",
				0.5f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			}
		});
		iTween.MoveTo(kontDol, new Hashtable
		{
			{
				"y",
				(-200)
			},
			{
				"time",
				.3f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			}
		});
		iTween.MoveTo(bottomL, new Hashtable
		{
			{
				"y",
				(-200)
			},
			{
				"time",
				.3f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			}
		});
		iTween.MoveTo(top, new Hashtable
		{
			{
				"y",
				200
			},
			{
				"time",
				.3f
			},
			{
				"islocal",
				true
			},
			{
				"easetype",
				"easeInOutQuad"
			}
		});
		yield return new WaitForSeconds(1);
		// Runs only after the wait, which is longer than the longest exit tween (0.7 s).
		this.gameObject.SetActive(false);
	}
}
