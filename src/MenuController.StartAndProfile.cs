/*
 * Drives the main menu's start-up, background polling and the profile and friendly-match popups by
 * reading and writing PlayerPrefs and posting WWWForm requests. Awake fixes frame rate, timing and
 * cursor, then Start resets per-session flags, restores audio and layout from PlayerPrefs and
 * picks the auto-login, team-name or registration panel. Each server action is split in two
 * coroutines: one builds the form and starts the WWW, and a second yields on it and writes the
 * reply into TextMesh and MeshRenderer objects. Replies come back as "Key : value|Key : value"
 * text, split on ';', and GetDataValue pulls single fields out of the first segment.
 */
using System;
using UnityEngine.UI;
using System.Collections;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public partial class MenuController : MonoBehaviour
{
	
	/// <summary>
	/// Serialized so it can be tuned in the Inspector, with the slider held between 0 and 25.
	/// </summary>
	[SerializeField][Range(0,25)]float buttonAnimationSpeed = 10f;
	/// <summary>
	/// Sent as the "Version" field by AutoLogin.
	/// </summary>
	string ThisVer = "1.1";
	/// <summary>
	/// Update starts tapManager only while this is true.
	/// </summary>
	bool canTap = true;


	// Use this for initialization
	void Awake()
	{
		// Uses the cursorTexture and cursorMode fields, with the hotspot at the texture's top-left
		// corner (Vector2.zero).
		Cursor.SetCursor( cursorTexture, Vector2.zero, cursorMode );

		// Unity ignores targetFrameRate while vSyncCount is above zero, so this must come before
		// the frame-rate line has any effect.
		QualitySettings.vSyncCount = 0;  // VSync must be disabled
		Application.targetFrameRate = 20;  // change here fps if need.
		Screen.sleepTimeout = SleepTimeout.NeverSleep; // for full time Sleepoff on app.
		Time.timeScale = 1;
		// At 0.01 s the physics step runs 100 times a second, independent of the 20 fps render cap
		// set above.
		Time.fixedDeltaTime = 0.01f;


	}
	public Vector2 hotSpot = Vector2.zero;
	public int dir = -1;
	public int speed=40;

	void Start()
	{
		// NewChat yields one frame before building its form, so it reads autoLoggedIn and how only
		// after the rest of Start, including AutoLogin's synchronous first part, has run.
		StartCoroutine (NewChat ());
		// These flags are forced to 0 on every entry to the menu, so nothing carries over from a
		// previous visit.
		PlayerPrefs.SetInt("SpinRollRun",0);
		PlayerPrefs.SetInt("SpinRollRunGold",0);
		PlayerPrefs.SetInt("ExchacngePlayerOne",0);
		PlayerPrefs.SetInt("Tarkib",0);
		PlayerPrefs.SetInt("Market",0);

		// Sound stays off if the saved "audio" flag is 0 (also the default when the key is
		// missing) or if the click AudioSource is already disabled in the scene; either case turns
		// off the listener, the source and the icon together.
		if(PlayerPrefs.GetInt("audio") == 0 || soundClicksource.GetComponent<AudioSource>().enabled == false)
		{
			soundsource.GetComponent<AudioListener>().enabled = false;
			soundClicksource.GetComponent<AudioSource>().enabled = false;

			soundClicksourceImg.GetComponent<MeshRenderer>().material.mainTexture = soundClicksourceImgOff;
		}else
		{
			soundsource.GetComponent<AudioListener>().enabled = true;
			soundClicksource.GetComponent<AudioSource>().enabled = true;

			soundClicksourceImg.GetComponent<MeshRenderer>().material.mainTexture = soundClicksourceImgOn;
		}
		if(PlayerPrefs.GetInt("InsertUser") == 1 && PlayerPrefs.GetInt("teaminsert") != 1)
		{
			RegBox.SetActive (false);
			accountagree.SetActive (false);
			SelectTeamName.SetActive (true);
		}
		// The saved "img" index selects the logo texture, so it must stay within the img array's
		// range.
		BtnImg.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];

		// The first screen size is stored only when either saved value is still 0, so later runs
		// keep the original size.
		if(PlayerPrefs.GetInt("Hight") == 0 || PlayerPrefs.GetInt("Width") == 0)
		{
			PlayerPrefs.SetInt("Hight",Screen.height);
			PlayerPrefs.SetInt("Width",Screen.width);
		}
		
		PlayerPrefs.SetInt("page",1);
		// Panels are chosen in priority order: saved login, then registered without a team, then
		// the full registration screen.
		if(PlayerPrefs.GetInt("Login") == 1)
		{
			GameModeBH.SetActive (true);
			LoadingReg.SetActive (false);
			StartCoroutine(AutoLogin());
		}else if(PlayerPrefs.GetInt("InsertUser") == 1 && PlayerPrefs.GetInt("teaminsert") != 1)
		{

			GameModeBH.SetActive (false);
			SelectTeamName.SetActive (true);
			accountagree.SetActive (false);
			RegBox.SetActive (false);
		}else
		{

			GameModeBH.SetActive (false);

			LoadingReg.SetActive (false);
			GameRegisterLabe.SetActive (true);
			accountagree.SetActive (true);
			RegBox.SetActive (true);
		}
		// NewChat reads how on its next frame, so the stored email is already in place when its
		// form is built.
		how = PlayerPrefs.GetString("email");
		howpass= PlayerPrefs.GetString("password");
		PlayerPrefs.SetInt ("howsceneingame", 0);
		RankCup.GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("LeagueLvl").ToString ();
		UserName.GetComponentInChildren<Text> ().text = PlayerPrefs.GetString ("name").ToString ();
		UserName.GetComponent<TextMesh>       ().text = Fa.faConvert (PlayerPrefs.GetString ("name").ToString ());



		// Volume is restored only while "FG" is 0; "volume" is kept as a string and parsed, and
		// falls back to 0.5 when the key is missing.
		if(PlayerPrefs.GetInt("FG")==0)
		{
			if(PlayerPrefs.HasKey("volume"))
			{
				AudioListener.volume = float.Parse(PlayerPrefs.GetString("volume"));
			}else
			{
				AudioListener.volume = 0.5f;
			}
		}
		playerMoney.GetComponent<TextMesh>().text = PlayerPrefs.GetInt ("GOLD").ToString();
	}
	private string longString = string.Empty;
	private bool show = true;
	private bool CanToch = true;
	private bool CanTochMoney = true;

	/// <summary>
	/// Polls the server for the chat count; GetNewChatReturn reschedules this every 60 seconds, so
	/// one call from Start keeps the loop running.
	/// </summary>
	private IEnumerator NewChat()
	{
		yield return false;
		
		WWWForm form = new WWWForm ();
		form.AddField ("UserId", PlayerPrefs.GetInt ("UserId"));
		// The "Foo" field is added only when AutoLogin has not run. With Login saved as 1,
		// AutoLogin sets autoLoggedIn to 1 during Start, before this frame resumes, so the field
		// is left out.
		if(autoLoggedIn==0)form.AddField ("Foo", how);

		form.AddField ("type", "NewChat");
		form.AddField ("sec", "YOUR_API_SECRET");

		WWW w = new WWW("https://game.example/signin.php", form);
		StartCoroutine(GetNewChatReturn(w));
	}
	private IEnumerator GetNewChatReturn(WWW w)
	{
		yield return w;
		if (w.error == null)
		{
			// A reply of 1 or more shows both chat badges with the raw reply text; 0 or less hides
			// them.
			if(int.Parse(w.text)>=1){
				ChatOne.SetActive(true);
				ChatTwo.SetActive(true);

				ChatOne.GetComponentInChildren<TextMesh>().text = w.text;
				ChatTwo.GetComponentInChildren<TextMesh>().text = w.text;

			}else{
				ChatOne.SetActive(false);
				ChatTwo.SetActive(false);
				
			}
		}
		// The wait and restart also run after a network error, so polling continues and the badges
		// keep their last state.
		yield return new WaitForSeconds(60);
		StartCoroutine (NewChat ());
	}



	/// <summary>
	/// Sets autoLoggedIn before its first yield, which runs synchronously inside Start; the reply
	/// goes to LoGviEW.
	/// </summary>
	private IEnumerator AutoLogin()
	{
		GameModeBH.SetActive (true);
		autoLoggedIn=1;
		yield return new WaitForSeconds(0.1f);
		how = PlayerPrefs.GetString("email");
		howpass= PlayerPrefs.GetString("password");
		WWWForm form = new WWWForm();
		form.AddField("email",how);
		form.AddField("password",howpass);
		form.AddField("Version",ThisVer);
		form.AddField("type","LoGUser");
		form.AddField("sec","YOUR_API_SECRET");

		WWW w = new WWW("https://game.example/signin.php",form);
		TrumpRun.SetActive (true);
		StartCoroutine(LoGviEW(w));

	}






	private bool caner = true;
	// Update is called once per frame
	void Update()
	{
		// Checked every frame, so the connection-error panel follows reachability changes with no
		// event needed.
		if(Application.internetReachability == NetworkReachability.NotReachable)
		{
			ConnectionError.SetActive (true);
		}else
		{
			ConnectionError.SetActive (false);
		}

		//button click animator
		if(canTap&&ConnectionError.activeSelf==false)
			StartCoroutine( tapManager(  ) );
	}
	


