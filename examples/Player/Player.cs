// The host's part: does what the Unity player would. It builds the scene that is asked for from
// scenes/<name>.json, runs frames in real time, and turns typed commands into the player's input.
// It holds no game logic.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;

public static class Player
{
	/// <summary>Real time that one frame takes, so that replies from the server can arrive.</summary>
	public static int FrameMilliseconds = 20;

	public static string ScenesFolder
	{
		get
		{
			for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
			{
				string candidate = Path.Combine(d.FullName, "examples", "Player", "scenes");
				if (Directory.Exists(candidate))
				{
					return candidate;
				}
			}
			throw new DirectoryNotFoundException("examples/Player/scenes");
		}
	}

	/// <summary>The objects that the last frame showed: the player can only type into or point at those.</summary>
	static HashSet<GameObject> shown = new HashSet<GameObject>();

	/// <summary>Empties the world and loads the first scene.</summary>
	public static void Start(string scene)
	{
		shown.Clear();
		Engine.Reset();
		Engine.SceneBuilder = name => Prefab.Read(Path.Combine(ScenesFolder, name + ".json"), false);
		Engine.LoadLevel(scene);
	}

	/// <summary>Runs one typed command and returns what it prints.</summary>
	public static string Run(string line)
	{
		string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
		{
			return "";
		}
		string arg = words.Length > 1 ? words[1] : null;
		GameObject target = arg == null ? null : FindObject(arg);
		if (arg != null && target == null && words[0] != "frames" && words[0] != "load")
		{
			return "no object " + arg + "\n";
		}
		switch (words[0])
		{
			case "type":
				ShowFirst(target);
				target.GetComponent<UIInput>().text = words.Length > 2 ? words[2] : "";
				return "";
			case "click":
				ShowFirst(target);
				target.SendMessage("OnClick");
				return "";
			case "send":
				target.SendMessage(words[2]);
				return "";
			case "drag":
				// NGUI's drag: the item is taken, then released over the target.
				GameObject over = FindObject(words[2]);
				if (over == null)
				{
					return "no object " + words[2] + "\n";
				}
				ShowFirst(target);
				target.SendMessage("OnDragStart");
				UICamera.hoveredObject = over;
				target.SendMessage("OnDragEnd");
				return "";
			case "trigger":
			case "leave":
				// No physics: the other object's collider enters (or leaves) the object's trigger.
				GameObject other = FindObject(words[2]);
				if (other == null)
				{
					return "no object " + words[2] + "\n";
				}
				target.SendMessage(words[0] == "trigger" ? "OnTriggerEnter" : "OnTriggerExit", other.GetComponent<Collider>());
				return "";
			case "load":
				// A scene entered directly, as the game loads one (in play the dungeon is reached through a pass mission's portal).
				Application.LoadLevel(arg);
				return "";
			case "frames":
				for (int i = 0; i < int.Parse(arg); i++)
				{
					Frame();
				}
				return "";
			case "show":
				var sb = new StringBuilder();
				foreach (GameObject root in target != null ? new[] { target } : Roots())
				{
					Show(root.transform, 0, sb);
				}
				return sb.ToString();
			default:
				return "commands: type <object> <text>, click <object>, send <object> <method>, drag <item> <target>, trigger|leave <object> <other>, load <scene>, frames <n>, show [<object>], quit\n";
		}
	}

	static void Frame()
	{
		Engine.Frame();
		Thread.Sleep(FrameMilliseconds);
		shown = new HashSet<GameObject>(Engine.AllObjects());
	}

	/// <summary>An object made since the last frame is seen only once a frame has drawn it.</summary>
	static void ShowFirst(GameObject target)
	{
		if (!shown.Contains(target))
		{
			Frame();
		}
	}

	static GameObject[] Roots()
	{
		return Engine.AllObjects().Where(o => o.transform.parent == null && o.activeSelf).ToArray();
	}

	/// <summary>An active object by its path ("UI Root/gLogin/Button"), or by the end of its path ("gLogin/Button").</summary>
	public static GameObject FindObject(string name)
	{
		GameObject[] active = Engine.AllObjects().Where(o => o.activeInHierarchy).ToArray();
		return active.FirstOrDefault(o => PathOf(o) == name) ?? active.FirstOrDefault(o => ("/" + PathOf(o)).EndsWith("/" + name));
	}

	static string PathOf(GameObject o)
	{
		return o.transform.parent == null ? o.name : PathOf(o.transform.parent.gameObject) + "/" + o.name;
	}

	static void Show(Transform t, int depth, StringBuilder sb)
	{
		if (!t.gameObject.activeSelf)
		{
			return;
		}
		sb.Append(new string(' ', depth * 2)).Append(t.gameObject.name);
		foreach (UILabel label in t.gameObject.GetComponents<UILabel>())
		{
			sb.Append(" label=\"").Append(label.text).Append('"');
		}
		foreach (UISprite sprite in t.gameObject.GetComponents<UISprite>())
		{
			sb.Append(" sprite=").Append(sprite.spriteName);
		}
		foreach (UISlider slider in t.gameObject.GetComponents<UISlider>())
		{
			sb.Append(" slider=").Append(slider.sliderValue.ToString("0.00"));
		}
		foreach (AudioSource audio in t.gameObject.GetComponents<AudioSource>())
		{
			sb.Append(" audio=").Append(audio.clip?.name).Append(audio.isPlaying ? " playing" : "");
		}
		sb.Append('\n');
		for (int i = 0; i < t.childCount; i++)
		{
			Show(t.GetChild(i), depth + 1, sb);
		}
	}
}
