/*
 * Signs the player in against a web server and copies the returned account data into PlayerPrefs
 * before moving to the Menu-c# scene. Start either shows the login form or, when saved credentials
 * and the login flag exist, posts them at once; otherwise addBTN and OnGUI send the typed
 * credentials. Both paths end in the login coroutine, which parses the reply with GetDataValue,
 * applies gold awards and league flags, and stores cups and scores. loginer then posts the
 * resulting gold back. The PlayerPrefs flags loginer, errorlogin, login and loginoff tell these
 * steps which path they are on.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

// login for mysql

public class Login : MonoBehaviour
{
    /// <summary>
    /// Static, so these values are shared by every Login instance and outlive scene loads. login
    /// fills most of them from the reply, and loginer sets how and howpass.
    /// </summary>
    static String how, howpass, gold, name, passed, lvl, lvl1, lvl2, lvl3, LeagueLvl, ok;
    String availableMoneys, Wins, Names, passer, LeagLvl, okay;

    public GameObject Ch_UP;
    string message = string.Empty;
    string user = string.Empty;
    string password = string.Empty;
    public InputField username_input;
    public InputField pass_input;
    public GameObject submit;
    public Text messagetext;
    public GameObject loading;
    int io = 0;
    /// <summary>
    /// Guard for the typed path: 0 means a request may be sent. OnGUI sets it to 1 when it sends
    /// one, and every failure branch in login puts it back to 0 so the form can be submitted again.
    /// </summary>
    int i = 0;
    String usern;
    String userpass;
    int LeagLvl_int;
    String LeagueReset;
    int availableMoneys_int;
    int Wins_int;
    string[] items;
    /// <summary>
    /// Client version compared with the server's version field; any other value takes the update
    /// branch in login.
    /// </summary>
    string award, ver = "1.1";
    String LeagueAwardGold, TopAwardGold, version, cover, Score;


    IEnumerator Start()//this function get the data for comparison update
    {
        // Reset to 0 so login can tell an automatic sign-in (still 0) from a typed one, which
        // OnGUI marks with 1.
        PlayerPrefs.SetInt("loginer", 0);
        yield return false;

        // Keeps the screen from dimming while a request may be pending.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Any missing credential, a pending error flag, or a login flag other than 1 shows the
        // form instead of signing in automatically.
        if (PlayerPrefs.GetString("meusername") == string.Empty || PlayerPrefs.GetInt("errorlogin") == 1 || PlayerPrefs.GetString("usepass") == string.Empty || PlayerPrefs.GetInt("login") != 1)
        {
            if (PlayerPrefs.GetInt("errorlogin") == 1)
            {
                // Clearing the flag means only the Start run right after a rejected password is
                // forced onto the form.
                PlayerPrefs.SetInt("errorlogin", 0);
            }
            GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
            GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = false;
        }
        else if (PlayerPrefs.GetInt("login") == 1)
        {
            // Auto-login posts the stored credentials to the sign-in endpoint and handles the
            // reply with the same login coroutine as the typed path.
            WWWForm form = new WWWForm();
            form.AddField("type", "select");
            form.AddField("user", PlayerPrefs.GetString("meusername"));
            form.AddField("password", PlayerPrefs.GetString("usepass"));
            form.AddField("sec", "YOUR_SHARED_SECRET");
            WWW w = new WWW("https://login.example/signin.php", form);
            StartCoroutine(login(w));
        }
    }

    IEnumerator up(WWW w)
    {
        yield return w;
        if (w.error == null)
        {

        }
    }

    public void OpenUpUrl()
    {
        Application.OpenURL("https://cafebazaar.ir/app/com.example.PhosPhor/?l=fa");
    }

    public void addRegBTN()//the button that take the player to the registration screen
    {
        Application.LoadLevel("Register-c#");
    }
    public void addBTN()//the button that take the player to the next screen
    {
        // Hides the form and shows the loading sprite while a request is pending. OnGUI does the
        // sending once it finds an object tagged Registered.
        GameObject.Find("Canvas").GetComponent<Canvas>().enabled = false;
        GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = true;
        Instantiate(submit, new Vector3(0, 0, 0), Quaternion.identity);
    }

    /// <summary>
    /// OnGUI can run several times per frame. Each call shows any pending message and mirrors the
    /// input fields into user and password.
    /// </summary>
    void OnGUI()
    {

        if (message != string.Empty)
        {
            messagetext.text = message;//write the errors
        }
        user = username_input.text;
        password = pass_input.text;

        if (GameObject.FindGameObjectWithTag("Registered"))
        {
            // Destroying the tagged object makes each submit one-shot: later OnGUI calls skip this
            // block until another such object appears.
            Destroy(GameObject.FindGameObjectWithTag("Registered"));
            message = string.Empty;
            if (user == string.Empty || password == string.Empty)//check if the username or password is empty
            {
                GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
                i = 0;
                message = "لطفا همه ی فیلد های خواسته شده را پر کنید";
            }
            else if (i == 0)
            {
                // Raising i blocks a second request until login resets it on a failure.
                i = i + 1;
                // Marks this as a typed sign-in, which login uses to decide whether to save the
                // entered credentials.
                PlayerPrefs.SetInt("loginer", 1);
                WWWForm form = new WWWForm();
                form.AddField("user", user);
                form.AddField("password", password);
                form.AddField("type", "select");
                form.AddField("sec", "YOUR_SHARED_SECRET");
                WWW w = new WWW("https://game-server.example/PhosPhor/ItemsData.php", form);//send the username and password to the server for comparison
                StartCoroutine(login(w));
            }
        }
    }

    IEnumerator login(WWW w)//second function that will be call for the server
    {
        yield return w;

        if (w.error == null)
        {
            if (w.text != "wrong!")
            {
                string wString = w.text;

                // The reply is split on ';' and only the first record is read; each value is then
                // pulled out of it by its key label.
                items = wString.Split(';');

                award = GetDataValue(items[0], "award : ");
                version = GetDataValue(items[0], "version : ");
                // On a version mismatch, only the update prompt Ch_UP is shown and the loading
                // sprite hidden; nothing is stored and no scene is loaded.
                if (version == ver)
                {

                    if (w.text != "wrong!")
                    {
                        cover = GetDataValue(items[0], "cover : ");
                        lvl = GetDataValue(items[0], "lvl : ");
                        lvl1 = GetDataValue(items[0], "lvl1 : ");
                        lvl2 = GetDataValue(items[0], "lvl2 : ");
                        lvl3 = GetDataValue(items[0], "lvl3 : ");
                        gold = GetDataValue(items[0], "gold : ");

                        LeagueLvl = GetDataValue(items[0], "LeagueLvl : ");
                        LeagueReset = GetDataValue(items[0], "LeagueReset : ");
                        LeagueAwardGold = GetDataValue(items[0], "LeagueAwardGold : ");
                        TopAwardGold = GetDataValue(items[0], "TopAwardGold : ");
                        ok = GetDataValue(items[0], "ok : ");
                        Score = GetDataValue(items[0], "Status : ");
                        availableMoneys = gold;
                        Wins = lvl;
                        LeagLvl = LeagueLvl;
                        okay = ok;


                        // The league award total is computed from GOLD before any top award is
                        // added. Example: GOLD 1000, LeagueAwardGold 1 and TopAwardGold 2 give
                        // 1200, then 1300. A TopAwardGold outside 1 to 3 adds nothing.
                        int LeagueAwardGolder = PlayerPrefs.GetInt("GOLD") + 200;
                        int TopAwardGolder1 = 50;
                        int TopAwardGolder2 = 100;
                        int TopAwardGolder3 = 200;
                        // A field that is not an integer makes int.Parse throw, which ends this
                        // coroutine before any scene load.
                        if (int.Parse(LeagueAwardGold) == 1)
                        {
                            PlayerPrefs.SetInt("GOLD", LeagueAwardGolder);
                        }
                        if (int.Parse(TopAwardGold) == 1)
                        {
                            PlayerPrefs.SetInt("GOLD", PlayerPrefs.GetInt("GOLD") + TopAwardGolder1);
                        }
                        if (int.Parse(TopAwardGold) == 2)
                        {
                            PlayerPrefs.SetInt("GOLD", PlayerPrefs.GetInt("GOLD") + TopAwardGolder2);
                        }
                        if (int.Parse(TopAwardGold) == 3)
                        {
                            PlayerPrefs.SetInt("GOLD", PlayerPrefs.GetInt("GOLD") + TopAwardGolder3);
                        }


                        if (int.Parse(LeagueReset) == 1)
                        {
                            PlayerPrefs.SetInt("LeagueRun", 0);
                        }


                        PlayerPrefs.SetInt("Cover", int.Parse(cover));
                        PlayerPrefs.SetInt("login", 1);
                        availableMoneys_int = int.Parse(availableMoneys);

                        // Only the first successful sign-in on the device takes the server's gold,
                        // and only if it is larger. Server 500 over local 300 gives 500, while a
                        // local 800 stays 800.
                        if (PlayerPrefs.GetInt("OneLoadeD") == 0)
                        {
                            PlayerPrefs.SetInt("OneLoadeD", 1);
                            if (availableMoneys_int > PlayerPrefs.GetInt("GOLD"))
                            {
                                PlayerPrefs.SetInt("GOLD", availableMoneys_int);
                            }
                        }
                        PlayerPrefs.SetInt("Score", int.Parse(Score));
                        Wins_int = int.Parse(Wins);
                        PlayerPrefs.SetInt("cup", Wins_int);
                        PlayerPrefs.SetInt("cupdaily", int.Parse(lvl1));
                        PlayerPrefs.SetInt("cupweekly", int.Parse(lvl2));
                        PlayerPrefs.SetInt("cupmonthly", int.Parse(lvl3));
                        LeagLvl_int = int.Parse(LeagLvl);
                        PlayerPrefs.SetInt("LeagueLvl", LeagLvl_int);



                        // loginer is still 0 only on the automatic path from Start, which keeps
                        // the stored name. A typed sign-in saves the entered username and password
                        // so the next Start can sign in automatically.
                        if (PlayerPrefs.GetString("meusername") != string.Empty && PlayerPrefs.GetString("usepass") != string.Empty && PlayerPrefs.GetInt("loginer") == 0)
                        {
                            PlayerPrefs.SetString("name", PlayerPrefs.GetString("meusername"));
                        }
                        else
                        {
                            usern = username_input.text;
                            userpass = pass_input.text;
                            PlayerPrefs.SetInt("loginer", 1);
                            PlayerPrefs.SetString("name", usern);
                            PlayerPrefs.SetString("meusername", usern);
                            PlayerPrefs.SetString("usepass", userpass);
                        }
                        PlayerPrefs.SetInt("loginoff", 0);
                        PlayerPrefs.SetInt("reG", 1);
                        // loginer runs alongside this coroutine; the menu load 0.1 s later below
                        // is what normally leaves the scene.
                        StartCoroutine(loginer());
                    }
                    else//error not found
                    {
                        PlayerPrefs.SetInt("loginoff", 1);
                        GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = false;
                        GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
                        message = "!لطفا یوزر نیم پسورد خود را چک و تصحیح کنید";
                        i = 0;
                    }
                    yield return new WaitForSeconds(0.1f);
                    Application.LoadLevel("Menu-c#");
                }
                else//update warning
                {
                    Ch_UP.SetActive(true);
                    GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = false;
                }
            }
            else//wrong password
            {
                // Rejected credentials set errorlogin and rerun Start, which clears the flag and
                // shows the form again with this message.
                i = 0;
                message = "!لطفا یوزر نیم پسورد خود را چک و تصحیح کنید";
                PlayerPrefs.SetInt("errorlogin", 1);
                StartCoroutine(Start());
            }
        }
        else//connection error or connection lost
        {
            // On a network error the form stays hidden and loginoff is set to 1. After five
            // seconds the menu opens in offline mode.
            GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Canvas").GetComponent<Canvas>().enabled = false;
            i = 0;
            message = "!متاسفانه دسترسی به اینترنت خود را چک کنید.لطفا اینترنت خود را روشن نمایید و دوباره تلاش نمایید";
            PlayerPrefs.SetInt("loginoff", 1);
            yield return new WaitForSeconds(5f);
            Application.LoadLevel("Menu-c#");//connection lost go to offline mode
        }
    }

    IEnumerator loginer()//third function to fix some issues and send the data to the menu
    {
        // Reads the credentials and gold after login has applied awards and the first-load rule,
        // so the server receives the updated total.
        how = PlayerPrefs.GetString("meusername");
        howpass = PlayerPrefs.GetString("usepass");
        int numgold = PlayerPrefs.GetInt("GOLD");
        WWWForm form = new WWWForm();
        form.AddField("user", how);
        form.AddField("password", howpass);
        form.AddField("numcash", numgold);
        form.AddField("type", "updatecash");
        form.AddField("sec", "YOUR_SHARED_SECRET");
        // Constructing the WWW sends the request; its response is never read here.
        WWW w = new WWW("https://game-server.example/PhosPhor/ItemsData.php", form);
        yield return new WaitForSeconds(1);
        Application.LoadLevel("Menu-c#");
    }

    /// <summary>
    /// Returns the text after the first occurrence of the key, up to the next '|' or the end.
    /// Example: in "award : 5|version : 1.1|lvl : 3" the key "version : " starts at 10 and is 10
    /// characters long. The substring therefore starts at 20, and the result is "1.1".
    /// </summary>
    String GetDataValue(String data, String index)//converting function
    {
        string value = data.Substring(data.IndexOf(index) + index.Length);
        if (value.Contains("|")) value = value.Remove(value.IndexOf("|"));
        return value;
    }

}
