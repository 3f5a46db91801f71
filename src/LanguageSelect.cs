/*
 * Shows the language choice only once: a stored "Language" preference loads the giris scene right
 * away, otherwise each button stores its language and loads it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LanguageSelect : MonoBehaviour {

    void Awake()
    {
        if (PlayerPrefs.HasKey("Language")) {
            SceneManager.LoadScene("giris");
        }
    }

    public void TurkceButton() {
        PlayerPrefs.SetString("Language", "Turkish");
        SceneManager.LoadScene("giris");
    }
    public void EnglishButton() {
        PlayerPrefs.SetString("Language", "English");
        SceneManager.LoadScene("giris");
    }
}
