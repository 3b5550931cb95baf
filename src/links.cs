/*
 * Drives a menu screen's social links, store links and info panels, and grants points for social
 * actions. Each of the four social buttons opens a page, adds pontosLinksSociais to the
 * PlayerPrefs counter contadorAds, disables itself and stores today's date under its own key as a
 * yyyyMMdd integer. Start disables any button whose key is above zero. Every frame, Update
 * compares the tweet and Facebook share keys with today, re-enabling those two buttons and zeroing
 * their keys once a later day arrives. The follow and like keys are cleared only by resetScores,
 * and most link methods do nothing while permiteLink is false.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class links : MonoBehaviour {

  /// <summary>
  /// Today's date as yyyyMMdd text, refreshed by Update every frame. The click handlers parse this
  /// value, so they rely on Update having run at least once.
  /// </summary>
  string dataHoje;
  /// <summary>
  /// Today's yyyyMMdd number minus the stored tweet date. That number grows on every later calendar
  /// day, so any later day gives at least 1, and a zeroed key gives the whole date number.
  /// </summary>
  int diasTweetTweeter;
  int diascompartilharFaceBook;

  public Button compartilharFaceBookButton;
  public Button likeFaceBookButton;
  public Button followTweeterButton;
  public Button TweetTweeterButton;

  public GameObject painelAbout;
  public GameObject painelAnuncieAqui;
  public GameObject painelConfirmaReset;

  /// <summary>
  /// Gates the link methods; while it is false they return without opening anything or awarding
  /// points.
  /// </summary>
  public bool permiteLink = true;
  /// <summary>
  /// Points added to contadorAds per social-button click; with the default of 5, clicking all four
  /// buttons adds 20.
  /// </summary>
  public int pontosLinksSociais = 5;

  void Start () {

    // All three panels start hidden, whatever their saved state in the scene.
    painelAbout.gameObject.SetActive(false);
    painelAnuncieAqui.gameObject.SetActive(false);
    painelConfirmaReset.gameObject.SetActive(false);

    // A key above zero holds the date of an earlier click, so the button starts disabled. For the
    // tweet and share buttons, Update may re-enable it on the first frame if that date is before
    // today.
    if(PlayerPrefs.GetInt("followTweeter") > 0){
      if(followTweeterButton.interactable){
        followTweeterButton.interactable = false;
      }
    }

    if(PlayerPrefs.GetInt("tweetTweeter") > 0){
      if(TweetTweeterButton.interactable){
        TweetTweeterButton.interactable = false;
      }
    }

    if(PlayerPrefs.GetInt("likeFaceBook") > 0){
      if(likeFaceBookButton.interactable){
        likeFaceBookButton.interactable = false;
      }
    }

    if(PlayerPrefs.GetInt("compartilharFaceBook") > 0){
      if(compartilharFaceBookButton.interactable){
        compartilharFaceBookButton.interactable = false;
      }
    }

  }



  void Update() {

    dataHoje = DateTime.Now.ToString("yyyyMMdd");

    // PlayerPrefs.GetInt returns 0 for a missing key, so before any click the difference is the
    // full date number and the branches below run.
    diasTweetTweeter = int.Parse(dataHoje) - PlayerPrefs.GetInt("tweetTweeter");
    diascompartilharFaceBook = int.Parse(dataHoje) - PlayerPrefs.GetInt("compartilharFaceBook");

        // On a later day, or while the key is 0, the tweet button is re-enabled and its key set to
        // 0; this repeats every frame while the key stays 0. A click on the same day gives a
        // difference of 0, so the button stays disabled until the date changes, which allows one
        // reward per day.
        if (diasTweetTweeter >= 1){

            if(TweetTweeterButton.interactable == false){
                TweetTweeterButton.interactable = true;
            }
            PlayerPrefs.SetInt("tweetTweeter", 0);
        }

        // The Facebook share button follows the same daily rule as the tweet button.
        if (diascompartilharFaceBook >= 1){

            if(compartilharFaceBookButton.interactable == false){
                compartilharFaceBookButton.interactable = true;
            }
            PlayerPrefs.SetInt("compartilharFaceBook", 0);
        }


    }

  /// <summary>
  /// Deletes two saved keys before quitting the application.
  /// </summary>
  public void fecharJogo(){
    PlayerPrefs.DeleteKey("Playerdata");
    PlayerPrefs.DeleteKey("ValorRegistrado");
    Application.Quit();
  }


  /// <summary>
  /// Clears the point counter and all four social-button dates, then reloads cena1 so Start runs
  /// again with every social button enabled.
  /// </summary>
  public void resetScores(){
    PlayerPrefs.DeleteKey("contadorAds");
    PlayerPrefs.DeleteKey("tweetTweeter");
    PlayerPrefs.DeleteKey("compartilharFaceBook");
    PlayerPrefs.DeleteKey("likeFaceBook");
    PlayerPrefs.DeleteKey("followTweeter");

    SceneManager.LoadScene("cena1");
  }



  /// <summary>
  /// Opens the Twitter profile page, disables the button, adds the reward and records today's date
  /// under followTweeter. Update never resets that key, so this reward stays claimed until
  /// resetScores.
  /// </summary>
  public void followOnTweeter(){

    if (permiteLink){

      Application.OpenURL("https://twitter.com/Taltevan");
      if(followTweeterButton.interactable){
        followTweeterButton.interactable = false;
      }
      PlayerPrefs.SetInt("contadorAds", PlayerPrefs.GetInt("contadorAds") + pontosLinksSociais);
      PlayerPrefs.SetInt("followTweeter", int.Parse(dataHoje));

    }
  }

  /// <summary>
  /// Opens a prefilled tweet, then disables the button and stores today's date; Update re-enables
  /// it on a later day.
  /// </summary>
  public void reTweett(){

    if (permiteLink){

      Application.OpenURL("https://twitter.com/home?status=Ganhei%20pontos%20no%20NickName%20Gem%20facilmente%20https://play.google.com/store/apps/details?id=com.Taltevan.TurfePlay");
      if(TweetTweeterButton.interactable){
        TweetTweeterButton.interactable = false;
      }
      PlayerPrefs.SetInt("contadorAds", PlayerPrefs.GetInt("contadorAds") + pontosLinksSociais);
      PlayerPrefs.SetInt("tweetTweeter", int.Parse(dataHoje));


    }
  }

  /// <summary>
  /// Opens the Facebook share dialog for the store page; it is rewarded and re-enabled daily, like
  /// reTweett.
  /// </summary>
  public void compartilharNoFaceBook(){

    if (permiteLink){
      Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=https://play.google.com/store/apps/details?id=com.Taltevan.TurfePlay");
      if(compartilharFaceBookButton.interactable){
        compartilharFaceBookButton.interactable = false;
      }
      PlayerPrefs.SetInt("contadorAds", PlayerPrefs.GetInt("contadorAds") + pontosLinksSociais);
      PlayerPrefs.SetInt("compartilharFaceBook", int.Parse(dataHoje));
    }
  }

  /// <summary>
  /// Opens the Facebook page. As with followOnTweeter, its likeFaceBook key is cleared only by
  /// resetScores, so the reward is one-time.
  /// </summary>
  public void linkFaceBookTaltevan(){

    if (permiteLink){
      Application.OpenURL("https://www.facebook.com/taltevan/");
      if(likeFaceBookButton.interactable){
        likeFaceBookButton.interactable = false;
      }
      PlayerPrefs.SetInt("contadorAds", PlayerPrefs.GetInt("contadorAds") + pontosLinksSociais);
      PlayerPrefs.SetInt("likeFaceBook", int.Parse(dataHoje));
    }
  }

  /// <summary>
  /// This and the following link methods each open a fixed page, with no points or PlayerPrefs
  /// changes, and only while permiteLink is true.
  /// </summary>
  public void linkTaltevan(){

    if (permiteLink){
      Application.OpenURL("http://www.taltevan.example");
    }
  }

  public void linkBradaTor(){

    if (permiteLink){
      Application.OpenURL("https://www.youtube.com/user/bradator");
    }
  }

  public void linkGooglePlayTaltevan(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
    }
    }


  public void linkLibras(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.KebraKokoAlphabetLibras");
    }
  }

  public void linkNoe(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.kebrakokoArcaNoe");
    }
  }

  public void linkSinaisJapao(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.KebraKokoJapanSignalLanguage");
    }
  }

  public void linkMandala(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.kebrakokoMandalaDragons");
    }
  }

  public void linkNumeros(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.kebrakokoNumbers");
    }
  }

  public void linkNumerosJapao(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.KebraKokoNumbersJapan");
    }
  }

  public void linkRacingExt(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.kebrakokoRacingExtinction");
    }
  }

  public void linkSolar(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.kebrakokoSolar");
    }
  }

  public void linkTBPeriodica(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.kebrakokoPeriodic");
    }
  }

  public void linkZapBee(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.zapBeeOM");
    }
  }

  public void linkZapFish(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.zapfish");
    }
  }

  public void linkZapCascione(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.zapFootBall");
    }
  }

  public void linkZoombeeFADS(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=taltevan.com.zoombeeAWAds");
    }
  }

  public void linkZapTurtle(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.zapTurtle");
    }
  }

  public void linkZapGuitar(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.zapGuitarIR");
    }
  }

  public void linkTurfePlay(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.TurfePlay");
    }
  }

  public void linkZapFootballNoLim(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.taltevan.zapFootBallNL");
    }
  }

  public void linkNickNameGen(){

    if (permiteLink){
      Application.OpenURL("https://play.google.com/store/apps/details?id=com.Taltevan.NickNameGen");
    }
  }

  /// <summary>
  /// Unlike the other link methods, this one ignores permiteLink and always opens its page.
  /// </summary>
  public void linkTutoriaisBaloes(){
    Application.OpenURL("https://www.youtube.com/watch?v=VIDEO_ID&list=PLAYLIST_ID");
  }

  /// <summary>
  /// Each open and close pair toggles one of the three panels that Start hid.
  /// </summary>
  public void abrePainelAbout(){
    painelAbout.gameObject.SetActive(true);
  }
  public void fechaPainelAbout(){
    painelAbout.gameObject.SetActive(false);
  }

  public void abrePainelAnuncie(){
    painelAnuncieAqui.gameObject.SetActive(true);
  }
  public void fechaPainelAnuncie(){
    painelAnuncieAqui.gameObject.SetActive(false);
  }

  public void abrePainelConfirmaReset(){
    painelConfirmaReset.gameObject.SetActive(true);
  }
  public void fechaPainelConfirmaReset(){
    painelConfirmaReset.gameObject.SetActive(false);
  }

}
