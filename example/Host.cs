// The example: does the engine's part for the scripts in src/. It builds each scene's script with
// the values its Inspector would hold, calls Start, presses the buttons typed on standard input
// and loads the scene that SceneManager.LoadScene asked for.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Host
{
    private static readonly Dictionary<string, Func<MonoBehaviour>> Scenes = new Dictionary<string, Func<MonoBehaviour>>
    {
        ["Title"] = () => new TitleManager { NextstageNo = "Stage1" },
        ["Stage1"] = () => new GameManage { NextstageNo = "Stage2" },
        ["Stage2"] = () => new GameManage { NextstageNo = "End" },
        ["End"] = () => new EndManagetr { NextstageNo = "Title" },
    };

    public string SceneName;
    private MonoBehaviour Script;
    public Dictionary<string, GameObject> Objects;

    public Host()
    {
        Load("Title");
    }

    public void Load(string sceneName)
    {
        SceneName = sceneName;
        Script = Scenes[sceneName]();
        Objects = new Dictionary<string, GameObject>();
        // Every GameObject of the script: Panelwalls shown at the origin, the others hidden.
        foreach (FieldInfo field in Script.GetType().GetFields())
        {
            if (field.FieldType == typeof(GameObject))
            {
                GameObject gameObject = new GameObject();
                gameObject.SetActive(field.Name == "Panelwalls");
                field.SetValue(Script, gameObject);
                Objects[field.Name] = gameObject;
            }
        }
        Script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Script, null);
    }

    /// <summary>
    /// Calls the button's public method on the scene's script, then loads the scene it asked for.
    /// Returns false when the scene has no such button.
    /// </summary>
    public bool Press(string button)
    {
        MethodInfo method = Script.GetType().GetMethod(button, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
        if (method == null)
        {
            return false;
        }
        method.Invoke(Script, null);
        string requested = SceneManager.Requested;
        SceneManager.Requested = null;
        if (requested != null)
        {
            Load(requested);
        }
        return true;
    }

    public override string ToString()
    {
        string line = SceneName;
        foreach (KeyValuePair<string, GameObject> pair in Objects)
        {
            line += " " + pair.Key + " " + (pair.Key == "Panelwalls" ? pair.Value.transform.localPosition.ToString() : pair.Value.activeSelf ? "on" : "off");
        }
        return line;
    }

    public static void Main()
    {
        Host host = new Host();
        Console.WriteLine(host);
        string button;
        while ((button = Console.ReadLine()) != null)
        {
            button = button.Trim();
            Console.WriteLine(host.Press(button) ? host.ToString() : button + " is no button of " + host.SceneName);
        }
    }
}
