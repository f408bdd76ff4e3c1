/*
 * Turns touches on the left half of the screen into steering. Each touch is raycast from this
 * object's camera against rayMask: hitting lewo sets Organizer.Sterowanie to -1, hitting Prawo or
 * Prawo2 sets it to 1, and hitting anything else sets it to 0, with wciskanybyn tracking whether a
 * button is held. Per-finger state lives in arrays of maxTouches slots. When the tracked finger's
 * touch ends, steering is reset.
 */
using System;
using UnityEngine;

[System.Serializable]
public class touchMojaObsluga : MonoBehaviour {
    public LayerMask rayMask;
    public RaycastHit hit;
    public GameObject lewo;
    public GameObject Prawo;
    public GameObject Prawo2;
    private Vector2[] touchPos;
    private int[] tapCount;
    private TouchPhase[] touchPhase;
    private int maxTouches = 5;
    public int[] dotykany;
    public int idFinger;
    /// <summary>
    /// Start this instance.
    /// </summary>
    public virtual void Start () {
        touchPos = new Vector2[maxTouches];
        touchPhase = new TouchPhase[maxTouches];
        tapCount = new int[maxTouches];
        dotykany = new int[maxTouches];
    }
    /// <summary>
    /// Update this instance.
    /// </summary>
    public virtual void Update () {
        for (int i = 0; i < Input.touchCount; i++) {
            Touch touch = Input.GetTouch (i);
            Ray ray = this.gameObject.camera.ScreenPointToRay (touch.position);
            int id = touch.fingerId;
            // Finger ids are folded into the five slots. For example, fingerId 7 maps to slot 2.
            if (id >= maxTouches)
                id %= maxTouches;
            touchPos [id] = touch.position;
            touchPhase [id] = touch.phase;
            tapCount [id] = touch.tapCount;
            // Both alternatives require x <= Screen.width / 2 (integer division, so a width of
            // 1081 gives 540). Only Moved or Began touches on the left half are raycast.
            if (touchPhase [id] == TouchPhase.Moved && touchPos [id].x <= Screen.width / 2 || touchPhase [id] == TouchPhase.Began && !(touchPos [id].x > Screen.width / 2)) {
                idFinger = id;
                if (Physics.Raycast (ray, out hit, 50, rayMask)) {
                    // The lewo check comes before the Prawo check. On a lewo hit, the second else
                    // sees -1 and keeps it. When neither button is hit, both branches leave
                    // Sterowanie at 0 and wciskanybyn false.
                    if (hit.collider.gameObject == lewo) {
                        Organizer.wciskanybyn = true;
                        Organizer.Sterowanie = -1;
                                                
                    } else {
                        if (Organizer.Sterowanie != 1)
                            Organizer.Sterowanie = 0;
                    }
                    if (hit.collider.gameObject == Prawo || hit.collider.gameObject == Prawo2) {
                        Organizer.wciskanybyn = true;
                        Organizer.Sterowanie = 1;
                       
                    } else {
                        if (Organizer.Sterowanie != -1) {
                            Organizer.wciskanybyn = false;
                            Organizer.Sterowanie = 0;
                        }
                    }
                }                
            }
            // This check runs for every touch, including those that failed the left-half test, and
            // it reads the phase of the tracked slot. Afterwards idFinger points at the last slot,
            // maxTouches - 1.
            if (touchPhase [idFinger] == TouchPhase.Ended) {
                idFinger = 4;
                dotykany [id] = 0;
                tapCount [id] = 0;
                Organizer.Sterowanie = 0;
                Organizer.wciskanybyn = false;                
            }            
        }
    }
   
}
