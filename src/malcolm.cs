/*
 * Drives a character's Animator from the W, A, S and D keys and holds it at a fixed height. Each
 * frame, Update flattens the vertical position, then turns key press and release events into
 * Animator bool parameters. On a release, Moving reads those parameters back, so "stop" is set
 * only when no movement parameter is still true.
 */
using UnityEngine;

public class malcolm : MonoBehaviour {
	Animator anim;
	bool turnleft, turnright, turnback, walkforward;
	float xpos, zpos;
	
	// Use this for initialization
	void Start () {
        anim = GetComponent<Animator>();
    }

	// True while a movement key is held.
	bool Moving () {
		// Reads the Animator parameters rather than the fields, because Update resets three of the
		// fields to false at the start of every frame.
		return anim.GetBool("turnleft") || anim.GetBool("turnright") || anim.GetBool("turnback") || anim.GetBool("walkforward");
	}
	
	// Update is called once per frame
	void Update () {
        turnleft = false;
        turnright = false;
        turnback = false;

        xpos = transform.position.x;
        zpos = transform.position.z;

        // Keeps x and z but forces y to 0.05 every frame, so any vertical drift is undone before
        // the keys are handled.
        transform.position = new Vector3(xpos, 0.05f, zpos);


        ////////////////Right turning
        if (Input.GetKeyDown(KeyCode.D))
        {
            turnright = true;
            anim.SetBool("turnright", turnright);

            anim.SetBool("walk", true);
            anim.SetBool("stop", false);
        }

        if (Input.GetKeyUp(KeyCode.D))
        {
            turnright = false;
            anim.SetBool("turnright", turnright);
            // turnright is cleared on the Animator first, so Moving sees only the keys still held:
            // releasing D while W is held leaves stop false.
            anim.SetBool("stop", !Moving());
        }

        ///////////////////Left Turning
        if (Input.GetKeyDown(KeyCode.A))
        {
            turnleft = true;
            anim.SetBool("turnleft", turnleft);

            anim.SetBool("walk", true);
            anim.SetBool("stop", false);
        }

        if (Input.GetKeyUp(KeyCode.A))
        {
            turnleft = false;
            anim.SetBool("turnleft", turnleft);
            anim.SetBool("stop", !Moving());
        }


        //////////////////Back yo
        if (Input.GetKeyDown(KeyCode.S))
        {
            turnback = true;
            anim.SetBool("turnback", turnback);

            anim.SetBool("walk", true);
            anim.SetBool("stop", false);
        }

        if (Input.GetKeyUp(KeyCode.S))
        {
            turnback = false;
            anim.SetBool("turnback", turnback);
            anim.SetBool("stop", !Moving());
        }

        ////////////////////WALK FORWARD
        if (Input.GetKeyDown(KeyCode.W))
        {
            walkforward = true;
            anim.SetBool("walkforward", walkforward);

            // Unlike A, S and D, W does not set "walk" here.
            anim.SetBool("stop", false);
        }

        if (Input.GetKeyUp(KeyCode.W))
        {
            walkforward = false;
            anim.SetBool("walkforward", walkforward);
            anim.SetBool("stop", !Moving());
        }


	
	}
}
