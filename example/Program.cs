using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ContainerPlugin;
using UnityEngine;

/// <summary>
/// Plays Unity's part for one script: builds the scene, adds the script, calls Awake and Start,
/// runs the steps of the command line in order and prints what the script shows. "message" sends
/// one message through MyProtoBuffer and back.
/// </summary>
public static class Program
{
	/// <summary>The length of one frame the start and the tests run, 1/30 s.</summary>
	public const float FrameTime = 1f / 30;

	public static int Main(string[] args)
	{
		// With no script name, prints the usage and returns 2.
		if (args.Length == 0)
		{
			Console.WriteLine("usage: <Script> [--file F]... [--slot N] [--set Class.field[.field]=value]... [--mouse x,y] [--key K]... [--send Message[:arg]]... [--frames N]");
			Console.WriteLine("       message");
			return 2;
		}
		if (args[0] == "message") return Message();

		Scene.Build();
		List<string> files = new List<string>();
		int slot = 1;
		// The first pass applies only the setup flags, before the script is added, so --set values
		// are in place when Awake runs. Arguments are read in pairs, and a final flag with no
		// value is skipped.
		for (int i = 1; i + 1 < args.Length; i += 2)
		{
			if (args[i] == "--file") files.Add(args[i + 1]);
			if (args[i] == "--slot") slot = int.Parse(args[i + 1]);
			if (args[i] == "--set") Set(args[i + 1]);
		}
		// These are the objects present before the script is added. Show reports only root objects
		// created after this point.
		HashSet<GameObject> before = new HashSet<GameObject>(UnityEngine.Object.FindObjectsOfType<Transform>().Select(t => t.gameObject));
		MonoBehaviour script = Scene.Add(args[0], slot, files.ToArray());
		Host.Start();
		// The second pass runs the steps after Start, in command-line order.
		for (int i = 1; i + 1 < args.Length; i += 2)
		{
			string value = args[i + 1];
			switch (args[i])
			{
				case "--mouse": Input.mousePosition = (Vector2)Parse(value); break;
				// Keys are only ever added here, so each one stays held for the later steps. Each
				// --key also advances one frame.
				case "--key": Input.held.Add((KeyCode)Enum.Parse(typeof(KeyCode), value)); Host.Step(FrameTime); break;
				// For example, --frames 30 advances one second of game time at FrameTime.
				case "--frames": for (int n = int.Parse(value); n > 0; n--) Host.Step(FrameTime); break;
				case "--send": Send(script, value); break;
			}
		}
		Show(script, before);
		return 0;
	}

	/// <summary>Sends a message as NGUI does (OnPress:true, OnDrag:1,2, OnClick) or calls a public method as a UI button does.</summary>
	static void Send(MonoBehaviour script, string step)
	{
		string[] parts = step.Split(new[] { ':' }, 2);
		// For OnDragEnd, hoveredObject is set to the collider under the mouse, or to null, before
		// the message is sent.
		if (parts[0] == "OnDragEnd") UICamera.hoveredObject = Physics.Raycast(UICamera.currentCamera.ScreenPointToRay(Input.mousePosition), out RaycastHit hit) ? hit.collider.gameObject : null;
		Console.WriteLine("> " + step);
		// A step with no argument passes null.
		script.SendMessage(parts[0], parts.Length > 1 ? Parse(parts[1]) : null);
	}

	static object Parse(string value)
	{
		// Order matters: "true" becomes a bool, "1,2" a Vector2, "5" an int, and anything else
		// stays a string.
		if (bool.TryParse(value, out bool b)) return b;
		string[] xy = value.Split(',');
		if (xy.Length == 2) return new Vector2(float.Parse(xy[0]), float.Parse(xy[1]));
		return int.TryParse(value, out int n) ? (object)n : value;
	}

	/// <summary>Sets a static field of one of the scripts' classes, or a field of the object it holds (Class.field.field), as the game sets it before the scene runs.</summary>
	static void Set(string assignment)
	{
		string[] parts = assignment.Split('=');
		string[] path = parts[0].Split('.');
		int n = 1;
		Type type;
		while ((type = typeof(ReplaySubMenu).Assembly.GetType(string.Join(".", path, 0, n))) == null) n++;
		// GameManager fields are read on its Singleton instance. Other types start from a static
		// field, with a null target.
		object target = type == typeof(GameManager) ? Singleton<GameManager>.Instance : null;
		BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
		// Each middle segment steps into the object held by that field.
		for (; n < path.Length - 1; n++) type = (target = type.GetField(path[n], flags).GetValue(target)).GetType();
		FieldInfo field = type.GetField(path[n], flags);
		// The text is converted to the field's type. For example, "3" becomes int 3 for an int
		// field.
		field.SetValue(target, Convert.ChangeType(parts[1], field.FieldType));
	}

