// The start: it plays the engine's part. It loads scene 0, then reads one command a line from standard input
// and runs one frame (1/50 s of game time) after each, until the input ends or the game quits.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	public static void Main() {
		Scenes.Register();
		Engine.Load(0);
		Engine.Frame();
		// Engine.quit is tested before each read, so a Quit during a frame ends the program
		// without waiting for another line; the end of input gives null and ends it too.
		for (string line; !Engine.quit && (line = Console.ReadLine()) != null; ) {
			Command(line);
		}
	}

	public static void Command(string line) {
		try {
			Execute(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
		} catch (Exception e) {
			// A script that throws inside a reflected call arrives wrapped, so the inner message
			// is printed; any failure, such as an empty line or a command short of words, is
			// reported and the program goes on.
			Console.WriteLine("cannot read '" + line + "': " + (e.InnerException ?? e).Message);
		}
		// Each line costs one frame even when it fails, so 'wait 1' runs 51 frames: 50 in
		// Engine.Run and this one.
		Engine.Frame();
	}

	static void Execute(string[] words) {
		switch (words[0]) {
		case "send":
			Find(words[1]).SendMessage(words[2], words.Length > 3 ? Number(words[3]) : null);
			break;
		case "touch":
			Collider collider = Find(words[1]).GetComponent<Collider>(), other = Find(words[2]).GetComponent<Collider>();
			if (!collider.enabled || !other.enabled) {
				throw new InvalidOperationException("a collider is off");
			}
			collider.gameObject.SendMessage("OnTriggerEnter", other);
			break;
		case "key":
			// The key counts as newly down only in the next frame, because Engine.Frame moves held
			// into heldBefore and empties it.
			Engine.held.Add(Enum.Parse<KeyCode>(words[1]));
			break;
		case "stick":
			foreach (var joystick in Engine.objects.SelectMany(o => o.components).OfType<EasyJoystick>()) {
				joystick.JoystickValue = new Vector2(Number(words[1]), Number(words[2]));
			}
			break;
		case "slider":
			Find(words[1]).GetComponent<Slider>().value = Number(words[2]);
			break;
		case "wait":
			Engine.Run(Number(words[1]));
			break;
		case "show":
			foreach (var o in Engine.objects.Where(o => o.activeInHierarchy)) {
				var off = o.components.Where(c => c is Behaviour { enabled: false } || c is Collider { enabled: false });
				Console.WriteLine(o.path + " [" + o.tag + "] " + o.transform.position + string.Concat(off.Select(c => " " + c.GetType().Name + " off")));
			}
			Console.WriteLine(string.Join(", ", PlayerPrefs.values.Select(p => p.Key + " = " + p.Value)));
			break;
		default:
			throw new ArgumentException("no such command");
		}
	}

	static GameObject Find(string name) => GameObject.Find(name) ?? throw new ArgumentException("no active object " + name);

	static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);
}
