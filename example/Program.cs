/*
 * Drives the game scripts from a console through the Engine class: Main boots the build list and
 * then turns each input line into engine input or frames. Start registers seventeen scenes: menu
 * at index 0, level1 to level15 at indexes 1 to 15, and load_level at 16. Input from tap, key,
 * click, hit and enter is only queued; it takes effect when a later wait runs Engine.Frame. Each
 * scene builder makes its named objects first and calls Wire last, because Wire finds objects by
 * field name and can only link objects that already exist.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the host: builds each scene of the build list in code with blank placeholder art, loads
/// scene 0, then reads one command a line from standard input until the input ends or the game quits.
/// </summary>
public class Program
{
    static bool keyboard;

    static void Main(string[] args)
    {
        // The word keys anywhere among the arguments selects the keyboard scripts.
        Start(Array.IndexOf(args, "keys") >= 0);
        string line;
        // Quit is checked before each read, so no further line is consumed once the game has quit.
        while (!Engine.quit && (line = Console.ReadLine()) != null)
        {
            // A parse error or a missing word (an IndexOutOfRangeException) only prints a message;
            // the loop goes on with the next line.
            try
            {
                Command(line);
            }
            catch (Exception e)
            {
                Console.WriteLine("bad command: " + line + " (" + e.Message + ")");
            }
        }
    }

    /// <summary>Hands the build list to the engine and loads scene 0; with keys, levels 2 and 3 are the keyboard versions.</summary>
    public static void Start(bool keys)
    {
        keyboard = keys;
        List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
        scenes.Add(new KeyValuePair<string, Action>("menu", Menu));
        for (int i = 1; i <= 15; i++)
        {
            // The for variable is shared by every iteration, so each lambda needs its own copy;
            // without it, every level would build with n = 16.
            int n = i;
            scenes.Add(new KeyValuePair<string, Action>("level" + n, () => Level(n)));
        }
        scenes.Add(new KeyValuePair<string, Action>("load_level", LevelSelect));
        Engine.Boot(scenes);
    }

    public static void Command(string line)
    {
        // Repeated spaces give no empty words, so "tap   3" works; a blank line does nothing.
        string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0)
            return;
        switch (w[0])
        {
            case "tap":
                // Touches add up until the next frame clears them, so "tap 2" followed by "tap"
                // gives three that frame.
                Engine.touches += w.Length > 1 ? int.Parse(w[1]) : 1;
                break;
            case "key":
                // The key name is matched without regard to case, so "key escape" gives
                // KeyCode.Escape; an unknown name throws and is reported by Main.
                Engine.keys.Add((KeyCode)Enum.Parse(typeof(KeyCode), w[1], true));
                break;
            case "click":
                // A second click before the next frame replaces the first.
                Engine.click = (float.Parse(w[1]), float.Parse(w[2]));
                break;
            case "hit":
            case "enter":
                // hit queues a collision and enter a trigger; both objects get the message, each
                // naming the other.
                GameObject a = Find(w[1]), b = Find(w[2]);
                if (a == null || b == null)
                    Console.WriteLine("no such object in the scene");
                else
                    Engine.Contact(a, b, w[0] == "enter");
                break;
            case "wait":
                // wait 5 runs five frames, and stops early if a frame quits the game.
                for (int i = w.Length > 1 ? int.Parse(w[1]) : 1; i > 0 && !Engine.quit; i--)
                    Engine.Frame();
                break;
            case "show":
                Show();
                break;
            default:
                Console.WriteLine("commands: tap [N], key NAME, click X Y, hit A B, enter A B, wait [N], show");
                break;
        }
    }

    /// <summary>The newest object of that name in the loaded scene, or null.</summary>
    public static GameObject Find(string name)
    {
        // FindLast makes the newest of several same-named objects win, for example the latest
        // clone; inactive objects are found too.
        return Engine.objects.FindLast(go => go.name == name);
    }

    static void Show()
    {
        Console.WriteLine("scene " + Application.loadedLevel + " " + Application.loadedLevelName);
        foreach (GameObject go in Engine.objects)
        {
            Transform t = go.transform;
            string line = "  " + go.name + (go.activeSelf ? "" : " (inactive)") + " position " + t.position + " rotation " + t.rotation.eulerAngles;
            if (go.renderer != null)
                line += " colour " + go.renderer.material.color + (go.renderer.material.mainTexture != null ? " texture " + go.renderer.material.mainTexture.name : "");
            if (go.rigidbody != null)
                line += " velocity " + go.rigidbody.velocity + (go.rigidbody.isKinematic ? " kinematic" : "") + (go.rigidbody.useGravity ? " gravity" : "");
            if (t.parent != null)
                line += " parent " + t.parent.gameObject.name;
            if (go.GetComponent<GUIText>() != null)
                line += " text \"" + go.GetComponent<GUIText>().text + "\"";
            if (go.GetComponent<Text>() != null)
                line += " text \"" + go.GetComponent<Text>().text + "\"";
            Console.WriteLine(line);
        }
        Console.WriteLine("drawn: " + string.Join("; ", Engine.drawn));
        string prefs = "";
        // Only these three keys are shown; an unset key prints 0.
        foreach (string key in new[] { "level", "Score", "goldens" })
            prefs += " " + key + "=" + PlayerPrefs.GetInt(key);
        Console.WriteLine("PlayerPrefs:" + prefs);
    }

    static void Menu()
    {
        // The Scor and goldenB objects carry Text labels, so Wire can fill Text fields of those
        // names.
        new GameObject("menu").AddComponent<MainmenuGui>();
        new GameObject("Scor").AddComponent<Text>();
        new GameObject("goldenB").AddComponent<Text>();
        Wire();
    }

    static void LevelSelect()
    {
        new GameObject("load_level").AddComponent<Loadgame>();
        Wire();
    }

    static void Level(int n)
    {
        // Engine.Asset takes the prefab out of the scene, so it gets no Start or Update and Find
        // cannot see it; components added afterwards still go onto it.
        GameObject prefab = Engine.Asset(new GameObject("player1"));
        prefab.AddComponent<Renderer>();
        prefab.AddComponent<Rigidbody>();
        prefab.AddComponent<prefabPlayer>().kucukKurePrefab = prefab;

        new GameObject("score").AddComponent<GUIText>();
        new GameObject("ball").AddComponent<GUIText>();
        foreach (string name in new[] { "sphere1", "sphere2", "sphere3" })
            new GameObject(name).AddComponent<Renderer>();
        GameObject gold1 = new GameObject("gold1"), gold2 = new GameObject("gold2"), gold3 = new GameObject("gold3");
        // Only gold1 starts active.
        gold2.SetActive(false);
        gold3.SetActive(false);

        GameObject rota = new GameObject("rota") { tag = "mainsphere" };
        rota.AddComponent<Renderer>();
        GameObject launcher = new GameObject("launcher");
        MonoBehaviour target;
        // Only levels 2 and 3 have keyboard scripts; every other level, and levels 2 and 3 without
        // keys, use control and rotate with their links set here.
        if (keyboard && n == 2)
        {
            launcher.AddComponent<control2>().kucukKurePrefab = prefab;
            target = rota.AddComponent<rotate2>();
        }
        else if (keyboard && n == 3)
        {
            launcher.AddComponent<control3>().kucukKurePrefab = prefab;
            target = rota.AddComponent<rotate3>();
        }
        else
        {
            control controls = launcher.AddComponent<control>();
            controls.kucukKurePrefab = prefab;
            rotate spin = rota.AddComponent<rotate>();
            spin.controls = controls;
            spin.goldens1 = gold1;
            spin.goldens2 = gold2;
            spin.goldens3 = gold3;
            target = spin;
        }
        // These values are set on whichever rotate script was chosen above, before Wire runs, so
        // Wire leaves them alone.
        Set(target, "balls", 3);
        Set(target, "_rotateSpeed", 2f);

        foreach (string name in new[] { "bonus1", "bonus2", "bonus3" })
            Set(new GameObject(name).AddComponent<bonus>(), "_rotateSpeed", 2f);
        // Each bonus object ends up with two behaviours: the shared bonus and the numbered one.
        Find("bonus1").AddComponent<bonus1>();
        Find("bonus2").AddComponent<bonus2>();
        Find("bonus3").AddComponent<bonus3>();

        // With gravity off, Frame moves the obstacle only by its velocity.
        GameObject obstacle = new GameObject("engel") { tag = "Player" };
        obstacle.AddComponent<Rigidbody>().useGravity = false;
        obstacle.AddComponent<engel>().fSpeed = 0.1f;
        new GameObject("platform") { tag = "Trans" }.AddComponent<Transportaion>().fSpeed = 0.1f;
        // These objects have only a Transform; they exist so that Wire can give them to GameObject
        // fields of the same name.
        new GameObject("SolCube");
        new GameObject("SagCube");
        new GameObject("laser").AddComponent<laser>();
        new GameObject("lazer") { tag = "Laser" };
        new GameObject("BuyukKure") { tag = "BuyukKure" };
        GameObject piece = new GameObject("piece");
        piece.AddComponent<Rigidbody>();
        piece.AddComponent<PrefabController>();
        new GameObject("spinner").AddComponent<Rotate>();
        new GameObject("yspinner").AddComponent<YAxisSpinner>();
        Wire();
    }

    static void Set(object target, string field, object value)
    {
        // An unknown field name makes GetField return null, and the call then throws
        // NullReferenceException.
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
    }

    /// <summary>
    /// Does the scene file's part for the fields left empty: blank placeholder art named after the
    /// field, and objects, GUITexts and Texts taken from the scene object of the field's name.
    /// </summary>
    static void Wire()
    {
        // DeclaredOnly leaves out inherited fields. A value-type field is never null, so Wire
        // never touches it, and it skips any field already set, such as the ones set by Level.
        foreach (GameObject go in Engine.objects)
            foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
                foreach (FieldInfo f in b.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.GetValue(b) != null)
                        continue;
                    // A GameObject field with no object of its name is set to null, so it stays
                    // empty.
                    GameObject named = Find(f.Name);
                    if (f.FieldType == typeof(Texture2D) || f.FieldType == typeof(Texture))
                        f.SetValue(b, new Texture2D(200, 50) { name = f.Name });
                    else if (f.FieldType == typeof(GUISkin))
                        f.SetValue(b, new GUISkin { name = f.Name });
                    else if (f.FieldType == typeof(GameObject))
                        f.SetValue(b, named);
                    else if (f.FieldType == typeof(GUIText) && named != null)
                        f.SetValue(b, named.GetComponent<GUIText>());
                    else if (f.FieldType == typeof(Text) && named != null)
                        f.SetValue(b, named.GetComponent<Text>());
                }
    }
}
