/*
 * Each frame, fills three labels with a support message in the stored language. The three lines
 * read as one sentence, so the Turkish and English texts split it at different points.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslationsSupport : MonoBehaviour {
    public Text support;
    public Text support2;
    public Text support3;
    void Update() {
        if (PlayerPrefs.GetString("Language") == "Turkish") {
            support.text = "Tek Gelirimiz Olan";
            support2.text = "Reklamlara Tıklayarak";
            support3.text = "Bizlere Destek Olabilirsiniz.";
        }
        else if (PlayerPrefs.GetString("Language") == "English") {
            support.text = "You Can Support Us";
            support2.text = "By Clicking On Ads ";
            support3.text = "That Are Our Only Revenue.";
        }
    }
}
