/*
 * Turns vertical mouse drags over the central screen area into a scroll offset for the news list,
 * with momentum that decays every frame. Update adds drag distance to pos_delta, adds a twentieth
 * of it to the shared ListSystem.ScrollOffset, then clamps pos_delta and slows it.
 */
using UnityEngine;
using System;

[Serializable]
public class flick : MonoBehaviour
{
    public flick() {
        this.newDrag = true;
    }

    public virtual  void Start() {
    }

    public virtual  void Update() {
        // A drag counts only while the list overflows, slikanews is 1, no news box is open and the
        // pointer is within 18-83% of the width and 12-78% of the height.
        if (ListSystem.overflow && Input.GetMouseButton(0) && GameState.slikanews == 1 && !ListSystem.news_box
            && !(Input.mousePosition.x < Screen.width * 0.18f)
            && !(Input.mousePosition.x > Screen.width * 0.83f)
            && !(Input.mousePosition.y < Screen.height * 0.12f)
            && !(Input.mousePosition.y > Screen.height * 0.78f)) {
            // Setting mouseY afresh when a drag starts stops the first frame from jumping by the
            // distance moved since the last drag.
            if (this.newDrag) {
                this.mouseY = Input.mousePosition.y;
                this.newDrag = false;
            }
            this.pos_delta -= Input.mousePosition.y - this.mouseY;
            this.mouseY = Input.mousePosition.y;
        }
        else if (Input.GetMouseButtonUp(0)) {
            this.newDrag = true;
        }
        // Example: a pos_delta of 40 shifts the offset by 2 per frame. An offset of 0 or more is
        // clamped to 0.
        ListSystem.ScrollOffset = (int)(ListSystem.ScrollOffset + this.pos_delta / 20);
        if (0 <= ListSystem.ScrollOffset) {
            ListSystem.ScrollOffset = 0;
            this.pos_delta = 0;
        }
        else if (!(Screen.height * 0.13f + (GameState.news).Length * 50 + 10 + 40 + ListSystem.ScrollOffset > Screen.height - 50)) {
            this.pos_delta = 0;
        }
        else if (!(this.pos_delta < 20)) {
            this.pos_delta -= flick.odspesek;
        }
        else if (!(this.pos_delta > -20)) {
            this.pos_delta += flick.odspesek;
        }
        else if (!(this.pos_delta >= 20) && !(this.pos_delta <= 0)) {
            this.pos_delta -= 1;
        }
        else if (!(this.pos_delta <= -20) && !(this.pos_delta >= 0)) {
            this.pos_delta += 1;
        }
    }

    public virtual  void OnGUI() {
    }

    public float mouseY;
    [NonSerialized]
    public static int odspesek = 3;
    public float pos_delta;
    public bool newDrag;
}