/// <summary>
/// Clears caner for 0.2 seconds through ended, then sets it back to true.
/// </summary>
public void exitreg () {
		caner=false;
		playSfx (tapSfx);
		StartCoroutine(ended());
	}

	IEnumerator ended(){
		yield return new WaitForSeconds (0.2f);
		caner = true;
	}


	/// <summary>
	/// Both fields must be non-empty and equal before anything is sent; the current password comes
	/// from PlayerPrefs as "oldpassword", not from the form.
	/// </summary>
	public void changerpass()
	{
		how = PlayerPrefs.GetString("email");
		howpass= PlayerPrefs.GetString("password");
		if(changepasstext.GetComponent<Text>().text == string.Empty || rechangepasstext.GetComponent<Text>().text == string.Empty)
		{
			errorChangepas.GetComponent<Text>().text = "!kÃÄIµº jnH» Hn jnH¼¶ ¾µÀ IŸ‰²";
		}else if(changepasstext.GetComponent<Text>().text == rechangepasstext.GetComponent<Text>().text)
		{
			// Shows the loading panel and hides the form until changepass gets a reply.
			Changerpassloading.SetActive (true);
			Changerpasscanvas.SetActive (false);
			WWWForm form = new WWWForm();
			form.AddField("user",how);
			form.AddField("oldpassword",howpass);
			form.AddField("password",changepasstext.GetComponent<Text>().text);
			form.AddField("type","changepass");
			form.AddField("sec","YOUR_API_SECRET");
			
			WWW w = new WWW("https://studio.example/game/ItemsData.php",form);
			StartCoroutine(changepass(w));
		}else
		{
			errorChangepas.GetComponent<Text>().text = "!kÃÄIµº jnH» S¤j IM Hn n¼L– q¶n";
		}
	}
	private IEnumerator changepass(WWW w)
	{
		yield return w;
		
		if (w.error==null)
		{
			// Only the exact reply "changeok!" counts as success, and only then is the new
			// password saved; any other reply or a network error brings the form back with a
			// failure message.
			if(w.text == "changeok!")
			{
				// Reads the input field again at reply time, so text changed while the request was
				// pending is what gets saved.
				PlayerPrefs.SetString("password",changepasstext.GetComponent<Text>().text);
				Changerpassloading.SetActive(false);
				Changerpasscanvas.SetActive(true);
				errorChangepas.GetComponent<Text>().text = "!¢Î¼¶ q¶n oÃÃ™U";
			}else
			{
				Changerpassloading.SetActive(false);
				Changerpasscanvas.SetActive(true);
				errorChangepas.GetComponent<Text>().text = "!¢Î¼¶Iº q¶n oÃÃ™U";
			}
		}
		else
		{
			Changerpassloading.SetActive(false);
			Changerpasscanvas.SetActive(true);
			errorChangepas.GetComponent<Text>().text = "!¢Î¼¶Iº q¶n oÃÃ™U";
		}
		
	}
	/// <summary>
	/// Returns the text after index up to the next '|', or to the end. Example: data "User_ID :
	/// 42|Logo : 3" with index "User_ID : " gives "42|Logo : 3", then "42"; with "Logo : " it gives
	/// "3".
	/// </summary>
	private string GetDataValue(string data, string index)
	{
		string value = data.Substring(data.IndexOf(index)+index.Length);
		if (value.Contains("|")) value = value.Remove(value.IndexOf("|"));
		return value;
	}
	/// <summary>
	/// Set to ProfileId once a profile loads successfully.
	/// </summary>
	private string UserIdo = "0";
	string ProfileId = "0";
	/// <summary>
	/// Sends the ProfileId field and the ProfileTeamNames preference, so the caller must set both
	/// before starting this coroutine.
	/// </summary>
	private IEnumerator ShowProfile()
	{
		yield return false;
		PopUpLoading.SetActive (true);
		PopUpBox.SetActive (false);
		
		WWWForm form = new WWWForm ();
		
		form.AddField ("ProfileId", ProfileId);
		form.AddField ("teamname", PlayerPrefs.GetString ("ProfileTeamNames"));
		form.AddField ("teamid", PlayerPrefs.GetString ("teamid"));
		form.AddField ("type", "ProfileView");
		form.AddField ("sec", "YOUR_API_SECRET");
		
		WWW w = new WWW("https://game.example/signin.php", form);
		StartCoroutine(ShowProfileReturn(w));
	}
	private IEnumerator ShowProfileReturn(WWW w)
	{
		yield return w;
		PopUpLoading.SetActive (false);
		
		if (w.error == null)
		{
			string wString = w.text;
			// Only items[0] is read below; every field comes from that first ';' segment.
			items  = wString.Split (';');
			if(w.text != "FALSE"){
				UserIdo=ProfileId;
				PlayerPrefs.SetInt("PCell",  int.Parse(GetDataValue (items [0], "User_ID : ")));
				FirendllyRegText.GetComponent<TextMesh>().text = "¾ºITw»j ÁpIM SwH¼inj";
				// Friendly games are offered only when the server sends "Friendlly : 1"; otherwise
				// the button texture is swapped and its collider is disabled so it cannot be
				// tapped.
				if (int.Parse(GetDataValue (items [0], "Friendlly : ")) == 1) {
					FriendllyGameActive.GetComponent<MeshRenderer> ().material.mainTexture = imgyesfriendly;
					FriendllyGameActive.GetComponent<BoxCollider> ().enabled = true;
				} else {
					FirendllyRegText.GetComponent<TextMesh>().text = "SwH ½k{ ÏIwnH SwH¼inj";
					FriendllyGameActive.GetComponent<MeshRenderer> ().material.mainTexture = imgnofriendly;
					FriendllyGameActive.GetComponent<BoxCollider> ().enabled = false;
				}

				// Viewing your own team overrides the branch above: chat is hidden and friendly
				// requests are always disabled.
				if(PlayerPrefs.GetString ("ProfileTeamNames")==PlayerPrefs.GetString ("name")){
					ProfileChatIcon.SetActive(false);
					FriendllyGameActive.GetComponent<MeshRenderer> ().material.mainTexture = imgnofriendly;
					FriendllyGameActive.GetComponent<BoxCollider> ().enabled = false;
					FirendllyRegText.GetComponent<TextMesh>().text = "Iµ{ ´ÃU ®ÄIÎ»oQ";
				}else{
					ProfileChatIcon.SetActive(true);
				}

				PopUpLoading.SetActive (false);
				PopUpBox.SetActive (true);
				
				rotbekol.GetComponent<TextMesh> ().text=GetDataValue (items [0], "TotalRank : ");
				bordbakht.GetComponent<TextMesh> ().text=GetDataValue (items [0], "WinLOstEqual : ");
				tournomentrank.GetComponent<TextMesh> ().text=GetDataValue (items [0], "TournomentRank : ");
				leaguerank.GetComponent<TextMesh> ().text=GetDataValue (items [0], "LeagueRank : ");
				ttaesis.GetComponent<TextMesh> ().text=GetDataValue (items [0], "Ttaesis : ");
				views.GetComponent<TextMesh> ().text=GetDataValue (items [0], "TotalViews : ");
				system.GetComponent<TextMesh> ().text=GetDataValue (items [0], "System : ");
				strategy.GetComponent<TextMesh> ().text=Fa.faConvert (GetDataValue (items [0], "Strategy : "));
				// The "Logo" value indexes the same img array used for the player's own logo.
				ProfileLogo.GetComponent<MeshRenderer>().material.mainTexture = img[int.Parse(GetDataValue (items [0], "Logo : "))];
				// Earned cups use Cups[0] to Cups[6] and missing ones use the entry 7 places
				// later. Example: League1Hero 0 picks Cups[7], and GoldenCup 2 picks Cups[6].
				if(int.Parse(GetDataValue (items [0], "League1Hero : "))>0)
					cup1.GetComponent<MeshRenderer>().material.mainTexture = Cups[0];
				else
					cup1.GetComponent<MeshRenderer>().material.mainTexture = Cups[7];
				
				if(int.Parse(GetDataValue (items [0], "League2Hero : "))>0)
					cup2.GetComponent<MeshRenderer>().material.mainTexture = Cups[1];
				else
					cup2.GetComponent<MeshRenderer>().material.mainTexture = Cups[8];
				
				if(int.Parse(GetDataValue (items [0], "League3Hero : "))>0)
					cup3.GetComponent<MeshRenderer>().material.mainTexture = Cups[2];
				else
					cup3.GetComponent<MeshRenderer>().material.mainTexture = Cups[9];
				
				if(int.Parse(GetDataValue (items [0], "PlayOff : "))>0)
					cup4.GetComponent<MeshRenderer>().material.mainTexture = Cups[3];
				else
					cup4.GetComponent<MeshRenderer>().material.mainTexture = Cups[10];
				
				
				if(int.Parse(GetDataValue (items [0], "Champions : "))>0)
					cup5.GetComponent<MeshRenderer>().material.mainTexture = Cups[4];
				else
					cup5.GetComponent<MeshRenderer>().material.mainTexture = Cups[11];
				
				if(int.Parse(GetDataValue (items [0], "UserCup : "))>0)
				cup6.GetComponent<MeshRenderer>().material.mainTexture = Cups[5];
				else
					cup6.GetComponent<MeshRenderer>().material.mainTexture = Cups[12];
				
				if(int.Parse(GetDataValue (items [0], "GoldenCup : "))>0)
					cup7.GetComponent<MeshRenderer>().material.mainTexture = Cups[6];
				else
					cup7.GetComponent<MeshRenderer>().material.mainTexture = Cups[13];
				
				// The counts are shown as raw text, so a 0 is displayed even though the cup
				// texture above already shows it as not earned.
				numcup1.GetComponent<TextMesh> ().text=GetDataValue (items [0], "League1Hero : ");
				numcup2.GetComponent<TextMesh> ().text=GetDataValue (items [0], "League2Hero : ");
				numcup3.GetComponent<TextMesh> ().text=GetDataValue (items [0], "League3Hero : ");
				numcup4.GetComponent<TextMesh> ().text=GetDataValue (items [0], "PlayOff : ");
				numcup5.GetComponent<TextMesh> ().text=GetDataValue (items [0], "Champions : ");
				numcup6.GetComponent<TextMesh> ().text=GetDataValue (items [0], "UserCup : ");
				numcup7.GetComponent<TextMesh> ().text=GetDataValue (items [0], "GoldenCup : ");
				
				employ1.GetComponent<TextMesh> ().text=GetDataValue (items [0], "Empoly1Level : ");
				employ2.GetComponent<TextMesh> ().text=GetDataValue (items [0], "Empoly2Level : ");
				employ3.GetComponent<TextMesh> ().text=GetDataValue (items [0], "Empoly3Level : ");
				employ4.GetComponent<TextMesh> ().text=GetDataValue (items [0], "Empoly4Level : ");
				employ5.GetComponent<TextMesh> ().text=GetDataValue (items [0], "Empoly5Level : ");
				employ6.GetComponent<TextMesh> ().text=GetDataValue (items [0], "Empoly6Level : ");
			}
		}
	}





	/// <summary>
	/// Sends the viewed team name and own team id; ReguestFriendllyReturn tells three reply cases
	/// apart.
	/// </summary>
	private IEnumerator ReguestFriendlly()
	{
		yield return false;
		WWWForm form = new WWWForm ();
		form.AddField ("teamname", PlayerPrefs.GetString ("ProfileTeamNames"));
		form.AddField ("teamid", PlayerPrefs.GetString ("teamid"));
		form.AddField ("type", "ReguestFriendlly");
		form.AddField ("sec", "YOUR_API_SECRET");
		
		WWW w = new WWW("https://game.example/signin.php", form);
		StartCoroutine(ReguestFriendllyReturn(w));
	}
	private IEnumerator ReguestFriendllyReturn(WWW w)
	{
		yield return w;
		
		if (w.error == null)
		{
			string wString = w.text;
			items  = wString.Split (';');
			
			// "FalseForFormationAndStrategy!" and "False!" each get their own message. Any other
			// reply counts as an accepted request and disables the button so it cannot be sent
			// twice.
			if(w.text == "FalseForFormationAndStrategy!"){
				
				FirendllyRegText.GetComponent<TextMesh>().text = "kÃÄIµº JIhTºH ÁsUHoTwH,KÃ¨oU";
			}else if(w.text != "False!")
			{
				FirendllyRegText.GetComponent<TextMesh>().text = "k{ ÏIwnH SwH¼inj";
				FriendllyGameActive.GetComponent<MeshRenderer> ().material.mainTexture = imgnofriendly;
				FriendllyGameActive.GetComponent<BoxCollider> ().enabled = false;
			}else
			{
				FirendllyRegText.GetComponent<TextMesh>().text = "!SwH¼inj 3 SÄj»kd¶";
			}
		}
	}
	/// <summary>
	/// Hides both answer buttons and shows loading before the one-frame yield, so they cannot be
	/// tapped again while the request is built; GameId is read from the matchid text.
	/// </summary>
	private IEnumerator AnalyseShow()
	{
		FriendllyRequestedLoading.SetActive(true);
		TrueFriendlly.SetActive(false);
		FalseFriendlly.SetActive(false);
		yield return false;
		WWWForm form = new WWWForm ();
		form.AddField ("teamname", AnalyseShowTeam);
		form.AddField ("teamme", PlayerPrefs.GetString ("teamid"));
		
		
		form.AddField ("GameId", matchid.GetComponent<TextMesh> ().text);
		
		form.AddField ("type", "AnalyseShowTeam");
		form.AddField ("sec", "YOUR_API_SECRET");
		
		WWW w = new WWW("https://game.example/signin.php", form);
		StartCoroutine(AnalyseShowReturn(w));
	}
	private IEnumerator AnalyseShowReturn(WWW w)
	{
		yield return w;
		FriendllyRequestedLoading.SetActive(false);
		if (w.error == null)
		{
			string wString = w.text;
			items  = wString.Split (';');
			
			// Every field below shows "-" when the server sends its empty, zero or placeholder
			// value. Example: "BordBakhtTasave : 0 - 0 - 0" shows "-", while "3 - 1 - 2" is shown
			// as sent.
			if(w.text != "FalseFAndS!"){
				
				PopUpAnalyseBox.SetActive(true);
				PopUpAnalyseLoading.SetActive(false);
				analysorheight.GetComponent<TextMesh>().text = GetDataValue (items [0], "analysor : ");
				
			
				if(GetDataValue (items [0], "System : ")==string.Empty){
					sys.GetComponent<TextMesh>().text = "-";
				}else{
					sys.GetComponent<TextMesh>().text = GetDataValue (items [0], "System : ");
				}
				if(GetDataValue (items [0], "Strategy : ")==string.Empty){
					es.GetComponent<TextMesh>().text ="-";
				}else{
					es.GetComponent<TextMesh>().text = Fa.faConvert (GetDataValue (items [0], "Strategy : "));
				}
				if(GetDataValue (items [0], "RohiyeTeam : ")=="0"){
					rooht.GetComponent<TextMesh>().text = "-";
				}else{
					rooht.GetComponent<TextMesh>().text = GetDataValue (items [0], "RohiyeTeam : ");
				}
				if(GetDataValue (items [0], "RohiyeHavadar : ")=="0"){
					roohh.GetComponent<TextMesh>().text = "-";
				}else{
					roohh.GetComponent<TextMesh>().text = GetDataValue (items [0], "RohiyeHavadar : ");
				}
				if(GetDataValue (items [0], "Power : ")=="0"){
					pow.GetComponent<TextMesh>().text ="-";
				}else{
					pow.GetComponent<TextMesh>().text = GetDataValue (items [0], "Power : ");
				}
				if(GetDataValue (items [0], "BordBakhtTasave : ")=="0 - 0 - 0"){
					bobata.GetComponent<TextMesh>().text = "-";
				}else{
					bobata.GetComponent<TextMesh>().text = GetDataValue (items [0], "BordBakhtTasave : ");
				}

				// Compared against a fixed Persian placeholder before Fa.faConvert is applied, so
				// the match is on the server's raw text.
				if(GetDataValue (items [0], "LastGame : ")=="بدون بازی"){
					lastg.GetComponent<TextMesh>().text = "-";
				}else{
					lastg.GetComponent<TextMesh>().text = Fa.faConvert (GetDataValue (items [0], "LastGame : "));
				}

				if(GetDataValue (items [0], "RotbeKol : ")=="0"){
					rotkol.GetComponent<TextMesh>().text ="-";
				}else{
					rotkol.GetComponent<TextMesh>().text = GetDataValue (items [0], "RotbeKol : ");
				}

				if(GetDataValue (items [0], "RotbeLeague : ")=="0"){
					rotleague.GetComponent<TextMesh>().text = "-";
				}else{
					rotleague.GetComponent<TextMesh>().text = GetDataValue (items [0], "RotbeLeague : ");
				}

				if(GetDataValue (items [0], "GoalRitme : ")=="0"){
					goalz.GetComponent<TextMesh>().text = "-";
				}else{
					goalz.GetComponent<TextMesh>().text = GetDataValue (items [0], "GoalRitme : ");
				}

				if(GetDataValue (items [0], "BestMatch : ")=="نامشخص"){
					bestp.GetComponent<TextMesh>().text = "-";
				}else{
					bestp.GetComponent<TextMesh>().text = Fa.faConvert (GetDataValue (items [0], "BestMatch : "));
				}

				if(GetDataValue (items [0], "AllGame : ")=="0"){
					allro.GetComponent<TextMesh>().text = "-";
				}else{
					allro.GetComponent<TextMesh>().text = GetDataValue (items [0], "AllGame : ");
				}

				if(GetDataValue (items [0], "LastPlay : ")=="مقابله ای وجود ندارد"){
					lagame.GetComponent<TextMesh>().text = "-";
				}else{
					lagame.GetComponent<TextMesh>().text = Fa.faConvert (GetDataValue (items [0], "LastPlay : "));
				}
			}else{
				FriendllyFalseText.SetActive(true);
				FriendllyFalseText.GetComponent<TextMesh>().text = "kÃÄIµº JIhTºH ÁsUHoTwH,KÃ¨oU";
			}
		}else
		{
			FriendllyFalseText.SetActive(true);
			FriendllyFalseText.GetComponent<TextMesh>().text= "!jHj fn ÂÄI‰i";
		}
	}
	
	
	/// <summary>
	/// Answers a friendly request from team FReguest with the FriendllyTrue value; the answer
	/// buttons stay hidden from this point on.
	/// </summary>
	private IEnumerator BackReguestFriendlly()
	{
		FriendllyRequestedLoading.SetActive(true);
		TrueFriendlly.SetActive(false);
		FalseFriendlly.SetActive(false);
		yield return false;
		WWWForm form = new WWWForm ();
		form.AddField ("teamname", FReguest);
		form.AddField ("teamid", PlayerPrefs.GetString ("teamid"));
		form.AddField ("FriendllyTrue", FriendllyTrue);
		form.AddField ("type", "BackReguestFriendlly");
		form.AddField ("sec", "YOUR_API_SECRET");
		
		WWW w = new WWW("https://game.example/signin.php", form);
		StartCoroutine(BackReguestFriendllyReturn(w));
	}
	private IEnumerator BackReguestFriendllyReturn(WWW w)
	{
		yield return w;
		FriendllyRequestedLoading.SetActive(false);
		if (w.error == null)
		{
			// Any reply other than "FalseFAndS!" must be an integer count of seconds for the start
			// timer.
			if(w.text != "FalseFAndS!"){
				StartFriendllyTime.SetActive(true);
				ioo=int.Parse(w.text);
				// Splits seconds into h:m:s. Example: 3725 gives hours 1, minutes (3725-3600)/60 =
				// 2 and seconds 5, so the text reads "01:02:05".
				int seconds = ioo%60;
				int hours =ioo/3600;
				int minutes =  (ioo - hours*3600)/60; 
				string timerString = string.Format("{0:00}:{1:00}:{2:00}", hours, minutes, seconds);
				
				StartFriendllyTimeText.GetComponent<TextMesh>().text = timerString;
			}else{
				FriendllyFalseText.SetActive(true);
				FriendllyFalseText.GetComponent<TextMesh>().text = "kÃÄIµº JIhTºH ÁsUHoTwH,KÃ¨oU";
			}
		}else
		{
			FriendllyFalseText.SetActive(true);
			FriendllyFalseText.GetComponent<TextMesh>().text= "!jHj fn ÂÄI‰i";
		}
	}

	/// <summary>
	/// Posts the saved team id and hands the reply to GetShowMoneyReturn.
	/// </summary>
	IEnumerator ShowMoney()
	{
		yield return false;
		WWWForm form = new WWWForm ();
	
		form.AddField ("teamid", PlayerPrefs.GetString("teamid"));
		form.AddField ("type", "ShowMoney");
		form.AddField ("sec", "YOUR_API_SECRET");
		
		WWW w = new WWW("https://game.example/signin.php", form);
		StartCoroutine(GetShowMoneyReturn(w));
	}


}
