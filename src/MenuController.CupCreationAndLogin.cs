/*
 * Handles the cup-creation form and manual login. Each of the four team-count buttons and four
 * entry-price buttons stores a fixed value in CupNum or CupPrices. It also paints itself green and
 * its three siblings gray, so only one choice per row is highlighted. CreatCuPComplete posts those
 * stored numbers together with the league level, team id and user id from PlayerPrefs.
 * CreatCuPCompleteviEW then updates the gold label and cup panels from the reply. LogComplete
 * saves the typed credentials to PlayerPrefs, posts them and passes the reply to LoGviEW.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public partial class MenuController : MonoBehaviour {

    //------------------select cupnum        
    public void InputCupNum1()
    {
        //green
        ColorBlock cb = InputCupNum10.GetComponent<Button>().colors;
        cb.normalColor = new Color(0, 0.77f, 0, 1);
        InputCupNum10.GetComponent<Button>().colors = cb;
        // The four count buttons map 1..4 to 4, 8, 16 and 32 teams, doubling each step.
        CupNum = 4;
        //gray
        cb.normalColor = new Color(0.274f, 0.333f, 0.372f, 0.796f);
        InputCupNum20.GetComponent<Button>().colors = cb;
        InputCupNum30.GetComponent<Button>().colors = cb;
        InputCupNum40.GetComponent<Button>().colors = cb;

    }
    public void InputCupNum2()
    {
        //green
        ColorBlock cb = InputCupNum20.GetComponent<Button>().colors;
        cb.normalColor = new Color(0, 0.77f, 0, 1);
        InputCupNum20.GetComponent<Button>().colors = cb;
        CupNum = 8;
        //gray
        cb.normalColor = new Color(0.274f, 0.333f, 0.372f, 0.796f);
        InputCupNum10.GetComponent<Button>().colors = cb;
        InputCupNum30.GetComponent<Button>().colors = cb;
        InputCupNum40.GetComponent<Button>().colors = cb;

    }
    public void InputCupNum3()
    {
        //green
        ColorBlock cb = InputCupNum30.GetComponent<Button>().colors;
        cb.normalColor = new Color(0, 0.77f, 0, 1);
        InputCupNum30.GetComponent<Button>().colors = cb;
        CupNum = 16;
        //gray
        cb.normalColor = new Color(0.274f, 0.333f, 0.372f, 0.796f);
        InputCupNum20.GetComponent<Button>().colors = cb;
        InputCupNum10.GetComponent<Button>().colors = cb;
        InputCupNum40.GetComponent<Button>().colors = cb;
    }
    public void InputCupNum4()
    {
        //green
        ColorBlock cb = InputCupNum40.GetComponent<Button>().colors;
        cb.normalColor = new Color(0, 0.77f, 0, 1);
        InputCupNum40.GetComponent<Button>().colors = cb;
        CupNum = 32;
        //gray
        cb.normalColor = new Color(0.274f, 0.333f, 0.372f, 0.796f);
        InputCupNum20.GetComponent<Button>().colors = cb;
        InputCupNum30.GetComponent<Button>().colors = cb;
        InputCupNum10.GetComponent<Button>().colors = cb;
    }
    //------------------select cuppricee
    public void InputCupPrice1()
    {
        //green
        ColorBlock cb = InputCupPrice10.GetComponent<Button>().colors;
        cb.normalColor = new Color(0, 0.77f, 0, 1);
        InputCupPrice10.GetComponent<Button>().colors = cb;
        // The four price buttons give 10000, 100000, 1000000 and 10000000, each ten times the
        // last.
        CupPrices = 10000;
        //gray
        cb.normalColor = new Color(0.274f, 0.333f, 0.372f, 0.796f);
        InputCupPrice20.GetComponent<Button>().colors = cb;
        InputCupPrice30.GetComponent<Button>().colors = cb;
        InputCupPrice40.GetComponent<Button>().colors = cb;

    }
    public void InputCupPrice2()
    {
        //green
        ColorBlock cb = InputCupPrice20.GetComponent<Button>().colors;
        cb.normalColor = new Color(0, 0.77f, 0, 1);
        InputCupPrice20.GetComponent<Button>().colors = cb;
        CupPrices = 100000;
        //gray
        cb.normalColor = new Color(0.274f, 0.333f, 0.372f, 0.796f);
        InputCupPrice10.GetComponent<Button>().colors = cb;
        InputCupPrice30.GetComponent<Button>().colors = cb;
        InputCupPrice40.GetComponent<Button>().colors = cb;

    }
    public void InputCupPrice3()
    {
        //green
        ColorBlock cb = InputCupPrice30.GetComponent<Button>().colors;
        cb.normalColor = new Color(0, 0.77f, 0, 1);
        InputCupPrice30.GetComponent<Button>().colors = cb;
        CupPrices = 1000000;

        //gray
        cb.normalColor = new Color(0.274f, 0.333f, 0.372f, 0.796f);
        InputCupPrice20.GetComponent<Button>().colors = cb;
        InputCupPrice10.GetComponent<Button>().colors = cb;
        InputCupPrice40.GetComponent<Button>().colors = cb;

    }
    public void InputCupPrice4()
    {
        //green
        ColorBlock cb = InputCupPrice40.GetComponent<Button>().colors;
        cb.normalColor = new Color(0, 0.77f, 0, 1);
        InputCupPrice40.GetComponent<Button>().colors = cb;
        CupPrices = 10000000;

        //gray
        cb.normalColor = new Color(0.274f, 0.333f, 0.372f, 0.796f);
        InputCupPrice20.GetComponent<Button>().colors = cb;
        InputCupPrice30.GetComponent<Button>().colors = cb;
        InputCupPrice10.GetComponent<Button>().colors = cb;

    }
    public void CreatCuPComplete()
    {
        // Only the cup name is checked. Count and price come from CupNum and CupPrices, which keep
        // whatever the last button press set.
        if (cupname.text == string.Empty)
        {
            ErrorText.GetComponent<Text>().text = "..لطفا فیلدها خالی را تکمیل فرمایید";
        }
        else
        {
            // The form and its box stay hidden behind the loading panel until CreatCuPCompleteviEW
            // restores them.
            PlayerCupCreate.SetActive(false);
            PopUpCreatCupBox.SetActive(false);
            PopUpCreatCupLoading.SetActive(true);

            // The form below sends the numeric CupPrices and CupNum selections, not the price and
            // count strings read here.
            cupnamee = cupname.GetComponent<Text>().text;
            cuppricee = cupprice.GetComponent<Text>().text;
            cupteamnume = cupteamnum.GetComponent<Text>().text;

            ErrorText.GetComponent<Text>().text = string.Empty;

            WWWForm form = new WWWForm();
            form.AddField("cupname", cupnamee);
            form.AddField("cupprice", CupPrices);
            form.AddField("cupteamnum", CupNum);
            form.AddField("LeagueLvl", PlayerPrefs.GetInt("leagueLevel"));
            form.AddField("teamid", PlayerPrefs.GetString("teamid"));
            form.AddField("UserId", PlayerPrefs.GetInt("UserId"));

            form.AddField("type", "CreatCuPComplete");
            form.AddField("sec", "YOUR_SHARED_SECRET");

            WWW w = new WWW("https://game-server.example/signin.php", form);
            StartCoroutine(CreatCuPCompleteviEW(w));
        }
    }
    /// <summary>
    /// Restores the form panels first. A transport error or a "False!" reply therefore leaves the
    /// creation form open with no message, and any other body is treated as success.
    /// </summary>
    IEnumerator CreatCuPCompleteviEW(WWW w)
    {
        yield return w;
        PopUpCreatCupLoading.SetActive(false);
        PopUpCreatCupBox.SetActive(true);
        PlayerCupCreate.SetActive(true);
        if (w.error == null)
        {
            string wString = w.text;
            // Replies are ';'-separated records. Only the first, items[0], is read, through
            // GetDataValue with "Key : " labels.
            items = w.text.Split(';');
            if (wString != "False!")
            {
                // The shown gold drops by a fixed 100000, whatever price was chosen. If the label
                // text is not an integer, int.Parse throws and the panels below are not switched.
                int newgold = int.Parse(golder.GetComponent<TextMesh>().text) - 100000;
                golder.GetComponent<TextMesh>().text = newgold.ToString();

                TeamCupName.SetActive(true);
                TeamCupUser.SetActive(true);
                TeamCupName.GetComponent<TextMesh>().text = GetDataValue(items[0], "CupIdName : ");
                TeamCupUser.GetComponent<TextMesh>().text = GetDataValue(items[0], "CupIdTeamCount : ");
                GoldenCupTeamIn.SetActive(true);


                // On success the creation UI closes, and the new cup's name and team count are
                // shown with the enter button.
                PlayerCupCreate.SetActive(false);
                PopUpCreatCupBox.SetActive(false);
                PopUpCreatCup.SetActive(false);
                PopUpCreatCupLoading.SetActive(false);
                CreatUpEnter.SetActive(true);
            }
        }
    }


    //-----------------------------------------------------------------------------------------
    public void LogComplete()
    {
        // The email is checked and read through the field's Text component, while the password
        // comes from the InputField.
        if (usernamee.text == string.Empty || Passe.GetComponent<InputField>().text == string.Empty)
        {
            ErrorText.GetComponent<Text>().text = "..لطفا فیلدها خالی را تکمیل فرمایید";
        }
        else
        {
            GameModeBH.SetActive(true);
            TrumpRun.SetActive(true);


            how = usernamee.GetComponent<Text>().text;
            howpass = Passe.GetComponent<InputField>().text;

            ErrorText.GetComponent<Text>().text = string.Empty;
            // The credentials are saved before the server answers, so a rejected login still
            // leaves them under "email" and "password" for later requests that read those prefs.
            PlayerPrefs.SetString("email", how);
            PlayerPrefs.SetString("password", howpass);
            LoadingReg.SetActive(true);

            LoginBox.SetActive(false);
            accountReg.SetActive(false);
            WWWForm form = new WWWForm();
            form.AddField("email", how);
            form.AddField("password", howpass);

            //--------------------LiGINReg------------------
            //---------------------------------------------
            //---------------------------------------------
            form.AddField("type", "LoGUser");
            form.AddField("sec", "YOUR_SHARED_SECRET");

            WWW w = new WWW("https://game-server.example/signin.php", form);
            autoLoggedIn = 0;
            StartCoroutine(LoGviEW(w));
        }
    }

}
