/*
 * Localizes the game scene's labels: each frame it reads the "Language" preference that
 * LanguageSelect stores and writes the matching Turkish or English string into every Text field.
 * The fields cover moves, ads, shops, boosters, pause, level targets, scores and the failed or
 * completed messages. Both branches set the same labels, so changing the stored value switches all
 * of them together on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Translations_Game : MonoBehaviour {
    /// <summary>
    /// Every field is written in both language branches of Update, so each one must be assigned in
    /// the Inspector, and a new label needs a line in each branch.
    /// </summary>
    public Text videoAdsLoading;
    public Text moves;
    public Text giveup;
    public Text howtoplay;
    public Text norewards;
    public Text reward;
    public Text refilled;
    public Text ok;
    public Text settings;
    public Text gemshop;
    public Text boostinfo;
    public Text boostdesc2;
    public Text boostdesc3;
    public Text boostdesc4;
    public Text lifeshop;
    public Text buy;
    public Text play;
    public Text pause;
    public Text continuee;
    public Text again;
    public Text next;
    public Text boost;
    public Text shop;
    public Text mostpopular;
    public Text money;
    public Text boostdesc;
    public Text share;
    public Text boostlevel;
    public Text boosttarget;
    public Text targetdesc;
    public Text targetdesc2;
    /// <summary>
    /// level to level3, score to score4 and target, target2 are separate labels that get identical
    /// text, except score3, which is given the best-score wording.
    /// </summary>
    public Text level;
    public Text level2;
    public Text level3;
    public Text score;
    public Text score2;
    public Text score3;
    public Text score4;
    public Text target;
    public Text target2;
    public Text tutorial;

    /// <summary>
    /// The failed and completed labels also come in pairs or fours with the same wording, and the
    /// failure descriptions repeat the texts given to targetdesc and targetdesc2.
    /// </summary>
    public Text levelfail;
    public Text levelfailed;
    public Text levelfaildesc;
    public Text levelfaildesc2;
    public Text levelfaildesc3;
    public Text levelfaildesc4;
    public Text levelcomplete;
    public Text levelcompleted;
    
    
    /// <summary>
    /// Reads the preference on every frame, so text that other scripts put on these labels is
    /// replaced again on the next frame whenever a known language is stored.
    /// </summary>
    void Update ()
    {
        // Turkish strings; the order of assignments differs from the English branch, which has no
        // effect because each line sets an independent label.
        if (PlayerPrefs.GetString("Language") == "Turkish") {
            moves.text = "Hareket";
            videoAdsLoading.text = "Reklam Yükleniyor...";
            norewards.text = "Ödül Yok!!";
            giveup.text = "Geri";
            howtoplay.text = "Nasıl Oynanır";
            reward.text = "Ödül";
            refilled.text = "Full";
            ok.text = "Tamam";
            settings.text = "Ayarlar";
            boostinfo.text = "Bilgilendirme";
            boostdesc2.text = "Aynı Renkteki Canavarları Yok Eder";
            boostdesc3.text = "Tüm Renklerden Bonus Verir";
            boostdesc4.text = "5 Patlatmalık Canavar Verir";
            gemshop.text = "Elmas Dükkanı";
            play.text = "Oyna";
            lifeshop.text = "Can Doldur";
            buy.text = "Al";
            shop.text = "Market";
            mostpopular.text = "Popüler Olan";
            money.text = "Elmasınız";
            // boostdesc describes the extra-moves booster, while boostdesc2 to boostdesc4 describe
            // three other boosters.
            boostdesc.text = "Ekstra 5 Hareket";
            again.text = "Oyna";
            pause.text = "Mola";
            continuee.text = "Devam Et";
            share.text = "Paylas";
            next.text = "Ileri";
            boost.text = "Takviye Seçin";
            boostlevel.text = "Bölüm";
            boosttarget.text = "Hedef";
            targetdesc.text = "Tüm Canavarları Topla";
            targetdesc2.text = "En Az 1 Yıldız Al";
            score.text = "Puan";
            score2.text = "Puan";
            score3.text = "En Yüksek Puan";
            score4.text = "Puan";
            level.text = "Bölüm";
            level2.text = "Bölüm";
            level3.text = "Bölüm";
            target.text = "Hedef";
            target2.text = "Hedef";
            levelfail.text = "Bölümü Geçemediniz";
            levelfailed.text = "Bölümü Geçemediniz";
            levelfaildesc.text = "Tüm Canavarları Topla";
            levelfaildesc2.text = "En Az 1 Yıldız Al";
            levelfaildesc3.text = "Tüm Canavarları Topla";
            levelfaildesc4.text = "En Az 1 Yıldız Al";
            levelcomplete.text = "Görev Tamamlandı";
            levelcompleted.text = "Görev Tamamlandı";
            tutorial.text = "Aynı Renklere Sahip Üç Canavarı Yanyana Getirmelisin.";

        }
        else if (PlayerPrefs.GetString("Language") == "English") {
            // English strings; if the stored value is neither Turkish nor English, neither branch
            // runs and the labels keep whatever text they already hold.
            videoAdsLoading.text = "Loading Ads...";
            norewards.text = "No Rewards!!";
            moves.text = "Moves";
            giveup.text = "Give Up";
            howtoplay.text = "How To Play";
            reward.text = "Reward!";
            refilled.text = "Refilled";
            ok.text = "Ok";
            settings.text = "Settings";
            boostinfo.text = "Boosters Info";
            boostdesc2.text = "Destroy all items the same color";
            boostdesc3.text = "Place 5 stripe bonuses  in gamefield";
            boostdesc4.text = "Place 5 package bonuses  in gamefield";
            next.text = "Next";
            gemshop.text = "Gems Shop";
            lifeshop.text = "Refill Your Life";
            buy.text = "Buy";
            shop.text = "Boosters Shop";
            mostpopular.text = "Most Popular";
            money.text = "You Have";
            boostdesc.text = "Gives You The 5 Extra Moves";
            pause.text = "Paused";
            again.text = "Again";
            continuee.text = "Continue";
            share.text = "Share";
            play.text = "Play";
            boost.text = "Choose The Boost";
            boostlevel.text = "Level";
            boosttarget.text = "Target";
            targetdesc.text = "Collect all ingredients";
            targetdesc2.text = "Get one star";
            score.text = "Score";
            score2.text = "Score";
            score3.text = "Best Score";
            score4.text = "Score";
            level.text = "Level";
            level2.text = "Level";
            level3.text = "Level";
            target.text = "Target";
            target2.text = "Target";
            levelfail.text = "Level Failed";
            levelfailed.text = "Level Failed";
            levelfaildesc.text = "Collect All Ingredients";
            levelfaildesc2.text = "Get One Star";
            levelfaildesc3.text = "Collect All Ingredients";
            levelfaildesc4.text = "Get One Star";
            levelcomplete.text = "Level Completed";
            levelcompleted.text = "Level Completed";
            tutorial.text = "Drag the item of the same color to destroy them.";

        }
    }
}
