/*
 * Drives the game from text commands instead of real input. Run reads lines and hands each to
 * Execute, which splits it, dispatches to the helper for that command and, for click, type and
 * scene, advances one frame so the game handles the action before the next command. Objects are
 * addressed by hierarchy paths resolved by Find, whose failures and missing arguments are printed
 * rather than ending the run. Show prints the active hierarchy with the visible state of common UI
 * components.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;
using UnityEngine.UI;

namespace start
{
    /// <summary>
    /// Stands in for screen and touch: reads commands, one a line.
    /// click PATH | type PATH TEXT | show [PATH] | key NAME | touch X Y | scene NAME | wait N | quit
    /// </summary>
    public class ConsoleDriver
    {
        private readonly TextWriter output;

        /// <summary>Frames are paced in real time, so that web replies can arrive between them.</summary>
        public bool realTime = true;

        public ConsoleDriver(TextWriter output)
        {
            this.output = output;
        }

        public void Frames(int count)
        {
            // Stops early once the game asks to quit, so a long wait does not outlast it.
            for (int i = 0; i < count && !Engine.QuitRequested; i++)
            {
                Engine.Frame();
                if (realTime)
                {
                    // Sleeps one frame step in milliseconds; a step of 0.02 s sleeps 20 ms, so
                    // wait 50 lasts about a second.
                    Thread.Sleep((int)(Engine.FrameStep * 1000));
                }
            }
        }

        /// <summary>Runs the commands until quit or the end of the input.</summary>
        public void Run(TextReader input)
        {
            string line;
            // Ends at a quit request from the game as well as at a quit command or the end of
            // input.
            while (!Engine.QuitRequested && (line = input.ReadLine()) != null)
            {
                try
                {
                    if (!Execute(line.Trim()))
                    {
                        break;
                    }
                }
                catch (ArgumentException e)
                {
                    output.WriteLine(e.Message);
                }
            }
            // Reached by every way the loop ends, so the engine is told to quit even when input
            // simply runs out.
            Engine.Quit();
        }

        /// <summary>Runs one command; false after quit.</summary>
        public bool Execute(string line)
        {
            // Blank lines and lines starting with # are skipped, so command files can carry notes.
            if (line.Length == 0 || line.StartsWith("#"))
            {
                return true;
            }
            // At most three parts: the third keeps the rest of the line, so "type Canvas/name
            // hello world" types "hello world", while paths cannot hold spaces.
            string[] parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            switch (parts[0])
            {
                case "quit":
                    return false;
                case "wait":
                    Frames(parts.Length > 1 ? int.Parse(parts[1]) : 1);
                    return true;
                case "show":
                    Show(parts.Length > 1 ? parts[1] : null);
                    return true;
                case "click":
                    // Click, type and scene each run one frame afterwards so the effect is
                    // processed; key and touch advance no frame here.
                    Click(Require(parts, 2));
                    Frames(1);
                    return true;
                case "type":
                    Type(Require(parts, 2), parts.Length > 2 ? parts[2] : "");
                    Frames(1);
                    return true;
                case "key":
                    Key(Require(parts, 2));
                    return true;
                case "touch":
                    Require(parts, 3);
                    Engine.Touch(new Vector3(float.Parse(parts[1]), float.Parse(parts[2]), 0f));
                    return true;
                case "scene":
                    SceneManager.LoadScene(Require(parts, 2));
                    Frames(1);
                    return true;
                default:
                    output.WriteLine("unknown command: " + parts[0]);
                    return true;
            }
        }

        private string Require(string[] parts, int count)
        {
            if (parts.Length < count)
            {
                throw new ArgumentException("missing path");
            }
            // count includes the command word, so 2 means one argument; the value returned is the
            // first argument in every case.
            return parts[1];
        }

        /// <summary>
        /// Finds an active object by its path from a root, as the hierarchy shows it; a step NAME#N
        /// is the N-th active child of that name (from 1, in the order show lists them).
        /// </summary>
        public static GameObject Find(string path)
        {
            // Paths without # use GameObject.Find, which finds only active objects, so both
            // branches skip inactive ones.
            GameObject go = path.Contains("#") ? FindNth(path) : GameObject.Find(path);
            if (go == null)
            {
                throw new ArgumentException("no active object at " + path);
            }
            return go;
        }

        private static GameObject FindNth(string path)
        {
            IEnumerable<Transform> level = Engine.Roots().Select(g => g.transform);
            Transform t = null;
            // Each step filters the current level by name and active state and skips N - 1
            // matches; "Canvas/list/item#2" takes the second active item under list, and a step
            // without # takes the first match.
            foreach (string step in path.Trim('/').Split('/'))
            {
                int hash = step.LastIndexOf('#');
                string name = hash < 0 ? step : step.Substring(0, hash);
                int n = hash < 0 ? 1 : int.Parse(step.Substring(hash + 1));
                t = level.Where(c => c.name == name && c.gameObject.activeSelf).Skip(n - 1).FirstOrDefault();
                if (t == null)
                {
                    return null;
                }
                // Enumerating a Transform yields its direct children, which become the level for
                // the next step.
                level = t.Cast<Transform>();
            }
            return t.gameObject;
        }

        /// <summary>
        /// A touch on the object, as the engine delivers one: on a collider the mouse messages to
        /// its scripts, and pointer down, up and click to its event handlers (a Button's onClick
        /// among them).
        /// </summary>
        public void Click(string path)
        {
            GameObject go = Find(path);
            // Only 2D colliders count; an object without one gets the pointer events alone.
            bool collider = go.GetComponents<Collider2D>().Length > 0;
            PointerEventData data = new PointerEventData(EventSystem.current) { pointerPress = go };
            if (collider)
            {
                Send(go, "OnMouseDown");
            }
            // Events run in the order of a real touch: mouse down, pointer down, mouse up and
            // up-as-button, pointer up, then click.
            bool handled = ExecuteEvents.Execute(go, data, ExecuteEvents.pointerDownHandler);
            if (collider)
            {
                Send(go, "OnMouseUp");
                Send(go, "OnMouseUpAsButton");
            }
            // Execute returns whether the object had a handler for the event; any of the three
            // marks the click as handled.
            handled |= ExecuteEvents.Execute(go, data, ExecuteEvents.pointerUpHandler);
            handled |= ExecuteEvents.Execute(go, data, ExecuteEvents.pointerClickHandler);
            // A collider alone counts as a target, since its scripts already got the mouse
            // messages.
            if (!handled && !collider)
            {
                output.WriteLine("nothing to click at " + path);
            }
        }

        /// <summary>A mouse message to every script on the object, as the engine sends it to a collider's.</summary>
        private static void Send(GameObject go, string message)
        {
            foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
            {
                Engine.Call(b, message);
            }
        }

        /// <summary>A key (a KeyCode name) down for one frame.</summary>
        public void Key(string name)
        {
            KeyCode key;
            // Enum.TryParse is case-sensitive here, so the name must match the KeyCode name
            // exactly, as in Return or Space.
            if (!Enum.TryParse(name, out key))
            {
                output.WriteLine("no key " + name);
                return;
            }
            Engine.Press(key);
        }

        public void Type(string path, string text)
        {
            InputField field = Find(path).GetComponent<InputField>();
            if (field == null)
            {
                output.WriteLine("no input field at " + path);
                return;
            }
            field.Type(text);
        }

        /// <summary>Prints the active hierarchy under path (all roots without one).</summary>
        public void Show(string path)
        {
            StringBuilder sb = new StringBuilder();
            if (path == null)
            {
                foreach (GameObject root in Engine.Roots())
                {
                    Print(root.transform, 0, sb);
                }
            }
            else
            {
                Print(Find(path).transform, 0, sb);
            }
            output.Write(sb.ToString());
        }

        private static void Print(Transform t, int depth, StringBuilder sb)
        {
            // An inactive object hides its whole subtree, as Find cannot reach it either.
            if (!t.gameObject.activeSelf)
            {
                return;
            }
            // Two spaces per level, then each component state in brackets, e.g. "  txt  [Text
            // "Fleet"]".
            sb.Append(' ', depth * 2).Append(t.name);
            foreach (Component c in t.gameObject.GetComponents<Component>())
            {
                string state = State(c);
                if (state != null)
                {
                    sb.Append("  [").Append(state).Append(']');
                }
            }
            sb.AppendLine();
            foreach (Transform child in t)
            {
                Print(child, depth + 1, sb);
            }
        }

        private static string State(Component c)
        {
            if (c is Text)
            {
                return "Text \"" + ((Text)c).text + "\"";
            }
            if (c is TMPro.TMP_Text)
            {
                return "Text \"" + ((TMPro.TMP_Text)c).text + "\"";
            }
            if (c is InputField)
            {
                return "InputField \"" + ((InputField)c).text + "\"";
            }
            if (c is Toggle)
            {
                return "Toggle " + (((Toggle)c).isOn ? "on" : "off");
            }
            if (c is Slider)
            {
                return "Slider " + ((Slider)c).value;
            }
            // Fill is listed only below 1, so a full image prints just its sprite name, or -
            // without one.
            if (c is Image)
            {
                Image image = (Image)c;
                return "Image " + (image.sprite == null ? "-" : image.sprite.name) + (image.fillAmount < 1f ? " fill " + image.fillAmount : "");
            }
            if (c is Button)
            {
                return ((Button)c).interactable ? "Button" : "Button disabled";
            }
            // Other components print nothing; an object with both a Button and an Image gets one
            // tag for each.
            return null;
        }
    }
}