	static void Show(MonoBehaviour script, HashSet<GameObject> before)
	{
		Console.WriteLine("--- shown");
		// Only labels with non-empty text are printed.
		foreach (UILabel label in script.GetComponentsInChildren<UILabel>().Where(l => !string.IsNullOrEmpty(l.text)))
			Console.WriteLine("label " + label.name + ": " + label.text);
		foreach (string text in GUI.labels.Distinct()) Console.WriteLine("GUI label: " + text);
		// Only new root objects are listed, and the script's own object is left out.
		foreach (GameObject spawned in UnityEngine.Object.FindObjectsOfType<Transform>().Select(t => t.gameObject).Where(g => !before.Contains(g) && g.transform.parent == null && g != script.gameObject))
			Console.WriteLine("spawned " + spawned.name + " at " + spawned.transform.position);
		Transform t = script.transform;
		Console.WriteLine(script.name + ": " + (script.gameObject ? "active " + script.gameObject.activeSelf + ", enabled " + script.enabled : "destroyed")
			+ ", position " + t.position + ", rotation " + t.eulerAngles + ", scale " + t.localScale);
		foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
		{
			// Readonly and const fields are skipped.
			if (f.IsInitOnly || f.IsLiteral) continue;
			object v = f.GetValue(f.IsStatic ? null : script);
			if (v is Array a) Console.WriteLine(f.Name + ": " + f.FieldType.GetElementType().Name + "[" + a.Length + "]");
			else if (v is IDictionary d) Console.WriteLine(f.Name + ": " + d.Count + " entries");
			else if (v != null && (f.FieldType.IsPrimitive || f.FieldType.IsEnum || v is string)) Console.WriteLine(f.Name + ": " + v);
		}
		if (script is CreatePathRaw && PathRaw.data != null)
		{
			Console.WriteLine("PathRaw.data: " + PathRaw.data.GetLength(0) + " columns, " + PathRaw.data.GetLength(1) + " rows");
			for (int y = 0; y < PathRaw.data.GetLength(1); y++)
			{
				int[] row = Enumerable.Range(0, PathRaw.data.GetLength(0)).Select(x => PathRaw.data[x, y]).ToArray();
				// Trailing zeros are trimmed, but at least one value is printed. For example, the
				// row 4 0 7 0 0 prints "4 0 7".
				int used = Array.FindLastIndex(row, v => v != 0) + 1;
				Console.WriteLine("row " + y + ": " + string.Join(" ", row.Take(Math.Max(used, 1))));
			}
		}
		// Printed only when the time scale differs from 1, for example after the replay speed
		// button.
		if (Time.timeScale != 1) Console.WriteLine("time scale " + Time.timeScale);
		if (Application.openedURL != null) Console.WriteLine("opened URL " + Application.openedURL);
		if (Application.loadedLevel >= 0) Console.WriteLine("loaded scene " + Application.loadedLevel);
		if (ReplayHandler.currentFrame != 0) Console.WriteLine("replay frame " + ReplayHandler.currentFrame);
	}

	/// <summary>One GetWarInfo through MyProtoBuffer and back.</summary>
	static int Message()
	{
		DateTime end = new DateTime(2026, 12, 13, 18, 0, 0, DateTimeKind.Utc);
		GetWarInfo info = new GetWarInfo(7, new long[] { 11, 12 }, new[] { "Wolves", "Bears" }, new[] { 30, 25 }, 2, new[] { "Ann:3" }, new[] { 10, 9 }, end, end.AddDays(1), new[] { "Ann>Bob" }, new short[] { 1, 2 }, new short[] { 3, 4 }, new[] { "x" });
		MyProtoBuffer model = new MyProtoBuffer();
		MemoryStream stream = new MemoryStream();
		model.Serialize(stream, info);
		Console.WriteLine("GetWarInfo through MyProtoBuffer, " + stream.Length + " bytes:");
		Console.WriteLine(BitConverter.ToString(stream.ToArray()));
		// Rewind before reading back. Otherwise Deserialize starts at the end of the stream.
		stream.Position = 0;
		GetWarInfo back = (GetWarInfo)model.Deserialize(stream, null, typeof(GetWarInfo));
		foreach (PropertyInfo p in typeof(GetWarInfo).GetProperties(BindingFlags.Instance | BindingFlags.Public))
		{
			object v = p.GetValue(back);
			Console.WriteLine(p.Name + ": " + (v is IEnumerable e && !(v is string) ? string.Join(", ", e.Cast<object>()) : v));
		}
		return 0;
	}
}
