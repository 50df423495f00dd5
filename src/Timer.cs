/*
 * Counts match time up from zero and, once the "Time" pref becomes nonzero, reports that time to
 * the server and shows the result. Starte ticks once a second, writing "mm:ss" into remainingTime
 * and the text meshes, until it sets io to 1. Updater polls every 0.1 seconds and, only on the
 * object named "_GameController", sends one request for the current game mode, guarded by o. Mode
 * 2 replies go to HowWiner, which awards gold and cups on "Winner!". Mode 3 replies go to
 * LeagueWinerBack, which retries through checkerleague every three seconds until the reply is
 * "ok!".
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class Timer : MonoBehaviour {
    string[] items;
	/// <summary>
	/// Elapsed seconds; minutes and seconds are derived from it on every tick.
	/// </summary>
	int i ;
	string remainingTime;
    public TextMesh Game_Timertext;
	public TextMesh Game_Gold ;
	int seconds;
	int minutes;
	/// <summary>
	/// io becomes 1 when timing stops; o counts sends, so Updater submits once until HowWiner
	/// clears o after a network error.
	/// </summary>
	int io = 0;
    int o = 0;
    string how;
    string howpass;
    public GameObject LeagueWin;
    public GameObject WinnerBox;
    public GameObject LoserBox;
    public GameObject WinnerButton;
	public GameObject LoserBottun;
	public TextMesh WinnerTime;
    // Use this for initialization
    void Start () {

        how = PlayerPrefs.GetString("meusername");
        howpass = PlayerPrefs.GetString("usepass");
      

			StartCoroutine (Starte ());
        o = 0;
        StartCoroutine(Updater());
		
    }
    IEnumerator Updater () {
        // Acts only after Starte has stopped the clock and while no request has been sent.
        if(io==1&&o==0){
            o++;
            if (this.gameObject.name == "_GameController")
            {
                if (PlayerPrefs.GetInt("GameMode") == 2)
                {
                    // remainingTime is already "mm:ss", so this sends "00:mm:ss", for example
                    // "00:01:05" after 65 seconds.
                    string timerz = "00:" + remainingTime + string.Empty;
                    how = PlayerPrefs.GetString("meusername");

                    //send score
                    WWWForm form = new WWWForm();
                    form.AddField("user", how);
                    form.AddField("hash", PlayerPrefs.GetString("hash"));
                    form.AddField("timeo", timerz);
                    form.AddField("type", "HowWiner");
                    form.AddField("sec", "YOUR_API_SECRET");
                    WWW w = new WWW("https://game-server.example/PhosPhor/ItemsData.php", form);
                  
                    StartCoroutine(HowWiner(w));

                }
                if (PlayerPrefs.GetInt("GameMode") == 3)
                {
                   
                    string timerz = "00:" + remainingTime + string.Empty;
                      how = PlayerPrefs.GetString("meusername");
                        howpass = PlayerPrefs.GetString("usepass");


                    //send score
                    WWWForm form = new WWWForm();
                    form.AddField("user", how);
                    form.AddField("password", howpass);
                    form.AddField("timeo", timerz);
                    form.AddField("type", "LeagueWiner");
                    form.AddField("sec", "YOUR_API_SECRET");
                    WWW w = new WWW("https://game-server.example/PhosPhor/ItemsData.php", form);
                  
                    StartCoroutine(LeagueWinerBack(w));
                }
            }
        }        
       

        // Updater starts a fresh copy of itself instead of looping, chaining a new coroutine every
        // 0.1 seconds for the life of the object.
        yield return new WaitForSeconds(0.1f);
        StartCoroutine(Updater());
    }

	IEnumerator checkerleague(){
		// Yields once, so the resend starts on a later frame than the failed reply.
		yield return false;

        how = PlayerPrefs.GetString("meusername");
        howpass = PlayerPrefs.GetString("usepass");
        string timerz = "00:" + remainingTime + string.Empty;

      
        //send score
        WWWForm form = new WWWForm();
        form.AddField("user", how);
        form.AddField("password", howpass);
        form.AddField("timeo", timerz);
      
        form.AddField("type", "LeagueWiner");
        form.AddField("sec", "YOUR_API_SECRET");
        WWW w = new WWW("https://game-server.example/PhosPhor/ItemsData.php", form);
      
        StartCoroutine(LeagueWinerBack(w));
    }

    IEnumerator LeagueWinerBack(WWW w)
    {
        yield return w;

        // A network error and any reply other than "ok!" both wait three seconds and resend the
        // same time through checkerleague, so this repeats until the server answers "ok!".
        if (w.error == null)
        {
            if (w.text == "ok!")
            {
                LeagueWin.SetActive(true);
                WinnerButton.SetActive(true);
            }
            else {
                yield return new WaitForSeconds(3);
                StartCoroutine(checkerleague());
            }
        }else{
			yield return new WaitForSeconds(3);
			StartCoroutine(checkerleague());
		}
    }
    IEnumerator HowWiner(WWW w)
    {
        yield return w;
        if (w.error == null)
        {
           
            // Any other successful reply counts as a loss, and its text is shown in WinnerTime as
            // received.
            if (w.text == "Winner!")
            {
                // A win adds 20 gold and raises each cup counter by one.
                int gold = PlayerPrefs.GetInt("GOLD");
                int upgold = gold + 20;
                PlayerPrefs.SetInt("GOLD",upgold);
                WinnerBox.SetActive(true);
                WinnerButton.SetActive(true);
                PlayerPrefs.SetInt("cupdaily", PlayerPrefs.GetInt("cupdaily") + 1);
                PlayerPrefs.SetInt("cupweekly", PlayerPrefs.GetInt("cupweekly") + 1);
                PlayerPrefs.SetInt("cupmonthly", PlayerPrefs.GetInt("cupmonthly") + 1);
                PlayerPrefs.SetInt("cup", PlayerPrefs.GetInt("cup") + 1);
            }
            else {
                LoserBottun.SetActive(true);
                LoserBox.SetActive(true);
                WinnerTime.text = w.text;
            }
        }
        else {
            yield return new WaitForSeconds(3);
            // Clearing o lets the next Updater tick resend the mode-2 result, because io stays 1.
            o = 0;
        }
    }
    IEnumerator Starte () {
        // The clock runs while "Time" is 0; setting it to any other value stops timing and
        // triggers the report.
        PlayerPrefs.SetInt("Time", 0);
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Checks io so the loop ends on the tick that sets io to 1.
		for(;io<1;){
		yield return new WaitForSeconds (1);
        if (PlayerPrefs.GetInt("Time") == 0) {

            i++;
		// For example, i = 125 gives minutes 2 and seconds 5, shown as "02:05"; minutes do not
		// wrap, so past 99 the field widens.
		seconds = i % 60;
		minutes = i / 60;
		remainingTime = string.Format ("{0:00}:{1:00}", minutes, seconds);
            Game_Timertext.text = remainingTime;
			Game_Gold.text = PlayerPrefs.GetInt("GOLD").ToString ();
        }else{
			io = 1;
		}


	}

	}
  
   

    /// <summary>
    /// Returns the text after the first occurrence of index, cut at the next "|" or at the end of
    /// data.
    /// </summary>
    string GetDataValue(string data, string index)
    {

        string value = data.Substring(data.IndexOf(index) + index.Length);
        if (value.Contains("|")) value = value.Remove(value.IndexOf("|"));
        return value;


    }
}
