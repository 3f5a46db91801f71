/*
 * Each frame, sets the play and loading labels from the stored "Language" preference; any other
 * value leaves both labels unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class Translations : MonoBehaviour {
    public Text play;
    public Text loading;

    void Update ()
    {
        if(PlayerPrefs.GetString("Language") == "Turkish") {
            play.text = "Oyna";
            loading.text = "Yükleniyor...";
        }
        else if(PlayerPrefs.GetString("Language") == "English") {
            play.text = "Play";
            loading.text = "Loading...";      
        }
    }
}
