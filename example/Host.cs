using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The host's part, as Unity would do it: starts a scene, fills what a scene leaves unset, runs
/// frames and carries out the commands typed on standard input.
/// </summary>
public static class Host
{
	static readonly Type[] fillable = { typeof(GUITexture), typeof(GUIText), typeof(GameObject), typeof(Texture) };

	/// <summary>Empties the world, registers the scenes in build order and loads the first one; false if it isn't registered.</summary>
	public static bool Start(string scene)
	{
		Engine.Reset();
		Scenes.Register();
		if (!Engine.sceneNames.Contains(scene)) Console.WriteLine("Error: scene " + scene + " is not registered and cannot be loaded");
		else Engine.Load(scene);
		return Engine.sceneNames.Contains(scene);
	}

	/// <summary>Carries out one command line; text from a # on is a note.</summary>
	public static void Run(string line)
	{
		int note = line.IndexOf('#');
		line = (note < 0 ? line : line.Substring(0, note)).Trim();
		if (line.Length == 0) return;
		int space = line.IndexOf(' ');
		string verb = space < 0 ? line : line.Substring(0, space);
		string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
		string[] words = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float x, y;
		if (!float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out x) && (verb == "wait" || verb == "swipe")) verb = "";
		switch (verb)
		{
			case "wait":
				for (int i = (int)Math.Round(x * 60); i > 0; i--) Engine.Step();
				break;
			case "tap":
				if (words.Length == 2 && float.TryParse(words[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
					&& float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y)) Tap(x, y);
				else TapObject(rest);
				break;
			case "swipe":
				Input.touches.Add(new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(x, 0) });
				Engine.Step();
				break;
			case "send":
				GameObject receiver = GameObject.Find(rest.Substring(0, Math.Max(0, rest.LastIndexOf(' '))));
				if (receiver == null) Console.WriteLine("cannot send to " + rest);
				else receiver.SendMessage(words[words.Length - 1]);
				break;
			case "enter":
				Enter(rest);
				break;
			case "show":
				Show(rest);
				break;
			case "prefs":
				foreach (KeyValuePair<string, object> pref in PlayerPrefs.values) Console.WriteLine(pref.Key + "=" + pref.Value);
				break;
			case "scene":
				Console.WriteLine("scene: " + Application.loadedLevelName);
				break;
			default:
				Console.WriteLine("unknown command: " + line);
				break;
		}
	}

	static string F(float v)
	{
		return v.ToString("0.###", CultureInfo.InvariantCulture);
	}

	/// <summary>Presses at the pixel for one frame and releases there the next.</summary>
	public static void Tap(float x, float y)
	{
		Input.mousePosition = new Vector3(x, y, 0);
		Input.buttonDown = true;
		Engine.Step();
		Input.buttonUp = true;
		Engine.Step();
	}

	static void TapObject(string name)
	{
		GameObject go = GameObject.Find(name);
		GUITexture texture = go == null ? null : go.guiTexture;
		Rect r = texture == null ? new Rect() : texture.GetScreenRect();
		float x = r.x + r.width / 2, y = r.y + r.height / 2;
		if (r.width <= 0 || r.height <= 0 || x < 0 || y < 0 || x >= Screen.width || y >= Screen.height)
			Console.WriteLine("cannot tap " + name);
		else Tap(x, y);
	}

	/// <summary>The player's collider enters the trigger on the object, as physics would report it.</summary>
	static void Enter(string name)
	{
		GameObject trigger = GameObject.Find(name);
		GameObject player = GameObject.FindWithTag("Player");
		if (trigger == null || player == null) { Console.WriteLine("cannot enter " + name); return; }
		foreach (Component c in trigger.components.ToArray())
		{
			MethodInfo m = Engine.Method(c.GetType(), "OnTriggerEnter", 1);
			if (m != null) m.Invoke(c, new object[] { player.GetComponent<Collider>() });
		}
	}

	/// <summary>The object of that name, the active one first.</summary>
	public static GameObject Lookup(string name)
	{
		return GameObject.Find(name) ?? Engine.objects.Find(o => o.name == name);
	}

	static void Show(string name)
	{
		GameObject go = Lookup(name);
		if (go == null) { Console.WriteLine("no object " + name); return; }
		Vector3 p = go.transform.position, s = go.transform.localScale;
		string line = name + ": active=" + go.activeInHierarchy + " pos=" + F(p.x) + "," + F(p.y) + "," + F(p.z) + " scale=" + F(s.x) + "," + F(s.y) + "," + F(s.z);
		List<string> names = new List<string>();
		foreach (Component c in go.components)
		{
			if (c is GUITexture) line += " alpha=" + F(((GUITexture)c).color.a) + " texture=" + ((GUITexture)c).texture.name;
			if (c is GUIText) line += " text=" + ((GUIText)c).text;
			if (c is AudioSource) line += " playing=" + ((AudioSource)c).isPlaying;
			if (c is Renderer) line += " offset=" + F(((Renderer)c).material.mainTextureOffset.x) + "," + F(((Renderer)c).material.mainTextureOffset.y);
			if (!(c is Transform)) names.Add(c.GetType().Name);
		}
		Console.WriteLine(names.Count == 0 ? line : line + " components=" + string.Join(",", names));
	}

	/// <summary>Fills each public field that the scene left unset, as a scene would: an object named after the field, or 10 for an array.</summary>
	internal static void Fill(Component c)
	{
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.GetValue(c) != null) continue;
			Type t = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
			if (Array.IndexOf(fillable, t) < 0) continue;
			if (!f.FieldType.IsArray) { f.SetValue(c, Make(t, f.Name)); continue; }
			Array items = Array.CreateInstance(t, 10);
			for (int i = 0; i < 10; i++) items.SetValue(Make(t, f.Name + "[" + i + "]"), i);
			f.SetValue(c, items);
		}
	}

	static object Make(Type t, string name)
	{
		if (t == typeof(GUITexture)) return Placeholder(name);
		if (t == typeof(GUIText)) return new GameObject(name).AddComponent<GUIText>();
		if (t == typeof(Texture)) return new Texture { name = name, width = 128, height = 64 };
		return new GameObject(name);
	}

	/// <summary>A GUI texture as a new one comes: a blank 128x64 texture centred on its position, scale 0,0,1.</summary>
	internal static GUITexture Placeholder(string name)
	{
		GameObject go = new GameObject(name);
		go.transform.localScale = new Vector3(0, 0, 1);
		GUITexture t = go.AddComponent<GUITexture>();
		t.texture = new Texture { name = "blank", width = 128, height = 64 };
		t.pixelInset = new Rect(-64, -32, 128, 64);
		return t;
	}
}
