/*
 * Runs a pre-match countdown whose behaviour depends on the stored "GameMode" value. Mode 2 counts
 * down from 60 and then adds 10 gold and returns to the menu. Any other mode counts down from 20
 * and, if "LeagueRun" is still 0, spends 20 gold, picks a random table and loads the game scene in
 * mode 3. Both paths first check the stored gold balance; when it is too low they show NotGold and
 * return to the menu after two seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TimeDowner : MonoBehaviour {
    public TextMesh Game_Timertext;
    /// <summary>
    /// Seconds left in the mode-2 countdown, shown on Game_Timertext after each one-second wait.
    /// </summary>
    private int i = 60;
    private string how;
    private string howpass;
    public GameObject NotGold;
    private int gold;
	/// <summary>
	/// League countdown in seconds; the loop runs while it is at least 1, so 20 gives twenty
	/// one-second ticks.
	/// </summary>
	private int ih = 20;
    public TextMesh Errorin;
    public GameObject BackBtn;
    public GameObject BackBtnui;
    public void BackToMenu()
    {
        SceneManager.LoadScene("Menu-c#");
    }
    // Use this for initialization
    void Start()
    {
       how = PlayerPrefs.GetString("meusername");
       howpass = PlayerPrefs.GetString("usepass");

        // Only mode 2 takes the 60-second path; every other value, including 0 when the key was
        // never set, takes the league path.
        if (PlayerPrefs.GetInt("GameMode")==2)
        {
            StartCoroutine(TimeDown());
        }
        //league --------------------------------------------------------------------------------()
        else
        {
			StartCoroutine(TimeDownerz());
        }
    }
    IEnumerator TimeDown(){

        if (PlayerPrefs.GetInt("GOLD") >= 10)
        {
            for (; ; )
            {
                yield return new WaitForSeconds(1);
                // The decrement comes after the wait, so the first value shown is 59, one second
                // after start.
                i -= 1;
                Game_Timertext.text = i.ToString();
                if (i <= 0)
                {
                    // Adds 10 to the stored balance, for example 35 becomes 45, before returning
                    // to the menu.
                    gold = PlayerPrefs.GetInt("GOLD") + 10;
                    PlayerPrefs.SetInt("GOLD", gold);
                    SceneManager.LoadScene("Menu-c#");
                }
            }
        }
        else
        {
            NotGold.SetActive(true);
          
            yield return new WaitForSeconds(2);
            SceneManager.LoadScene("Menu-c#");
        }
    }
	IEnumerator TimeDownerz(){
		if (PlayerPrefs.GetInt ("GOLD") >= 20) {
            // Trace: ih goes 20, 19 … 0; at 0 the text shows "0" and the inner branch runs once,
            // then the loop ends because ih is below 1.
            while (ih >= 1) {
                yield return new WaitForSeconds(1);
                ih -= 1;

                Game_Timertext.text = ih.ToString ();
                if (ih <= 0) {
                    // LeagueRun works as a once-only flag: it is set to 1 before gold is spent, so
                    // later entries show the back buttons and message instead.
                    if (PlayerPrefs.GetInt("LeagueRun") == 0)
                    {
                        PlayerPrefs.SetInt("LeagueRun", 1);
                        int gold = PlayerPrefs.GetInt("GOLD") - 20;
                        PlayerPrefs.SetInt("GOLD", gold);

                        // The integer Random.Range excludes its maximum, so NumTable is 1 to 69.
                        PlayerPrefs.SetInt("NumTable", Random.Range(1, 70));
                        PlayerPrefs.SetInt("GameMode", 3);
                        SceneManager.LoadScene("Game-c#");
                    }
                    else {
                        BackBtn.SetActive(true);
                        BackBtnui.SetActive(true);
                        Errorin.text = "!kÃÄIµº S¨o{ ªÃ² nj kÃºH¼TÃ¶ nIL§Ä ˆ£Î p»n oÀ nj";
                    }
                    
                }
            }
        }
        else {
            NotGold.SetActive(true);
            yield return new WaitForSeconds(2);
            SceneManager.LoadScene("Menu-c#");
        }	
	}
}
