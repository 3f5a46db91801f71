/*
 * Tests the language picker and the scripts that translate labels, all built through the Scenes
 * helpers. Each test starts from the constructor's reset state, may store a "Language" value,
 * builds a scene, then checks label texts or the loaded scene name. PlayerPrefs keeps its values
 * in a file and SceneManager holds a static scene name, so state would carry from one test to the
 * next without that reset.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// One class, so that the tests, which share the engine's global state, never run at once.
/// </summary>
public class JobTests {
    public JobTests()
    {
        // DeleteAll clears the held values and deletes the file, so no language stored by an
        // earlier test or run reaches this one.
        PlayerPrefs.DeleteAll();
        // Clearing the name lets each test see only the scene it loads itself.
        SceneManager.loadedScene = null;
    }

    [Theory]
    [InlineData("TurkceButton", "Turkish")]
    [InlineData("EnglishButton", "English")]
    public void PickerButtonStoresLanguageAndLoadsGiris(string button, string language)
    {
        Scenes.BuildPicker(button);
        Assert.Equal(language, PlayerPrefs.GetString("Language"));
        Assert.Equal("giris", SceneManager.loadedScene);
    }

    [Fact]
    public void PickerLoadsGirisAsItWakesOnlyWithALanguageStored()
    {
        // No button is pressed, so only the picker's Awake runs, and with no language stored it
        // loads nothing.
        Scenes.BuildPicker(null);
        Assert.Null(SceneManager.loadedScene);
        PlayerPrefs.SetString("Language", "English");
        Scenes.BuildPicker(null);
        Assert.Equal("giris", SceneManager.loadedScene);
    }

    [Fact]
    public void LoadingAnimationPlaysAndLoops()
    {
        var animation = Scenes.BuildGiris().GetComponent<Animation>();
        Assert.True(animation.isPlaying);
        Assert.Equal(WrapMode.Loop, animation["LoadingAnimation"].wrapMode);
    }

    [Theory]
    [InlineData("Turkish", "Oyna", "Yükleniyor...")]
    [InlineData("English", "Play", "Loading...")]
    public void MenuLabelsFollowTheLanguage(string language, string play, string loading)
    {
        PlayerPrefs.SetString("Language", language);
        var translations = Scenes.BuildGiris().GetComponent<Translations>();
        Assert.Equal(play, translations.play.text);
        Assert.Equal(loading, translations.loading.text);
    }

    [Theory]
    [InlineData("Turkish", "Tek Gelirimiz Olan", "Reklamlara Tıklayarak", "Bizlere Destek Olabilirsiniz.")]
    [InlineData("English", "You Can Support Us", "By Clicking On Ads ", "That Are Our Only Revenue.")]
    public void SupportMessageFollowsTheLanguage(string language, string support, string support2, string support3)
    {
        PlayerPrefs.SetString("Language", language);
        var translations = Scenes.BuildGiris().GetComponent<TranslationsSupport>();
        Assert.Equal(new[] { support, support2, support3 },
            new[] { translations.support.text, translations.support2.text, translations.support3.text });
    }

    [Theory]
    [InlineData("Turkish", "Ekstra 5 Hareket", "Aynı Renklere Sahip Üç Canavarı Yanyana Getirmelisin.")]
    [InlineData("English", "Gives You The 5 Extra Moves", "Drag the item of the same color to destroy them.")]
    public void EveryInGameLabelFollowsTheLanguage(string language, string boostdesc, string tutorial)
    {
        PlayerPrefs.SetString("Language", language);
        var translations = Scenes.BuildGame();
        var labels = Scenes.Labels(translations).ToList();
        // Translations_Game has 49 public Text fields, and AddWithLabels gives each one its own
        // label.
        Assert.Equal(49, labels.Count);
        // Each label starts with its field name as text, so a text still equal to that name was
        // never translated.
        Assert.All(labels, label => Assert.NotEqual(label.field, label.text));
        Assert.Equal(boostdesc, translations.boostdesc.text);
        Assert.Equal(tutorial, translations.tutorial.text);
    }

    [Fact]
    public void AnyOtherStoredValueLeavesEverySceneText()
    {
        // Lowercase "english" matches neither tested value, so every label keeps its field name.
        PlayerPrefs.SetString("Language", "english");
        var scripts = Scenes.Translators(Scenes.BuildGiris(), Scenes.BuildGame());
        Assert.All(scripts.SelectMany(Scenes.Labels), label => Assert.Equal(label.field, label.text));
    }
}
