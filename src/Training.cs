/*
 * Runs the squad screen's training, buying and line-up actions, each as a coroutine that posts a
 * form to the game server and then updates on-screen text, buttons and the gold counter. A
 * training run goes from taeed, which checks the chosen type, the gold and the price, to the bar
 * coroutine, which animates the progress bar and then calls StratTrain to charge for it. Buying
 * goes from kharid to kharidebazikon and then kharidebazikonReturn. Saving a line-up goes from
 * SabteTarkib to SabteTarkibe and then SabteTarkibeReturn. All of them share state held in fields
 * such as cantrain, playernumber, ActiveTrainPlayer and playertrainprice, and values read from
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;

public partial class Training : MonoBehaviour
{
    private string[] items;



    /// <summary>
    /// Thirty fixed player slots; bar picks one by playernumber 1 to 30 and greys element 10 of
    /// that slot's array, which must hold a RawImage.
    /// </summary>
    public GameObject[] player1;
	public GameObject[] player2;
    public GameObject[] player3;
    public GameObject[] player4;
    public GameObject[] player5;
    public GameObject[] player6;
    public GameObject[] player7;
    public GameObject[] player8;
    public GameObject[] player9;
    public GameObject[] player10;
    public GameObject[] player11;
    public GameObject[] player12;
    public GameObject[] player13;
    public GameObject[] player14;
    public GameObject[] player15;
    public GameObject[] player16;
    public GameObject[] player17;
    public GameObject[] player18;
    public GameObject[] player19;
    public GameObject[] player20;
    public GameObject[] player21;
    public GameObject[] player22;
    public GameObject[] player23;
    public GameObject[] player24;
    public GameObject[] player25;
    public GameObject[] player26;
    public GameObject[] player27;
    public GameObject[] player28;
    public GameObject[] player29;
    public GameObject[] player30;



    /// <summary>
    /// taeed starts training only while this equals 1, and bar sets it back to 0 when a run
    /// finishes, so each run needs it set to 1 again.
    /// </summary>
    private int cantrain; //بازیکن آموزشی هست یا خیر
	private int playernumber; //شماره بازیکن آموزشی
	/// <summary>
	/// Id sent as playerid by both the training and the purchase requests.
	/// </summary>
	private int ActiveTrainPlayer;
    public GameObject soundsource;
    public GameObject soundClicksource;
    public GameObject Content;//لیستی از بازیکنها
    public GameObject Prices;//قیمت بازیکنها
	public GameObject SelectTrainType;//نحوه انتخاب پوزیشن تمرینی
	public AudioClip tapSfx;//تک
	public AudioClip TapExchange;
	public AudioClip TapError;
    public GameObject BarScroll;//میله لودینگ تمرین
	public GameObject taeede;//دکمه تایید تمرین
    public GameObject Tarkibe;//ثبت ترکیب
	public GameObject TarkibeText;
    public GameObject golder;//طلای بازیکن
	private int TrainType;//آموزشی کدام پست
	public GameObject taeedtext;//متن تایید تمرین
	public GameObject kharidtext;
	private int playerId;//آی دی بازیکن من
	public GameObject Information1;
	public GameObject Information2;
	public GameObject Information3;
	public GameObject Information4;
	public GameObject Information5;
	public GameObject Information6;
	public GameObject Information7;
	public GameObject Information8;
	public GameObject Information9;
    public GameObject Information10;
    public GameObject PlayerInformationBox;
	public GameObject PlayerInformationLoading;
	public GameObject marketbox;
	public GameObject marketloading;
	public GameObject DastmozdePlayer;
	public GameObject InformationBG;
	public GameObject PowerAge;
	public GameObject CostTarkib;
	public GameObject cellbutton;
	public GameObject price;
	public GameObject age;
	public GameObject power;
	/// <summary>
	/// Gold cost of training, checked in taeed and subtracted in StratTrain; a value of 3000 or
	/// more blocks training.
	/// </summary>
	private int playertrainprice;
	private string ExchacngePlayerNameTwo ;//نام بازیکن مورد نظر برای مبادله
    private int ExchacngeAvatarTwo;
    private string ExchacngePlayerNumberTwo ;//شماره بازیکن مورد نظر مبادله
    private int PlayerPositionTwo ;
    private int ExchangePlayerCaptainTwo;
    private bool ExchangePlayerYellowTwo;
    private string ExchangePlayerIdTwo;//آی دی بازیکن مورد نظر
    private GameObject[] who;
	public GameObject Kharid;
	private int  PositionOn;
	public RectTransform content;
	public GameObject position;
	public GameObject TrainingArrow;
	public GameObject TrainingList;
	public GameObject TrainingUi;
	public GameObject TrainLoading;
	public GameObject TarkibPopUP;
	public GameObject TarkibBox;
	public GameObject TarkibLoading;
	public GameObject TarkibGnu;
	public Texture2D[] PlayerImg;
	public GameObject[] player;
	private int numer;
	private float numerOne;
	private float numerTwo;
	private int firstone;
	private int myplayernum;
    public GameObject[] PInformation1;
    public GameObject[] PInformation2;
    public GameObject[] PInformation3;
    public GameObject[] PInformation4;
    public GameObject[] PInformation5;
    public GameObject[] PInformation6;
    public GameObject[] PInformation7;
    public GameObject[] PInformation8;
    public GameObject[] PInformation9;
    public GameObject[] PInformation10;
    public GameObject[] PInformation11;
	public GameObject TarkibNum;
	public GameObject TarkibType;
	public GameObject SpiritBar;
	public GameObject DrinkNum;
    private string Strategy;
    public GameObject PowerAll;
	public GameObject AverageAge;
	public GameObject powerone;
	public GameObject ageone;
	public Dropdown OptionsValue;
	public Dropdown TypeValue;
	public RectTransform contentui;
    public RectTransform positionui;
	private float rowCount;
	private float listAnchorY;
	private float contentHeight;
	public GameObject NotPlayerCell;

    /// <summary>
    /// Sound is switched off when the "audio" pref is 0, and also whenever the click source is
    /// already disabled, so a click source that starts disabled keeps both components off whatever
    /// the pref says.
    /// </summary>
    private void Start()
	{
        if (PlayerPrefs.GetInt("audio") == 0 || soundClicksource.GetComponent<AudioSource>().enabled == false)
        {
            soundsource.GetComponent<AudioListener>().enabled = false;
            soundClicksource.GetComponent<AudioSource>().enabled = false;
        }
        else
        {
            soundsource.GetComponent<AudioListener>().enabled = true;
            soundClicksource.GetComponent<AudioSource>().enabled = true;
        }
    }
    /// <summary>
    /// Swaps the clip on this object's own AudioSource and plays it only if nothing is playing and
    /// the "audio" pref is not 0, so a tap during another sound does not start the new clip.
    /// </summary>
    void playSfx(AudioClip _clip)
    {
        GetComponent<AudioSource>().clip = _clip;

        if (GetComponent<AudioSource>().isPlaying == false & PlayerPrefs.GetInt("audio") != 0)
        {
            GetComponent<AudioSource>().Play();
        }
    }
    /// <summary>
    /// Shows the in-progress label right away; the server reply later replaces it with a success or
    /// error text.
    /// </summary>
    public void SabteTarkib()
    {
        playSfx(tapSfx);
        TarkibeText.GetComponent<Text>().text = "...ثبت ترکیب";
        StartCoroutine(SabteTarkibe());
    }
    /// <summary>
    /// Puts the button label back one second after a result is shown.
    /// </summary>
    IEnumerator resettarkibtext()
    {
        yield return new WaitForSeconds(1f);
        TarkibeText.GetComponent<Text>().text = "ثبت ترکیب";
    }
    IEnumerator SabteTarkibe()
    {
        // Yielding a value that is not a wait instruction lets Unity resume the coroutine on the
        // next frame, so the request is built one frame after the tap.
        yield return false;
        WWWForm form = new WWWForm();
        form.AddField("teamid", PlayerPrefs.GetString("teamid"));
        form.AddField("TypeTarkib", TarkibType.GetComponent<Text>().text);
        form.AddField("NumTarkib", TarkibNum.GetComponent<Text>().text);
        // The line-up number and type are stored in PlayerPrefs before the request is sent, so
        // they are saved even when the request then fails.
        PlayerPrefs.SetString("TarkibNum", TarkibNum.GetComponent<Text>().text);
        PlayerPrefs.SetString("TarkibType", TarkibType.GetComponent<Text>().text);
        // Element 4 of each of the eleven PInformation arrays holds the text sent for that line-up
        // slot, as Tarkib1 to Tarkib11 in slot order.
        form.AddField("Tarkib1", PInformation1[4].GetComponent<TextMesh>().text);
        form.AddField("Tarkib2", PInformation2[4].GetComponent<TextMesh>().text);
        form.AddField("Tarkib3", PInformation3[4].GetComponent<TextMesh>().text);
        form.AddField("Tarkib4", PInformation4[4].GetComponent<TextMesh>().text);
        form.AddField("Tarkib5", PInformation5[4].GetComponent<TextMesh>().text);
        form.AddField("Tarkib6", PInformation6[4].GetComponent<TextMesh>().text);
        form.AddField("Tarkib7", PInformation7[4].GetComponent<TextMesh>().text);
        form.AddField("Tarkib8", PInformation8[4].GetComponent<TextMesh>().text);
        form.AddField("Tarkib9", PInformation9[4].GetComponent<TextMesh>().text);
        form.AddField("Tarkib10", PInformation10[4].GetComponent<TextMesh>().text);
        form.AddField("Tarkib11", PInformation11[4].GetComponent<TextMesh>().text);
        form.AddField("type", "SabteTarkibe");
        form.AddField("sec", "<api-secret>");
        //指定服务器的域名和网页
        WWW w = new WWW("https://game-server.example/signin.php", form);
        //携带表单返回信息
        StartCoroutine(SabteTarkibeReturn(w));
    }
    /// <summary>
    /// Handles the reply to the line-up save and shows the team's average age and total power that
    /// the server returns.
    /// </summary>
    IEnumerator SabteTarkibeReturn(WWW w)
    {
        yield return w;
        string wString = w.text;
        // The reply is split on ';', but only the first segment is read, through GetDataValue with
        // the "AgeAll : " and "PowerAll : " keys.
        items = wString.Split(';');

        // Only a transport error counts as failure here; the reply body is not checked before it
        // is parsed.
        if (w.error == null)
        {
            AverageAge.GetComponent<TextMesh>().text = GetDataValue(items[0], "AgeAll : ");
            PowerAll.GetComponent<TextMesh>().text = GetDataValue(items[0], "PowerAll : ");

            PowerAge.SetActive(true);
            TarkibeText.GetComponent<Text>().text = "ترکیب ثبت شد";
            StartCoroutine(resettarkibtext());
        }
        else
        {
            TarkibeText.GetComponent<Text>().text = "خطای شبکه";
            StartCoroutine(resettarkibtext());
        }
    }

    /// <summary>
    /// Maps the chosen label to a training type, checks gold and price, and starts the progress
    /// bar; every rejection shows a message and re-enables the button one second later through
    /// taeedreset.
    /// </summary>
    public void taeed()
	{
		playSfx(tapSfx);
		// The button is disabled only when training may start; bar or taeedreset enables it again.
		if (cantrain == 1)
		{
			taeede.GetComponent<Button> ().enabled = false;
			// One of nine exact label strings sets TrainType to 1 to 9; with any other text,
			// TrainType keeps its earlier value.
			if(SelectTrainType.GetComponent<Text>().text=="گل")
			{
				TrainType = 1;
			}
			if(SelectTrainType.GetComponent<Text>().text=="پاس")
			{
				TrainType = 2;
			}
			if(SelectTrainType.GetComponent<Text>().text=="توپ")
			{
				TrainType = 3;
			}
			if(SelectTrainType.GetComponent<Text>().text=="دفاع")
			{
				TrainType = 4;
			}
			if(SelectTrainType.GetComponent<Text>().text=="تکل")
			{
				TrainType = 5;
			}
			if(SelectTrainType.GetComponent<Text>().text=="زمینی")
			{
				TrainType = 6;
			}
			if(SelectTrainType.GetComponent<Text>().text=="هوایی")
			{
				TrainType = 7;
			}
			if(SelectTrainType.GetComponent<Text>().text=="سرعت")
			{
				TrainType = 8;
			}
			if(SelectTrainType.GetComponent<Text>().text=="مدافع")
			{
				TrainType = 9;
			}
			// Both limits must hold, for example 500 gold with a price of 200 starts the bar; 150
			// gold with a price of 200 shows the not-enough-money text.
			if(int.Parse(golder.GetComponent<TextMesh>().text) >= playertrainprice && playertrainprice < 3000)
			{
				StartCoroutine(bar());
			}
			else
			{
                taeedtext.GetComponent<Text>().text = "...پول کافی ندارید";
				StartCoroutine(taeedreset());
			}
			// Runs after the check above, so with a price of 3000 or more the not-enough-money
			// text set in the else branch is replaced by this message.
			if(playertrainprice >= 3000)
			{
				taeedtext.GetComponent<Text>().text = "بازیکن باید سالم باشد";
				StartCoroutine(taeedreset());
			}
		}

		else
		{
			taeedtext.GetComponent<Text>().text = "...باید با پوزیشن 12 شروع کنید";
			StartCoroutine(taeedreset());
		}
        
    }
	/// <summary>
	/// Animates the progress bar by shrinking its x scale every 0.1 seconds and starting a new copy
	/// of itself until the scale reaches zero.
	/// </summary>
	IEnumerator bar()
	{
		
        yield return new WaitForSeconds(0.1f);
        // With the "AcVizhe" pref set to 1, the bar shrinks three times as fast: starting from
        // 0.9, that is 60 steps of 0.015 (about 6 seconds) instead of 180 steps of 0.005 (about 18
        // seconds), plus frame time.
        if (PlayerPrefs.GetInt("AcVizhe") == 1)
        {
            BarScroll.transform.localScale = new Vector3(BarScroll.transform.localScale.x - 0.015f, BarScroll.transform.localScale.y, BarScroll.transform.localScale.z);
        }
        else
        {
            BarScroll.transform.localScale = new Vector3(BarScroll.transform.localScale.x - 0.005f, BarScroll.transform.localScale.y, BarScroll.transform.localScale.z);
        }
        // The run is finished once the scale reaches zero or goes below it, since the steps need
        // not land exactly on zero.
        if (BarScroll.transform.localScale.x <= 0)
		{
			taeede.GetComponent<Button> ().enabled = true;
            // Only the slot whose number equals playernumber is greyed, at half brightness; any
            // value outside 1 to 30 greys none.
            if (playernumber == 1)
            {
                player1[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 2)
            {
                player2[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 3)
            {
                player3[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 4)
            {
                player4[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 5)
            {
                player5[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 6)
            {
                player6[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 7)
            {
                player7[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 8)
            {
                player8[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 9)
            {
                player9[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 10)
            {
                player10[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 11)
            {
                player11[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 12)
            {
                player12[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 13)
            {
                player13[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 14)
            {
                player14[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 15)
            {
                player15[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 16)
            {
                player16[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 17)
            {
                player17[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 18)
            {
                player18[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 19)
            {
                player19[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 20)
            {
                player20[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 21)
            {
                player21[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 22)
            {
                player22[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 23)
            {
                player23[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 24)
            {
                player24[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 25)
            {
                player25[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 26)
            {
                player26[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 27)
            {
                player27[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 28)
            {
                player28[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 29)
            {
                player29[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            if (playernumber == 30)
            {
                player30[10].GetComponent<RawImage>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            // Gold is charged by StratTrain only when the bar ends, not when taeed starts the run.
            StartCoroutine (StratTrain());
			cantrain = 0;
			// Resets the bar to 0.9 so the next run starts from a full bar.
			BarScroll.transform.localScale = new Vector3(0.9f, BarScroll.transform.localScale.y, BarScroll.transform.localScale.z);
			StopCoroutine (bar());
		}
		else
		{
			StartCoroutine (bar());
		}
	}

	/// <summary>
	/// Checks the squad size and gold before starting the purchase request, and disables the button
	/// until a result arrives.
	/// </summary>
	public void kharid()
	{
		
		Kharid.GetComponent<Button> ().enabled = false;
		// The stored player count is capped at 30, which matches the thirty player slots.
		if(PlayerPrefs.GetInt("myplayer") >= 30)
		{
            kharidtext.GetComponent<Text>().text = "تنظیمات تیم";
			StartCoroutine (kharidreset());
		}
		else if(int.Parse(golder.GetComponent<TextMesh>().text) < int.Parse(price.GetComponent<TextMesh>().text))
		{
            kharidtext.GetComponent<Text>().text = "پول شما کافی نیست";
			StartCoroutine(kharidreset());
		}
		else
		{
			StartCoroutine (kharidebazikon());
		}
	}
	/// <summary>
	/// Sends the purchase with the price read from the on-screen label and ActiveTrainPlayer as the
	/// player id.
	/// </summary>
	IEnumerator kharidebazikon()
	{
		yield return false;
        WWWForm form = new WWWForm();
        form.AddField("UserId", PlayerPrefs.GetInt("UserId"));
        form.AddField("teamid", PlayerPrefs.GetString("teamid"));
		// int.Parse throws if the price label does not hold a plain integer.
		form.AddField("playercost", int.Parse(price.GetComponent<TextMesh>().text));
		form.AddField("playerid", ActiveTrainPlayer);
		form.AddField("type", "kharidebazikon");
		form.AddField("sec", "<api-secret>");
		//指定服务器的域名和网页
		WWW w = new WWW("https://game-server.example/signin.php", form);
		//携带表单返回信息
		StartCoroutine (kharidebazikonReturn (w));
	}
	/// <summary>
	/// On success, hides the market and player panels, shows the market loading panel, takes the
	/// price from the displayed gold and reloads the list through TrainList.
	/// </summary>
	IEnumerator kharidebazikonReturn(WWW w)
	{
		yield return w;
		if (w.error == null)
		{
			marketloading.SetActive (true);
			marketbox.SetActive (false);
			TrainingUi.SetActive(false);
			PlayerInformationBox.SetActive(false);
			PlayerInformationLoading.SetActive(false);
			// The new gold is worked out locally from the two labels, for example 1200 - 450 shows
			// 1150, rather than read from the server reply.
			int newgold = int.Parse(golder.GetComponent<TextMesh> ().text) - int.Parse(price.GetComponent<TextMesh> ().text);
			golder.GetComponent<TextMesh> ().text = newgold.ToString ();
			Kharid.GetComponent<Button> ().enabled = true;
			StartCoroutine (TrainList());
		}
		else
		{
            kharidtext.GetComponent<Text>().text = "خطای اتصال";
			StartCoroutine(kharidreset());
		}
	}




	/// <summary>
	/// Sends the training request and takes playertrainprice off the displayed gold when the server
	/// accepts it.
	/// </summary>
	IEnumerator StratTrain()
	{
		yield return false;
		WWWForm form = new WWWForm();
        form.AddField("UserId", PlayerPrefs.GetInt("UserId"));
		form.AddField("teamid", PlayerPrefs.GetString("teamid"));
		form.AddField("playertrainprice", playertrainprice);
		form.AddField("playerid", ActiveTrainPlayer);
		form.AddField("traintype", TrainType);
		form.AddField("type", "StratTrain");
		form.AddField("sec", "<api-secret>");
		//指定服务器的域名和网页
		WWW w = new WWW("https://game-server.example/signin.php", form);
		// Waits in this coroutine for the reply instead of handing it to a separate return
		// coroutine.
		yield return w;
		// A reply body of exactly "False!" is treated like a network error, so no gold is
		// deducted.
		if (w.error == null && w.text != "False!")
		{
			int newgold=int.Parse (golder.GetComponent<TextMesh> ().text) - playertrainprice;
			golder.GetComponent<TextMesh> ().text = newgold.ToString ();
		}
		else
		{
            taeedtext.GetComponent<Text>().text = "خطای اتصال";
			StartCoroutine(taeedreset());
		}
	}
	/// <summary>
	/// Re-enables the buy button one second after a message and puts its label back.
	/// </summary>
	IEnumerator kharidreset()
	{
		yield return new WaitForSeconds(1f);
		Kharid.GetComponent<Button> ().enabled = true;
        kharidtext.GetComponent<Text>().text = "...تنظیمات تیم";
	}
	/// <summary>
	/// Re-enables the train button one second after a message and puts its label back.
	/// </summary>
	IEnumerator taeedreset()
	{
		yield return new WaitForSeconds(1f);
		taeede.GetComponent<Button> ().enabled = true;
        taeedtext.GetComponent<Text>().text = "...تمرین";

    }
	/// <summary>
	/// Sets up the panels for loading and asks the server for the active player's details, which
	/// PlayerInformationReturn then handles.
	/// </summary>
	IEnumerator PlayerInformation()
	{
		// In line-up mode the info background is shown and cellbutton's label is changed.
		if(PlayerPrefs.GetInt("Tarkib")==1)
		{
			InformationBG.SetActive (true);
            cellbutton.GetComponent<TextMesh>().text = "تنظیمات تیم";
		}
		else
		{
			InformationBG.SetActive (false);
		}
		PowerAge.SetActive (false);
		PlayerInformationBox.SetActive (false);
		PlayerInformationLoading.SetActive (true);
		yield return false;
        WWWForm form = new WWWForm();
		form.AddField("teamid", PlayerPrefs.GetString("teamid"));
		form.AddField("playerId", PlayerPrefs.GetInt("PlayerActiveId"));
		// "more" is 1 when the market or line-up flag is set and 0 otherwise.
		if(PlayerPrefs.GetInt("Market")==1 || PlayerPrefs.GetInt("Tarkib")==1)
		{
			form.AddField("more", 1);
		}
		else
		{
			form.AddField("more", 0);
		}
        form.AddField("UserId", PlayerPrefs.GetInt("UserId"));
        form.AddField("type", "PlayerInformation");
		form.AddField("sec", "<api-secret>");
		//指定服务器的域名和网页
		WWW w = new WWW("https://game-server.example/signin.php", form);
		//携带表单返回信息
		StartCoroutine (PlayerInformationReturn (w));
	}

	/// <summary>
	/// Returns the text that follows the first match of index in data, up to the next '|' or to the
	/// end; for example, with data "AgeAll : 24|PowerAll : 80", the key "PowerAll : " gives "80"
	/// and "AgeAll : " gives "24".
	/// </summary>
	string GetDataValue(string data, string index)
	{
		string value = data.Substring(data.IndexOf(index) + index.Length);
		// Without a '|' after the key, the value runs to the end of data.
		if (value.Contains("|")) value = value.Remove(value.IndexOf("|"));
		return value;
	}
}
