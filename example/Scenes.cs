using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// The engine's and the scenes' part: builds each scene from the scripts, gives every label its
/// scene text, calls what the engine calls, and prints what a player would see.
/// </summary>
public static class Scenes {
    public static readonly string[] PickerButtons = { "TurkceButton", "EnglishButton" };

    /// <summary>
    /// The picker wakes as it is added; a button is pressed by name, as a scene's button does.
    /// </summary>
    public static void BuildPicker(string button)
    {
        var picker = new GameObject();
        picker.AddComponent<LanguageSelect>();
        if (PickerButtons.Contains(button)) {
            picker.SendMessage(button);
        }
    }

    public static GameObject BuildGiris()
    {
        var giris = new GameObject();
        giris.AddComponent<Animation>().AddClip(new AnimationClip(), "LoadingAnimation");
        giris.AddComponent<PlayAnimation>();
        AddWithLabels<Translations>(giris);
        AddWithLabels<TranslationsSupport>(giris);
        giris.SendMessage("Start");
        giris.SendMessage("Update");
        return giris;
    }

    public static Translations_Game BuildGame()
    {
        var game = new GameObject();
        var translations = AddWithLabels<Translations_Game>(game);
        game.SendMessage("Update");
        return translations;
    }

    /// <summary>
    /// Adds the script with each of its public Text fields given its own label, whose scene text
    /// is the field's name.
    /// </summary>
    static T AddWithLabels<T>(GameObject scene) where T : MonoBehaviour, new()
    {
        var script = scene.AddComponent<T>();
        foreach (var field in TextFields(typeof(T))) {
            var label = new GameObject().AddComponent<Text>();
            label.text = field.Name;
            field.SetValue(script, label);
        }
        return script;
    }

    /// <summary>
    /// Each Text field of the script, by name, with the text it shows.
    /// </summary>
    public static IEnumerable<(string field, string text)> Labels(MonoBehaviour script)
    {
        return TextFields(script.GetType()).Select(field => (field.Name, ((Text)field.GetValue(script)).text));
    }

    static IEnumerable<FieldInfo> TextFields(Type type)
    {
        return type.GetFields().Where(field => field.FieldType == typeof(Text));
    }

    /// <summary>
    /// The three scripts that translate labels, from the giris and the game scenes.
    /// </summary>
    public static MonoBehaviour[] Translators(GameObject giris, Translations_Game game)
    {
        return new MonoBehaviour[] { giris.GetComponent<Translations>(), giris.GetComponent<TranslationsSupport>(), game };
    }

    public static void Main(string[] args)
    {
        BuildPicker(args.FirstOrDefault());
        if (SceneManager.loadedScene != "giris") {
            Console.WriteLine("Waiting for a language: press " + string.Join(" or ", PickerButtons));
            return;
        }
        Console.WriteLine("Scene loaded: giris");
        var giris = BuildGiris();
        foreach (var script in Translators(giris, BuildGame())) {
            foreach (var (field, text) in Labels(script)) {
                Console.WriteLine(field + ": " + text);
            }
        }
        var animation = giris.GetComponent<Animation>();
        Console.WriteLine("LoadingAnimation playing: " + animation.isPlaying
            + ", wrap mode: " + animation["LoadingAnimation"].wrapMode);
    }
}
