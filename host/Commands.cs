// The host's commands, one a line: frames, touch, release, key, press, drag and show; '#' starts a
// comment.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	/// <summary>
	/// Each command's words are read at fixed positions, and nothing here catches a parse error, so
	/// a missing or malformed word throws out of Run to its caller.
	/// </summary>
	public static class Commands
	{
		public static void Run(string line, TextWriter output)
		{
			// The comment is cut before splitting. With a null separator, Split breaks on any
			// whitespace, and RemoveEmptyEntries drops the gaps, so "  frames 3 # wait" gives
			// ["frames", "3"].
			int hash = line.IndexOf('#');
			string[] words = (hash >= 0 ? line.Substring(0, hash) : line).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) return;
			switch (words[0])
			{
				case "frames":
					// The loop checks the quit flag before each frame, so "frames 100" stops early
					// once a frame has requested quit.
					for (int n = int.Parse(words[1]); n > 0 && !Engine.quitRequested; n--) Engine.Frame();
					break;
				case "touch":
					// Invariant culture makes "0.5" read as one half whatever the machine's locale
					// is.
					Input.SetTouch(int.Parse(words[1]), Number(words[2]), Number(words[3]));
					break;
				case "release":
					Input.ReleaseTouch(int.Parse(words[1]));
					break;
				case "key":
					// The word must be a KeyCode member name, spelt with the same case.
					Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), words[1]));
					break;
				case "press":
					Press(words[1], words[2], words.Length > 3 ? words[3] : null, output);
					break;
				case "drag":
					// The scrollbar's value is set directly. Find sees only active objects, so
					// dragging an inactive or missing bar throws here.
					GameObject.Find(words[1]).GetComponent<Scrollbar>().value = Number(words[2]);
					break;
				case "show":
					Show(output);
					break;
				default:
					output.WriteLine("unknown command: " + words[0]);
					break;
			}
			// This runs after every command, unknown ones included. Program's read loop stops on
			// the same flag.
			if (Engine.quitRequested) output.WriteLine("quit");
		}

		static float Number(string word) { return float.Parse(word, CultureInfo.InvariantCulture); }

		/// <summary>What a UI button does: calls the public method of that name on a component of
		/// the active object.</summary>
		static void Press(string objectName, string method, string argument, TextWriter output)
		{
			GameObject target = GameObject.Find(objectName);
			// A button that is not interactable takes no press.
			Button button = target == null ? null : target.GetComponent<Button>();
			// Clearing the target makes a disabled button fall through to the "nothing to press"
			// line, just as a missing object does.
			if (button != null && !button.interactable) target = null;
			// The parameter count to match is chosen by whether an argument was given: none
			// selects a parameterless method, and one word selects a one-parameter method.
			int count = argument == null ? 0 : 1;
			// Components are tried in the order they were added, starting with the Transform. Only
			// the first component that has a matching public method is invoked.
			foreach (Component c in target == null ? new Component[0] : target.GetComponents<Component>())
			{
				MethodInfo m = c.GetType().GetMethods().FirstOrDefault(x => x.Name == method && x.GetParameters().Length == count);
				if (m == null) continue;
				// The word is converted to the parameter's type, so "3" becomes the int 3 for an
				// int parameter.
				object[] args = count == 0 ? null : new[] { Convert.ChangeType(argument, m.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) };
				// An exception inside the pressed method is logged rather than rethrown, and the
				// press still counts as done.
				try { m.Invoke(c, args); }
				catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
				return;
			}
			// This is reached when the object is missing, inactive or not interactable, or when
			// none of its components has the method.
			output.WriteLine("nothing to press: " + objectName + " " + method);
		}

		/// <summary>Prints the screen: scene, timeScale, active texts, enabled images, scrollbars,
		/// counts of objects by name, the player car, sounds played since the last show and the
		/// PlayerPrefs.</summary>
		static void Show(TextWriter output)
		{
			output.WriteLine("scene " + Application.loadedLevelName + ", timeScale " + Time.timeScale.ToString(CultureInfo.InvariantCulture));
			// A snapshot of the active objects is taken in engine order, so every section lists
			// them in the same order.
			var shown = Engine.Objects.Where(o => o.activeInHierarchy).ToList();
			foreach (GameObject o in shown)
			{
				foreach (Text t in o.GetComponents<Text>().Where(t => t.enabled))
					output.WriteLine("text " + o.name + ": " + t.text + (t.color.Equals(Color.white) ? "" : "  " + t.color));
				foreach (RawImage r in o.GetComponents<RawImage>().Where(r => r.enabled))
					output.WriteLine("image " + o.name + ": " + (r.texture == null ? "-" : r.texture.name));
				foreach (Image i in o.GetComponents<Image>().Where(i => i.enabled))
					output.WriteLine("image " + o.name + ": " + (i.sprite == null ? "-" : i.sprite.name) + " fill " + F(i.fillAmount) + " " + i.color);
				// Scrollbars are printed whether or not they are enabled.
				foreach (Scrollbar s in o.GetComponents<Scrollbar>())
					output.WriteLine("scrollbar " + o.name + ": value " + F(s.value) + " size " + F(s.size) + " " + s.colors.normalColor);
			}
			// Only root objects are counted, grouped by name and sorted ordinally, for example
			// "Canvas x1, lamp x2, sinir x4".
			output.WriteLine("objects: " + string.Join(", ", shown.Where(o => o.transform.parent == null)
				.GroupBy(o => o.name).OrderBy(g => g.Key, StringComparer.Ordinal).Select(g => g.Key + " x" + g.Count())));
			GameObject car = GameObject.Find("playerCar");
			ForMobilePhones drive = car == null ? null : car.GetComponent<ForMobilePhones>();
			if (drive != null)
				output.WriteLine("playerCar: position " + car.transform.position + " heading " + F(car.transform.eulerAngles.y)
					+ " hiz " + drive.hiz.ToString("F4", CultureInfo.InvariantCulture) + " health " + F(drive.health));
			// A sound played again and again in a row is shown once, with its count.
			var sounds = new System.Collections.Generic.List<string>();
			// This run-length pass turns tik, tik, go, tik into "tik x2, go, tik". At i 0, run
			// grows to 2; then i 2 and i 3 each get a run of 1.
			for (int i = 0, run; i < Engine.soundsPlayed.Count; i += run)
			{
				for (run = 1; i + run < Engine.soundsPlayed.Count && Engine.soundsPlayed[i + run] == Engine.soundsPlayed[i]; run++) { }
				sounds.Add(Engine.soundsPlayed[i] + (run > 1 ? " x" + run : ""));
			}
			output.WriteLine("sounds: " + string.Join(", ", sounds));
			// The list is cleared so the next show reports only sounds played after this one.
			Engine.soundsPlayed.Clear();
			output.WriteLine("prefs: " + string.Join(" ", PlayerPrefs.All.Select(p => p.Key + "=" + p.Value)));
		}
		static string F(float value) { return value.ToString("F2", CultureInfo.InvariantCulture); }
	}
}
