/*
 * Drives the staff upgrade panel, the cup and golden-cup views, gold purchase pages, stadium name,
 * team spirit, avatar and ticket price changes. Each goes through a POST to the same server
 * script, told apart by a type field. Request coroutines build a WWWForm from PlayerPrefs values
 * such as teamid and UserId, then start a matching Return coroutine. That coroutine waits for the
 * WWW, splits the body on ';' and reads fields from items[0] with GetDataValue, or compares the
 * body with a bare token or number. Several handlers subtract a cost straight from the golder
 * label text instead of reading a new balance. GetCups runs again after spirit and golden-cup
 * changes, so the cup panels show the new state.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class MenuController : MonoBehaviour
{
    /// <summary>
    /// Parses six staff levels from the first record and shows each role's wage label and level
    /// number. No w.error check is made. The panels below are switched before parsing, so an
    /// int.Parse failure on a non-integer field stops the coroutine before any label changes.
    /// </summary>
    IEnumerator GetShowMoneyReturn(WWW w)
    {
        yield return w;

        string wString = w.text;
        items = wString.Split(';');
    
        OkUp.SetActive(true);
		LoadingUpgrade.SetActive(false);
		PopUpmoneyLoading.SetActive(false);
		PopUpmoney.SetActive(true);
		PopUpmoneyBox.SetActive(true);
		NotenouthMoney.SetActive(false);
		upgratepopup.SetActive(false);

		Badansaz   = int.Parse(GetDataValue(items[0],"Badansaz : "));
		Doctor     = int.Parse(GetDataValue(items[0], "Doctor : "));
		DoctorR    = int.Parse(GetDataValue(items[0], "DoctorR : "));
		PlayerPrefs.SetInt("AnalysorLevel", int.Parse(GetDataValue(items[0],   "DoctorR : ")));
		Analysor   = int.Parse(GetDataValue(items[0], "Analysor : "));
		Mstadium   = int.Parse(GetDataValue(items[0], "Mstadium : "));
		Mamel      = int.Parse(GetDataValue(items[0], "Mamel : "));

		// Each role has its own wage table for levels 0..5; for example, Badansaz level 3 shows
		// "40,000" while Doctor level 3 shows "20,000". A level outside 0..5 leaves the previous
		// text.
		if(Badansaz == 0) {
			dastmozd1.GetComponent<TextMesh> ().text = "0";
		} else if(Badansaz == 1) {
			dastmozd1.GetComponent<TextMesh> ().text = "10,000";
		} else if(Badansaz == 2) {
			dastmozd1.GetComponent<TextMesh> ().text = "20,000";
		} else if(Badansaz == 3) {
			dastmozd1.GetComponent<TextMesh> ().text = "40,000";
		} else if(Badansaz == 4) {
			dastmozd1.GetComponent<TextMesh> ().text = "80,000";
		} else if(Badansaz == 5) {
			dastmozd1.GetComponent<TextMesh> ().text = "150,000";
		}

		if(Doctor == 0) {
			dastmozd2.GetComponent<TextMesh> ().text = "0";
		} else if(Doctor == 1) {
			dastmozd2.GetComponent<TextMesh> ().text = "5,000";
		} else if(Doctor == 2) {
			dastmozd2.GetComponent<TextMesh> ().text = "10,000";
		} else if(Doctor == 3) {
			dastmozd2.GetComponent<TextMesh> ().text = "20,000";
		} else if(Doctor == 4) {
			dastmozd2.GetComponent<TextMesh> ().text = "40,000";
		} else if(Doctor == 5) {
			dastmozd2.GetComponent<TextMesh> ().text = "70,000";
		}

		if(DoctorR == 0) {
			dastmozd3.GetComponent<TextMesh> ().text = "0";
		} else if(DoctorR == 1) {
			dastmozd3.GetComponent<TextMesh> ().text = "7,000";
		} else if(DoctorR == 2) {
			dastmozd3.GetComponent<TextMesh> ().text = "15,000";
		} else if(DoctorR == 3) {
			dastmozd3.GetComponent<TextMesh> ().text = "30,000";
		} else if(DoctorR == 4) {
			dastmozd3.GetComponent<TextMesh> ().text = "60,000";
		} else if(DoctorR == 5) {
			dastmozd3.GetComponent<TextMesh> ().text = "100,000";
		}

		if(Analysor == 0) {
			dastmozd4.GetComponent<TextMesh> ().text = "0";
		} else if(Analysor == 1) {
			dastmozd4.GetComponent<TextMesh> ().text = "6,000";
		} else if(Analysor == 2) {
			dastmozd4.GetComponent<TextMesh> ().text = "12,000";
		} else if(Analysor == 3) {
			dastmozd4.GetComponent<TextMesh> ().text = "25,000";
		} else if(Analysor == 4) {
			dastmozd4.GetComponent<TextMesh> ().text = "50,000";
		} else if(Analysor == 5) {
			dastmozd4.GetComponent<TextMesh> ().text = "90,000";
		}

		if(Mstadium == 0) {
			dastmozd5.GetComponent<TextMesh> ().text = "0";
		} else if(Mstadium == 1) {
			dastmozd5.GetComponent<TextMesh> ().text = "8,000";
		} else if(Mstadium == 2) {
			dastmozd5.GetComponent<TextMesh> ().text = "16,000";
		} else if(Mstadium == 3) {
			dastmozd5.GetComponent<TextMesh> ().text = "35,000";
		} else if(Mstadium == 4) {
			dastmozd5.GetComponent<TextMesh> ().text = "70,000";
		} else if(Mstadium == 5) {
			dastmozd5.GetComponent<TextMesh> ().text = "140,000";
		}

		if(Mamel == 0) {
			dastmozd6.GetComponent<TextMesh> ().text = "0";
		} else if(Mamel == 1) {
			dastmozd6.GetComponent<TextMesh> ().text = "8,000";
		} else if(Mamel == 2) {
			dastmozd6.GetComponent<TextMesh> ().text = "16,000";
		} else if(Mamel == 3) {
			dastmozd6.GetComponent<TextMesh> ().text = "35,000";
		} else if(Mamel == 4) {
			dastmozd6.GetComponent<TextMesh> ().text = "70,000";
		} else if(Mamel == 5) {
			dastmozd6.GetComponent<TextMesh> ().text = "140,000";
		}

		// Level 5 is the top of every table, so that role's arrow is hidden. Nothing here shows an
		// arrow again, so a lower level read later does not bring it back.
		if(Badansaz == 5) {
		
			badansazARROW.SetActive(false);
		}if(Doctor == 5) {
		
			doctorARROW.SetActive(false);
		}if(DoctorR == 5) {
		
			doctorRARROW.SetActive(false);
		}if(Mstadium == 5) {
		
			mstadiumARROW.SetActive(false);
		}if(Analysor == 5) {
		
			analysorARROW.SetActive(false);
		}if(Mamel == 5) {
		
			modiramelARROW.SetActive(false);
		}

		// These labels show the raw level numbers, not the wages.
		badansaz.GetComponent<TextMesh>().text  = Badansaz.ToString();
		doctor.GetComponent<TextMesh>().text    = Doctor.ToString();
		doctorR.GetComponent<TextMesh>().text   = DoctorR.ToString();
		mstadium.GetComponent<TextMesh>().text  = Mstadium.ToString();
		analysor.GetComponent<TextMesh>().text  = Analysor.ToString();
		modiramel.GetComponent<TextMesh>().text = Mamel.ToString();
    }

		/// <summary>
		/// Saves the TypeValue dropdown choice under "Typevalue".
		/// </summary>
		public void type(){
			PlayerPrefs.SetInt("Typevalue", TypeValue.value); 

			int localtypes = PlayerPrefs.GetInt ("Typevalue"); 
			if (localtypes != TypeValue.value) {
				localtypes = 1;
			}
		}	

		/// <summary>
		/// Saves the OptionsValue dropdown choice under "opvalue". Positions becomes 1 only when
		/// the read-back value differs from the dropdown.
		/// </summary>
		public void Position(){
			PlayerPrefs.SetInt("opvalue", OptionsValue.value); 
			int localops = PlayerPrefs.GetInt ("opvalue"); 

			if (localops != OptionsValue.value) {
				Positions = 1;

			}
		}
	

	/// <summary>
	/// Opens the external purchase page for package 1 with the user id and a random Go value.
	/// Random.Range with int arguments excludes the top, so Go is 9999999..99999998.
	/// </summary>
	public void GoldBuy1() {
		playSfx (tapSfx);
		int goUserId = PlayerPrefs.GetInt ("UserId");
		int goGo     = Random.Range (9999999, 99999999);
		
		Application.OpenURL("http://game-server.example/module/Plus.php?Package=1&Id="+goUserId+"&Go="+goGo);
		
	}
	public void GoldBuy2() {
		playSfx (tapSfx);
		int goUserId = PlayerPrefs.GetInt ("UserId");
		int goGo     = Random.Range (9999999, 99999999);
		
		Application.OpenURL("http://game-server.example/module/Plus.php?Package=2&Id="+goUserId+"&Go="+goGo);
		
	}
	public void GoldBuy3() {
		playSfx (tapSfx);
		int goUserId = PlayerPrefs.GetInt ("UserId");
		int goGo = Random.Range (9999999, 99999999);
		
		
		// Any PriceBuyChoiseNum outside the six listed amounts, including null or empty, becomes
		// "3000" before going into the URL, so only those amounts are ever requested.
		if (PriceBuyChoiseNum != "3000" &&   PriceBuyChoiseNum != "5000" && PriceBuyChoiseNum != "10000" && PriceBuyChoiseNum != "20000" && PriceBuyChoiseNum != "40000" && PriceBuyChoiseNum != "80000") {
			PriceBuyChoiseNum = "3000";
			
		}
		
		Application.OpenURL("http://game-server.example/module/Plus.php?Type=1&Package="+PriceBuyChoiseNum+"&Id="+goUserId+"&Go="+goGo);
		
	}
	public void GoldBuy4() {
		playSfx (tapSfx);
		int goUserId = PlayerPrefs.GetInt ("UserId");
		int goGo = Random.Range (9999999, 99999999);
		
		
		
		
		// Same guard for the Type=2 page, with four allowed amounts and a default of "10000".
		if (AcVijheTimeNum != "10000" &&   AcVijheTimeNum != "24000" && AcVijheTimeNum != "42000" && AcVijheTimeNum != "72000" ) {
			AcVijheTimeNum = "10000";
			
		}
		
		Application.OpenURL("http://game-server.example/module/Plus.php?Type=2&Package="+AcVijheTimeNum+"&Id="+goUserId+"&Go="+goGo);
		
	}

	/// <summary>
	/// Hides both golden-cup panels, then after one frame posts the team id, CupsType, the CupPrice
	/// label text, cupId and league level for GetCupsReturn to interpret.
	/// </summary>
	IEnumerator GetCups()
	{ 
		GoldenCupIsActive.SetActive (false);
		GoldenCupTeamIn.SetActive (false);
		
		
		
		// Yielding a value that is not a wait instruction resumes on the next frame.
		yield return false;
		WWWForm form = new WWWForm();
		form.AddField("teamid" , PlayerPrefs.GetString("teamid"));
		form.AddField("CupsType",CupsType);
		form.AddField("CupPrice",CupPrice.GetComponent<TextMesh>().text);
		form.AddField("CupId",cupId);
		form.AddField("LeagueLvl",PlayerPrefs.GetInt("leagueLevel"));
		form.AddField("UserId",PlayerPrefs.GetInt("UserId"));
		form.AddField("type","Cups");
		form.AddField("sec","SERVER_SECRET_PLACEHOLDER");
		WWW w = new WWW("https://game-server.example/signin.php", form);
		
		StartCoroutine(GetCupsReturn(w));
	}
	
	IEnumerator GetCupsReturn(WWW w)
	{
		yield return w;
		
		
		string wString = w.text;
		items = wString.Split (';');
		
		cupLoading.SetActive(false);
		
		// Checks run in this order. First, GoldenCupActive = 0 shows either the join or the joined
		// golden-cup panel. Next, Team_Inn = 1 shows the team's golden cup. Otherwise, the regular
		// cup box is shown, or the player-cup list for CupsType 4.
		if(int.Parse(GetDataValue(items[0],"GoldenCupActive : ")) == 0){
			cupbox.SetActive(false);
			GoldenCupIsActive.SetActive (false);
			GoldenCupTeamIn.SetActive (false);
			
			if(int.Parse(GetDataValue(items[0], "TeamInGoldenCup : ")) == 0)
			{
				GoldenCupTeamIn.SetActive (false);
				GoldenCupIsActive.SetActive (true);
			}else{
				GoldenCupIsActive.SetActive (false);
				GoldenCupTeamIn.SetActive (true);
			}
		}else
		if(int.Parse(GetDataValue(items[0], "Team_Inn : ")) == 1)
		{
			// The reply's CreatNewCup amount comes off the shown gold each time this branch runs,
			// e.g. 500000 minus 100000 leaves 400000.
			int newgold = int.Parse (golder.GetComponent<TextMesh> ().text) - int.Parse (GetDataValue (items[0],"CreatNewCup : "));
			golder.GetComponent<TextMesh> ().text = newgold.ToString ();
			if(int.Parse(GetDataValue(items[0], "MyCup : ")) == 1)
			{
				TeamCupName.SetActive(true);
				TeamCupUser.SetActive(true);
				TeamCupName.GetComponent<TextMesh>().text = GetDataValue(items[0], "CupIdName : ");
				TeamCupUser.GetComponent<TextMesh>().text = GetDataValue(items[0], "CupIdTeamCount : ");
				CreatUpEnter.SetActive(true);
			}else{
				TeamCupName.SetActive(false);
				TeamCupUser.SetActive(false);
				CreatUpEnter.SetActive(false);
			}
			GoldenCupTeamIn.SetActive(true);
			PlayerCupCreate.SetActive(false);
		}
		else{	
			cupbox.SetActive(true);
			// TeaminCup here only needs to be non-negative, together with a non-empty cuplevel,
			// while GetMoneyReturn requires exactly 1.
			if(int.Parse(GetDataValue(items[0], "TeaminCup : ")) >= 0
			   && GetDataValue(items[0], "cuplevel : ") != string.Empty) 
			{
				noInterCup.SetActive(false);
				cuplevel.GetComponent<TextMesh>().text   = Fa.faConvert(GetDataValue(items[0], "cuplevel : "));
				team1names.GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0], "team1name : "));
				team1names.GetComponentInChildren<Text>().text = GetDataValue(items[0], "team1name : ");
				team2names.GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0], "team2name : "));
				team2names.GetComponentInChildren<Text>().text = GetDataValue(items[0], "team2name : ");
				// Logo numbers from the reply index img directly, so a number outside the array
				// throws IndexOutOfRangeException.
				team1logos.GetComponent<MeshRenderer>().material.mainTexture = img[int.Parse(GetDataValue(items[0], "team1logo : "))];
				team2logos.GetComponent<MeshRenderer>().material.mainTexture = img[int.Parse(GetDataValue(items[0], "team2logo : "))];
				gametimes.GetComponent<TextMesh>().text = GetDataValue(items[0], "StartDate : ");
				// If either goal count equals 100, both goal labels are hidden; otherwise both
				// scores are shown.
				if(int.Parse(GetDataValue(items[0],"NumGoalOne : ")) == 100 || int.Parse(GetDataValue(items[0],"NumGoalTwo : ")) == 100){
					NumGoal1.SetActive(false);
					NumGoal2.SetActive(false);
				}else{
					NumGoal1.SetActive(true);
					NumGoal2.SetActive(true);
					NumGoal1.GetComponentInChildren<TextMesh>().text = GetDataValue(items[0], "NumGoalOne : ");
					NumGoal2.GetComponentInChildren<TextMesh>().text = GetDataValue(items[0], "NumGoalTwo : ");
					
				}
			}
			else if(CupsType == 4)
			{
				if(int.Parse(GetDataValue(items[0],"CupCount : ")) > 0){
					// cupId is kept so the next GetCups post names this cup.
					cupId = int.Parse(GetDataValue(items[0], "cup_id : "));
					CupName.GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0], "cuptitle : "));
					NumTeam.GetComponent<TextMesh>().text = GetDataValue(items[0], "cupteam_count : ");
					AccessTeam.GetComponent<TextMesh>().text = GetDataValue(items[0], "Cupleague_level : ");
					CupPrice.GetComponent<TextMesh>().text = GetDataValue(items[0], "Cupenter_cost : ");
					
					
					PlayerCupCreate.SetActive(true);
					PlayerCupCreater.SetActive(true);
					cupbox.SetActive(false);
				}else{
					
					PlayerCupCreate.SetActive(true);
					cupbox.SetActive(false);	
					PlayerCupCreater.SetActive(false);
					
				}
			}
			else
			{
				PlayerCupCreate.SetActive(false);
				noInterCup.SetActive(true);
				cupbox.SetActive(false);
			}
		}
	}

	/// <summary>
	/// After one second, resets taeedtext to its fixed label text.
	/// </summary>
	IEnumerator taeedreset()
	{   
		yield return new WaitForSeconds (1f);
		taeedtext.GetComponent<TextMesh> ().text = "...kÃÄIU";
	}
	IEnumerator Getmoney()
	{
		yield return false;
		WWWForm form = new WWWForm();
		
		form.AddField("teamid", PlayerPrefs.GetString("teamid"));
		form.AddField("type","Money");
		form.AddField("sec","SERVER_SECRET_PLACEHOLDER");
		WWW w = new WWW("https://game-server.example/signin.php", form);
		
		StartCoroutine(GetMoneyReturn(w));
	}
	
	/// <summary>
	/// TeaminCup must be exactly 1 to fill the match view; otherwise the no-cup panel replaces the
	/// cup box. The start date is shown while NumGoal is 0, and the NumGoal value once it is not.
	/// </summary>
	IEnumerator GetMoneyReturn(WWW w)
	{
		yield return w;
		
		string wString = w.text;
		items = wString.Split (';');
		
		
		cupbox.SetActive(true);
		cupLoading.SetActive(false);
		

		
		if(int.Parse(GetDataValue(items[0], "TeaminCup : ")) == 1) {
			noInterCup.SetActive(false);
			cuplevel.GetComponent<TextMesh>().text   = Fa.faConvert(GetDataValue(items[0], "cuplevel : "));
			team1names.GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0], "team1name : "));
			team1names.GetComponentInChildren<Text>().text = GetDataValue(items[0], "team1name : ");
			team2names.GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0], "team2name : "));
			team2names.GetComponentInChildren<Text>().text = GetDataValue(items[0], "team2name : ");
			team1logos.GetComponent<MeshRenderer>().material.mainTexture = img[int.Parse(GetDataValue(items[0], "team1logo : "))];
			team2logos.GetComponent<MeshRenderer>().material.mainTexture = img[int.Parse(GetDataValue(items[0], "team2logo : "))];
			if(int.Parse(GetDataValue(items[0], "NumGoal : ")) == 0){
				gametimes.GetComponent<TextMesh>().text = GetDataValue(items[0], "StartDate : ");
			}else{
				gametimes.GetComponent<TextMesh>().text = GetDataValue(items[0], "NumGoal : ");
			}
		}
		else{
			noInterCup.SetActive(true);
			cupbox.SetActive(false);	
		}
	}

	/// <summary>
	/// Posts the upgrade type and target level, taken from the "typemoney" and "LevelUp" prefs, for
	/// UpgrateMoneyReturn.
	/// </summary>
	IEnumerator UpgrateMoney()
	{ 
		yield return false;
		
		
		how      = PlayerPrefs.GetString("email");
		howpass  = PlayerPrefs.GetString("password");
		
		WWWForm form = new WWWForm();
		
		form.AddField("teamid"		,PlayerPrefs.GetString("teamid"));
		form.AddField("UserId"		,PlayerPrefs.GetInt("UserId"));
		form.AddField("uptype"		,PlayerPrefs.GetInt("typemoney"));
		form.AddField("LevelUp"		,PlayerPrefs.GetInt("LevelUp"));
		form.AddField("type"		,"UpgrateMoney");
		form.AddField("sec","SERVER_SECRET_PLACEHOLDER");
		WWW w = new WWW("https://game-server.example/signin.php", form);
		
		StartCoroutine(UpgrateMoneyReturn(w));
	}
	
	IEnumerator UpgrateMoneyReturn(WWW w)
	{
		yield return w;
		
		string wString = w.text;
		
		
		
		// Any body except "False" must be the cost as an integer. For example, 120000 shown and a
		// reply of "40000" leave 80000, which is also saved as GOLD before ShowMoney runs.
		if (w.error == null && wString != "False") {
			int newgold = int.Parse (golder.GetComponent<TextMesh> ().text) - int.Parse(w.text);
			golder.GetComponent<TextMesh> ().text = newgold.ToString ();

			PlayerPrefs.SetInt("GOLD", newgold);
			
			PopUpmoneyLoading.SetActive(true);
			
			StartCoroutine (ShowMoney ());
		}
		else
		{
			
			OkUp.SetActive(true);	
			LoadingUpgrade.SetActive(false);
			// The not-enough-money notice appears only when the server answered "False". On a
			// transport error it stays hidden and only the OK button comes back.
			NotenouthMoney.SetActive(w.error == null);
		}
	}

	/// <summary>
	/// Empty input does nothing. Otherwise the label shows the typed text, while the Fa.faConvert
	/// result is stored in stadiumname for sendchangename to post.
	/// </summary>
	public void NameChanges () {
		if (changenameinput.GetComponent<Text> ().text != string.Empty) {
						popertegaa.SetActive (true);
						changenameui.SetActive (false);
						stadiumname = Fa.faConvert (changenameinput.GetComponent<Text> ().text);
						Namo.GetComponent<TextMesh> ().text = changenameinput.GetComponent<Text> ().text;
						StartCoroutine (sendchangename ());
				}

	}
	/// <summary>
	/// Posts stadiumname as the new name; the coroutine ends without waiting for or reading a
	/// reply.
	/// </summary>
	IEnumerator sendchangename()
	{ 
		yield return false;
		
		
		
		WWWForm form = new WWWForm();
		
		form.AddField("teamid"		,PlayerPrefs.GetString("teamid"));
		form.AddField("UserId"		,PlayerPrefs.GetInt("UserId"));
		form.AddField("name"		,stadiumname);
		form.AddField("type"		,"changename");
		form.AddField("sec","SERVER_SECRET_PLACEHOLDER");
		WWW w = new WWW("https://game-server.example/signin.php", form);
	}
	IEnumerator Roohiyep()
	{ 
		yield return false;

		WWWForm form = new WWWForm();
		
		form.AddField("teamid"	  ,PlayerPrefs.GetString("teamid"));
		form.AddField("UserId"	  ,PlayerPrefs.GetInt("UserId"));
		form.AddField("roohiye"	  ,PlayerPrefs.GetInt("Spirit"));
		form.AddField("type"	  ,"Roohiye");
		form.AddField("sec","SERVER_SECRET_PLACEHOLDER");
		WWW w = new WWW("https://game-server.example/signin.php", form);
		
		StartCoroutine(RoohiyepReturn(w));
	}
	/// <summary>
	/// Any reply except "False!" is parsed as an integer percentage, and int.Parse throws if it is
	/// not one.
	/// </summary>
	IEnumerator RoohiyepReturn(WWW w)
	{
		yield return w;
		RoohieLoading.SetActive (false);
		RoohieContent.SetActive (true);
		string wString = w.text;
		if(wString == "False!"){
			texterror.SetActive(true);
			texterror.GetComponent<TextMesh>().text = "k{ILÃ¶ ÏI•ÎoÃš ·I¶p ¸ÄH nj Iµ{ ´ÃU ÁHoM ÂwIzºH»n ·I§¶H";
		}else{
			// Example: a reply of "50" gives a bar x scale of 50 × 0.01134831 ≈ 0.567 and an x
			// position of (100 − 50) × −0.0042 = −0.21. At "100" the scale is about 1.135 and the
			// position 0.
			float	SpiritScale = int.Parse (wString);
			SpiritScale = SpiritScale * 0.01134831f;
			
			float	SpiritPosition = int.Parse (wString);
			SpiritPosition = 100f - SpiritPosition;
			SpiritPosition = SpiritPosition * -0.0042f;
			Spirit.transform.localPosition = new Vector3 (SpiritPosition, Spirit.transform.localPosition.y , Spirit.transform.localPosition.z);
			
			Spirit.transform.localScale = new Vector3(SpiritScale,Spirit.transform.localScale.y , Spirit.transform.localScale.z);
			RoohiePlus.SetActive(false);
			roohiyeteam.GetComponent<TextMesh>().text = wString+"%";
			// A fixed 5000 comes off the shown gold, and GetCups reloads the cup view.
			int newgold = int.Parse (golder.GetComponent<TextMesh> ().text) - 5000;
			StartCoroutine(GetCups());
			golder.GetComponent<TextMesh> ().text = newgold.ToString ();
			RoohiyePopUp.SetActive(false);
		}
	}
	IEnumerator AddInGolden()
	{ 
		yield return false;
		
		
		
		WWWForm form = new WWWForm();
		
		form.AddField("teamid"		,PlayerPrefs.GetString("teamid"));
		form.AddField("UserId"		,PlayerPrefs.GetInt("UserId"));
		form.AddField("type"		,"AddInGolden");
		form.AddField("sec","SERVER_SECRET_PLACEHOLDER");
		WWW w = new WWW("https://game-server.example/signin.php", form);
		
		StartCoroutine(AddInGoldenReturn(w));
	}
	/// <summary>
	/// Only the exact reply "True!" takes 100000 off the shown gold and refreshes the cups. Any
	/// other reply or an error changes nothing.
	/// </summary>
	IEnumerator AddInGoldenReturn(WWW w)
	{
		yield return w;
		string wString = w.text;
		if(wString == "True!"){
			int newgold = int.Parse (golder.GetComponent<TextMesh> ().text) - 100000;
			
			golder.GetComponent<TextMesh>().text = newgold.ToString();
			
			StartCoroutine(GetCups());
		}
	}
	/// <summary>
	/// Posts the "img" pref as the new avatar and applies img[img] to every logo of the player's
	/// team at once, without waiting for the reply.
	/// </summary>
	IEnumerator UpGame()
	{ 
		
		yield return false;
		
		how      = PlayerPrefs.GetString("email");
		howpass  = PlayerPrefs.GetString("password");
		
		WWWForm form = new WWWForm();
		
		form.AddField("teamid"		,PlayerPrefs.GetString("teamid"));
		form.AddField("numimg"	,PlayerPrefs.GetInt("img"));
		form.AddField("type"	,"changeIMG");
		form.AddField("sec","SERVER_SECRET_PLACEHOLDER");
		WWW w = new WWW("https://game-server.example/signin.php", form);
		BtnImg.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];



		// When MyTeamInLastGame is 1, team1logo gets the new image; any other value, including a
		// missing key, updates team2logo.
		if(PlayerPrefs.GetInt("MyTeamInLastGame") == 1  )
		{
			team1logo.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];
		}else{
			team2logo.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];
		}



		// leaguerank 1..7 picks one of t1, ta1, tb1, tc1, td1, te1 and tf1. Every other value,
		// including 0 from a missing key, falls through to tg1.
		if(PlayerPrefs.GetInt("leaguerank") == 1 )
		{
			t1.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];
		}else if(PlayerPrefs.GetInt("leaguerank") == 2 )
		{
		  ta1.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];
		}else
		if(PlayerPrefs.GetInt("leaguerank") == 3 )
		{
			tb1.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];
		}else
		if(PlayerPrefs.GetInt("leaguerank") == 4 )
		{
			tc1.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];
		}else
		if(PlayerPrefs.GetInt("leaguerank") == 5 )
		{
			td1.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];
		}else
		if(PlayerPrefs.GetInt("leaguerank") == 6 )
		{
			te1.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];
		}else
		if(PlayerPrefs.GetInt("leaguerank") == 7 )
		{
			tf1.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];
		}else{
			tg1.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];
		}
		


		// myteam 1 selects teamaLogo; any other value selects teambLogo.
		if(PlayerPrefs.GetInt("myteam") == 1 )
		{
			teamaLogo.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];
		}else{
			teambLogo.GetComponent<MeshRenderer>().material.mainTexture = img[PlayerPrefs.GetInt("img")];
		}
		

		truimg = false;
		StopCoroutine (UpGame ());
	}

	/// <summary>
	/// Sends the ticket price field's text exactly as typed; ticketpriceReturn reacts only when the
	/// request succeeds.
	/// </summary>
	public void ticketprice(){

		WWWForm form = new WWWForm();
		
		form.AddField("teamid"		,PlayerPrefs.GetString("teamid"));
		form.AddField("UserId"		,PlayerPrefs.GetInt("UserId"));
		form.AddField("ticketprice"	,ticketprices.GetComponent<Text>().text);
		form.AddField("type"		,"ticketprice");
		form.AddField("sec","SERVER_SECRET_PLACEHOLDER");
		WWW w = new WWW("https://game-server.example/signin.php", form);
		
		StartCoroutine(ticketpriceReturn(w));

	}
	IEnumerator ticketpriceReturn(WWW w)
	{
		yield return w;
			// On success stadiumdetailUp is reset to 0 before StadiumPopUpLoadinger runs. On error
			// nothing changes.
			if(w.error == null){
			stadiumdetailUp = 0;
			StartCoroutine (StadiumPopUpLoadinger ());
		}
	}
}
