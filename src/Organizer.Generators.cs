/*
 * Two nested Boo generator classes on Organizer back coroutines that yield WaitForSeconds. The UFO
 * spawn generator uses organizer.spawnowanieUfo as a guard, so a run that starts while it is set
 * ends at once. A run that gets past the guard raises the static level, starts LevelShow, places
 * UFOs at the spawner points up to a per-wave cap, and grows that cap. It clears the guard after a
 * short wait. Each GetEnumerator call builds a fresh enumerator bound to the same Organizer, so
 * state shared between runs lives on the Organizer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class Organizer : MonoBehaviour
{
	[Serializable]
	internal sealed class SpawnowanieUfoGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
	    internal Organizer organizer;

	    public SpawnowanieUfoGenerator(Organizer self)
	    {
	        this.organizer = self;
	    }

	    public override IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
	    {
	        // A new enumerator per call means every run starts over, while the guard flag,
	        // counters and cap persist on the Organizer.
	        return new Enumerator(this.organizer);
	    }

	    [Serializable]
	    internal sealed class Enumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
	    {
	        internal int spawnerIndex;

	        internal int roll;

	        internal GameObject ufo;

	        internal Organizer organizer;

	        public Enumerator(Organizer self)
	        {
	            this.organizer = self;
	        }

	        /// <summary>
	        /// Any state other than 1 or 2 falls through the switch to the spawn branch; state 1
	        /// means the run is finished.
	        /// </summary>
	        public override bool MoveNext()
	        {
	            switch (this._state)
	            {
	            case 1:
	                return false;
	            case 2:
	                this.organizer.spawnowanieUfo = false;
	                this.YieldDefault(1);
	                return false;
	            }
	            // If a wave is already running, the flag is left set and this run ends without
	            // yielding anything.
	            if (!this.organizer.spawnowanieUfo)
	            {
	                this.organizer.spawnowanieUfo = true;
	                Organizer.Lewel += 1;
	                this.organizer.StartCoroutine_Auto(this.organizer.LevelShow(Organizer.Lewel));
	                for (this.spawnerIndex = 0; this.spawnerIndex <= this.organizer.UfoSpawnery.Length - 1; this.spawnerIndex++)
	                {
	                    // Range with int bounds excludes the maximum, so roll is 1 to 6. Rolls 1
	                    // to 4 (four in six) spawn a big UFO, 6 calls SpamowanieUfo2, and 5 spawns
	                    // nothing at that point.
	                    this.roll = UnityEngine.Random.Range(1, 7);
	                    // WysraneUfoLicz counts this wave's spawns, and spawners are skipped once
	                    // it reaches licznUfodoStworzenia. For example, a cap of 3 with 5 spawners
	                    // gives at most 3 UFOs.
	                    if (this.roll < 5 && !(this.organizer.WysraneUfoLicz >= this.organizer.licznUfodoStworzenia))
	                    {
	                        this.ufo = UnityEngine.Object.Instantiate(this.organizer.UfoDuze, this.organizer.UfoSpawnery[this.spawnerIndex].position, this.organizer.UfoDuze.transform.rotation) as GameObject;
	                        this.ufo.transform.parent = this.organizer.Panel2.transform;
	                        // Setting the parent keeps world scale by changing localScale, so this
	                        // resets it to take on Panel2's scale.
	                        this.ufo.transform.localScale = new UnityEngine.Vector3(1, 1, 1);
	                        this.ufo.transform.position = this.organizer.UfoSpawnery[this.spawnerIndex].position;
	                        this.organizer.WysraneUfoLicz += 1;
	                    }
	                    if (this.roll > 5 && !(this.organizer.WysraneUfoLicz >= this.organizer.licznUfodoStworzenia))
	                    {
	                        this.organizer.SpamowanieUfo2(this.organizer.UfoSpawnery[this.spawnerIndex].position);
	                        this.organizer.WysraneUfoLicz += 1;
	                    }
	                }
	                // Reset so the next wave's cap check counts from zero.
	                this.organizer.WysraneUfoLicz = 0;
	                // The per-wave cap grows by one each wave and stops at 30.
	                if (!(this.organizer.licznUfodoStworzenia >= 30))
	                {
	                    this.organizer.licznUfodoStworzenia += 1;
	                }
	                // State 2 makes the next MoveNext clear spawnowanieUfo and finish, so each run
	                // spawns one wave and ends after a 0.1 second wait.
	                return this.Yield(2, new UnityEngine.WaitForSeconds(0.1f));
	            }
	            this.YieldDefault(1);
	            return false;
	        }
	    }
	}

	[Serializable]
	internal sealed partial class KropkiTrafieniaGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
	    internal Organizer organizer;

	    public KropkiTrafieniaGenerator(Organizer self)
	    {
	        this.organizer = self;
	    }

	    public override IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
	    {
	        // Each enumeration gets its own enumerator and fields, bound to the same Organizer.
	        return new Enumerator(this.organizer);
	    }

	    [Serializable]
	    internal sealed partial class Enumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
	    {
	        internal float wg;

	        internal float wh;

	        internal int wi;

	        internal GameObject wj;

	        internal int wk;

	        internal int wl;

	        internal int wm;

	        internal Vector3 wn;

	        internal int wo;

	        internal Vector3 wp;

	        internal int wq;

	        internal Vector3 wr;

	        internal int ws;

	        internal Vector3 wt;

	        internal int wu;

	        internal Vector3 wv;

	        internal int ww;

	        internal Vector3 wx;

	        internal int wy;

	        internal Vector3 wz;

	        internal int xa;

	        internal Vector3 xb;

	        internal Organizer organizer;

	        public Enumerator(Organizer self)
	        {
	            this.organizer = self;
	        }
	    }
	}
}
