// Does the engine's part: one frame a line of standard input, keys "+D" going down and "-D" coming up.
using System;
using System.Linq;
using UnityEngine;

GameObject go = new GameObject();
go.transform.position = new Vector3(1, 2, 3);
Animator anim = go.AddComponent<Animator>();
go.AddComponent<malcolm>();
go.SendMessage("Start");
string[] bools = { "walk", "walkforward", "turnleft", "turnright", "turnback", "stop" };
string line;
while ((line = Console.ReadLine()) != null) {
	Input.down.Clear();
	Input.up.Clear();
	foreach (string key in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
		(key[0] == '+' ? Input.down : Input.up).Add(Enum.Parse<KeyCode>(key.Substring(1)));
	go.SendMessage("Update");
	Vector3 p = go.transform.position;
	Console.WriteLine($"({p.x}, {p.y}, {p.z}) " + string.Join(" ", bools.Select(b => b + "=" + anim.GetBool(b))));
}
