/*
 * Tests the malcolm component with xUnit: each test gets a fresh object carrying an Animator and
 * malcolm, started once, then drives frames by filling the static Input sets and sending Update.
 */
using UnityEngine;
using Xunit;

public class MalcolmTests {
	GameObject go = new GameObject();
	Animator anim;

	// Joins the object as the start does.
	public MalcolmTests() {
		go.transform.position = new Vector3(1, 2, 3);
		anim = go.AddComponent<Animator>();
		go.AddComponent<malcolm>();
		go.SendMessage("Start");
	}

	/// <summary>
	/// Both static sets are cleared each frame, so a key from the previous frame never counts
	/// again.
	/// </summary>
	void Frame(KeyCode key, bool down) {
		Input.down.Clear();
		Input.up.Clear();
		(down ? Input.down : Input.up).Add(key);
		go.SendMessage("Update");
	}

	[Theory]
	[InlineData(KeyCode.D, "turnright")]
	[InlineData(KeyCode.A, "turnleft")]
	[InlineData(KeyCode.S, "turnback")]
	public void TurnKeys(KeyCode key, string turn) {
		Frame(key, true);
		Assert.True(anim.GetBool(turn) && anim.GetBool("walk") && !anim.GetBool("stop"));
		Frame(key, false);
		Assert.True(!anim.GetBool(turn) && anim.GetBool("stop"));
	}

	[Fact]
	public void WalkForward() {
		Frame(KeyCode.W, true);
		Assert.True(anim.GetBool("walkforward") && !anim.GetBool("walk") && !anim.GetBool("stop"));
		// Tapping D while W is held must not set stop.
		Frame(KeyCode.D, true);
		Frame(KeyCode.D, false);
		Assert.False(anim.GetBool("stop"));
		Frame(KeyCode.W, false);
		Assert.True(!anim.GetBool("walkforward") && anim.GetBool("stop"));
	}

	[Fact]
	public void StaysOnGround() {
		go.SendMessage("Update");
		Vector3 p = go.transform.position;
		// One frame with no keys keeps x and z but moves y from 2 to 0.05.
		Assert.Equal((1f, 0.05f, 3f), (p.x, p.y, p.z));
	}
}
