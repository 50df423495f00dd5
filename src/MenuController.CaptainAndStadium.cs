/*
 * Handles captain choice, stadium upgrades and the stadium info popup, two shop price pickers, the
 * weather reporter blink and one lineup request for MenuController. Every server action uses the
 * same two steps: a coroutine waits one frame, builds a WWWForm with teamid and UserId from
 * PlayerPrefs plus a type field, posts it to the game server, and starts a matching Return
 * coroutine that waits on the WWW and then updates the UI. stadiumdetailsup always chains into
 * StadiumPopUpLoadinger. The shared stadiumdetailUp flag decides whether that refresh also deducts
 * gold. Replies are split on ';' into the shared items field, so a later reply overwrites an
 * earlier one.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class MenuController : MonoBehaviour {

	//Function ChoiseCaptain()
	//Function For Show Chioce Captain For This HakamBoard
	IEnumerator ChoiseCaptain(){

		// ChoiseCaptain updates the pitch at once, before the server answers: it hides the choice
		// box, clears CaptainChoise and shows only the captain marker whose number equals
		// ExchacngePlayerOne.
		CaptainChoiseBox.SetActive (false); //Chooise Captain Box Hide

		PlayerPrefs.SetInt ("CaptainChoise", 0); //Set 0
		// Each block handles one slot value from 1 to 11 and turns on exactly one of t1captain to
		// t11captain. A value outside that range, such as 0 or 12, matches no block and leaves
		// every marker as it was. Example: ExchacngePlayerOne = 3 activates t3captain and hides
		// the other ten.
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 1) {
			t1captain.SetActive (true);
			t2captain.SetActive (false);
			t3captain.SetActive (false);
			t4captain.SetActive (false);
			t5captain.SetActive (false);
			t6captain.SetActive (false);
			t7captain.SetActive (false);
			t8captain.SetActive (false);
			t9captain.SetActive (false);
			t10captain.SetActive (false);
			t11captain.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 2) {
			t1captain.SetActive (false);
			t2captain.SetActive (true);
			t3captain.SetActive (false);
			t4captain.SetActive (false);
			t5captain.SetActive (false);
			t6captain.SetActive (false);
			t7captain.SetActive (false);
			t8captain.SetActive (false);
			t9captain.SetActive (false);
			t10captain.SetActive (false);
			t11captain.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 3) {
			t1captain.SetActive (false);
			t2captain.SetActive (false);
			t3captain.SetActive (true);
			t4captain.SetActive (false);
			t5captain.SetActive (false);
			t6captain.SetActive (false);
			t7captain.SetActive (false);
			t8captain.SetActive (false);
			t9captain.SetActive (false);
			t10captain.SetActive (false);
			t11captain.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 4) {
			t1captain.SetActive (false);
			t2captain.SetActive (false);
			t3captain.SetActive (false);
			t4captain.SetActive (true);
			t5captain.SetActive (false);
			t6captain.SetActive (false);
			t7captain.SetActive (false);
			t8captain.SetActive (false);
			t9captain.SetActive (false);
			t10captain.SetActive (false);
			t11captain.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 5) {
			t1captain.SetActive (false);
			t2captain.SetActive (false);
			t3captain.SetActive (false);
			t4captain.SetActive (false);
			t5captain.SetActive (true);
			t6captain.SetActive (false);
			t7captain.SetActive (false);
			t8captain.SetActive (false);
			t9captain.SetActive (false);
			t10captain.SetActive (false);
			t11captain.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 6) {
			t1captain.SetActive (false);
			t2captain.SetActive (false);
			t3captain.SetActive (false);
			t4captain.SetActive (false);
			t5captain.SetActive (false);
			t6captain.SetActive (true);
			t7captain.SetActive (false);
			t8captain.SetActive (false);
			t9captain.SetActive (false);
			t10captain.SetActive (false);
			t11captain.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 7) {
			t1captain.SetActive (false);
			t2captain.SetActive (false);
			t3captain.SetActive (false);
			t4captain.SetActive (false);
			t5captain.SetActive (false);
			t6captain.SetActive (false);
			t7captain.SetActive (true);
			t8captain.SetActive (false);
			t9captain.SetActive (false);
			t10captain.SetActive (false);
			t11captain.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 8) {
			t1captain.SetActive (false);
			t2captain.SetActive (false);
			t3captain.SetActive (false);
			t4captain.SetActive (false);
			t5captain.SetActive (false);
			t6captain.SetActive (false);
			t7captain.SetActive (false);
			t8captain.SetActive (true);
			t9captain.SetActive (false);
			t10captain.SetActive (false);
			t11captain.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 9) {
			t1captain.SetActive (false);
			t2captain.SetActive (false);
			t3captain.SetActive (false);
			t4captain.SetActive (false);
			t5captain.SetActive (false);
			t6captain.SetActive (false);
			t7captain.SetActive (false);
			t8captain.SetActive (false);
			t9captain.SetActive (true);
			t10captain.SetActive (false);
			t11captain.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 10) {
			t1captain.SetActive (false);
			t2captain.SetActive (false);
			t3captain.SetActive (false);
			t4captain.SetActive (false);
			t5captain.SetActive (false);
			t6captain.SetActive (false);
			t7captain.SetActive (false);
			t8captain.SetActive (false);
			t9captain.SetActive (false);
			t10captain.SetActive (true);
			t11captain.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 11) {
			t1captain.SetActive (false);
			t2captain.SetActive (false);
			t3captain.SetActive (false);
			t4captain.SetActive (false);
			t5captain.SetActive (false);
			t6captain.SetActive (false);
			t7captain.SetActive (false);
			t8captain.SetActive (false);
			t9captain.SetActive (false);
			t10captain.SetActive (false);
			t11captain.SetActive (true);
		}
		// Yielding a plain value pauses until the next frame, so the marker change is drawn before
		// the request is built.
		yield return false;

		WWWForm form = new WWWForm ();
		form.AddField ("teamid", PlayerPrefs.GetString ("teamid"));				//Send ID Team
		form.AddField ("UserId",  PlayerPrefs.GetInt("UserId"));				//Send UserId
		// CaptainId comes from the string pref ExchacngePlayerIdOne, which is separate from the
		// int slot number ExchacngePlayerOne used for the markers.
		form.AddField ("CaptainId",  PlayerPrefs.GetString("ExchacngePlayerIdOne"));//Send Captain Id
		form.AddField ("type", "ChoiseCaptain");								//Send Type For Change Captain
		form.AddField ("sec", "YOUR_SECRET_TOKEN");								//Send Token

		// The request starts when the WWW is constructed; the Return coroutine only waits on it.
		WWW w = new WWW ("https://game-server.example/signin.php", form);		//Send All Info

		// ChoiseCaptain ends here without waiting; ChoiseCaptainReturn owns the reply.
		StartCoroutine(ChoiseCaptainReturn(w));									//Return
	}
	//Function ChoiseCaptainReturn()
	//Return Function ChoiseCaptain
	IEnumerator ChoiseCaptainReturn(WWW w){
		// Waits until the request completes and acts only when w.error is null. On error nothing
		// is reset, so the marker set by ChoiseCaptain stays visible.
		yield return w;
		//if Return
		if (w.error == null) {
			CaptainChoiseBox.SetActive(false);
			PlayerPrefs.SetInt ("CaptainChoise", 0);
			// On success the first object of every array from player1 to player30 is hidden before
			// the captain marker is applied again, using the same 1-to-11 rule as ChoiseCaptain.
			player1[0].SetActive (false);
			player2[0].SetActive (false);
			player3[0].SetActive (false);
			player4[0].SetActive (false);
			player5[0].SetActive (false);
			player6[0].SetActive (false);
			player7[0].SetActive (false);
			player8[0].SetActive (false);
			player9[0].SetActive (false);
			player10[0].SetActive (false);
			player11[0].SetActive (false);
			player12[0].SetActive (false);
			player13[0].SetActive (false);
			player14[0].SetActive (false);
			player15[0].SetActive (false);
			player16[0].SetActive (false);
			player17[0].SetActive (false);
			player18[0].SetActive (false);
			player19[0].SetActive (false);
			player20[0].SetActive (false);
			player21[0].SetActive (false);
			player22[0].SetActive (false);
			player23[0].SetActive (false);
			player24[0].SetActive (false);
			player25[0].SetActive (false);
			player26[0].SetActive (false);
			player27[0].SetActive (false);
			player28[0].SetActive (false);
			player29[0].SetActive (false);
			player30[0].SetActive (false);
			// The slot is read again from PlayerPrefs at reply time, so a change made while the
			// request was in flight decides which marker ends up shown.
			if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 1) {
				t1captain.SetActive (true);
				t2captain.SetActive (false);
				t3captain.SetActive (false);
				t4captain.SetActive (false);
				t5captain.SetActive (false);
				t6captain.SetActive (false);
				t7captain.SetActive (false);
				t8captain.SetActive (false);
				t9captain.SetActive (false);
				t10captain.SetActive (false);
				t11captain.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 2) {
				t1captain.SetActive (false);
				t2captain.SetActive (true);
				t3captain.SetActive (false);
				t4captain.SetActive (false);
				t5captain.SetActive (false);
				t6captain.SetActive (false);
				t7captain.SetActive (false);
				t8captain.SetActive (false);
				t9captain.SetActive (false);
				t10captain.SetActive (false);
				t11captain.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 3) {
				t1captain.SetActive (false);
				t2captain.SetActive (false);
				t3captain.SetActive (true);
				t4captain.SetActive (false);
				t5captain.SetActive (false);
				t6captain.SetActive (false);
				t7captain.SetActive (false);
				t8captain.SetActive (false);
				t9captain.SetActive (false);
				t10captain.SetActive (false);
				t11captain.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 4) {
				t1captain.SetActive (false);
				t2captain.SetActive (false);
				t3captain.SetActive (false);
				t4captain.SetActive (true);
				t5captain.SetActive (false);
				t6captain.SetActive (false);
				t7captain.SetActive (false);
				t8captain.SetActive (false);
				t9captain.SetActive (false);
				t10captain.SetActive (false);
				t11captain.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 5) {
				t1captain.SetActive (false);
				t2captain.SetActive (false);
				t3captain.SetActive (false);
				t4captain.SetActive (false);
				t5captain.SetActive (true);
				t6captain.SetActive (false);
				t7captain.SetActive (false);
				t8captain.SetActive (false);
				t9captain.SetActive (false);
				t10captain.SetActive (false);
				t11captain.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 6) {
				t1captain.SetActive (false);
				t2captain.SetActive (false);
				t3captain.SetActive (false);
				t4captain.SetActive (false);
				t5captain.SetActive (false);
				t6captain.SetActive (true);
				t7captain.SetActive (false);
				t8captain.SetActive (false);
				t9captain.SetActive (false);
				t10captain.SetActive (false);
				t11captain.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 7) {
				t1captain.SetActive (false);
				t2captain.SetActive (false);
				t3captain.SetActive (false);
				t4captain.SetActive (false);
				t5captain.SetActive (false);
				t6captain.SetActive (false);
				t7captain.SetActive (true);
				t8captain.SetActive (false);
				t9captain.SetActive (false);
				t10captain.SetActive (false);
				t11captain.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 8) {
				t1captain.SetActive (false);
				t2captain.SetActive (false);
				t3captain.SetActive (false);
				t4captain.SetActive (false);
				t5captain.SetActive (false);
				t6captain.SetActive (false);
				t7captain.SetActive (false);
				t8captain.SetActive (true);
				t9captain.SetActive (false);
				t10captain.SetActive (false);
				t11captain.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 9) {
				t1captain.SetActive (false);
				t2captain.SetActive (false);
				t3captain.SetActive (false);
				t4captain.SetActive (false);
				t5captain.SetActive (false);
				t6captain.SetActive (false);
				t7captain.SetActive (false);
				t8captain.SetActive (false);
				t9captain.SetActive (true);
				t10captain.SetActive (false);
				t11captain.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 10) {
				t1captain.SetActive (false);
				t2captain.SetActive (false);
				t3captain.SetActive (false);
				t4captain.SetActive (false);
				t5captain.SetActive (false);
				t6captain.SetActive (false);
				t7captain.SetActive (false);
				t8captain.SetActive (false);
				t9captain.SetActive (false);
				t10captain.SetActive (true);
				t11captain.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 11) {
				t1captain.SetActive (false);
				t2captain.SetActive (false);
				t3captain.SetActive (false);
				t4captain.SetActive (false);
				t5captain.SetActive (false);
				t6captain.SetActive (false);
				t7captain.SetActive (false);
				t8captain.SetActive (false);
				t9captain.SetActive (false);
				t10captain.SetActive (false);
				t11captain.SetActive (true);
			}

		}
	}

	//Function stadiumdetailsup()
	IEnumerator stadiumdetailsup(){
		// stadiumdetailsup sends the upgrade price and upgrade number held in the stadiumupprice
		// and stradiumupnum fields. Like the other senders, it waits one frame first.
		yield return false; 

		WWWForm form = new WWWForm ();
		form.AddField ("teamid", PlayerPrefs.GetString ("teamid"));
		form.AddField ("UserId",  PlayerPrefs.GetInt("UserId"));
		form.AddField ("stadiumupprice", stadiumupprice);			//Send stadiumup Price
		form.AddField ("stradiumupnum", stradiumupnum);			//Send type
		form.AddField ("type", "stadiumdetailsup");			//Send type
		form.AddField ("sec", "YOUR_SECRET_TOKEN");



		WWW w = new WWW ("https://game-server.example/signin.php", form);

		// stadiumdetailsupReturn follows with a full stadium refresh whether the upgrade succeeded
		// or not.
		StartCoroutine(stadiumdetailsupReturn(w));

	}
	//function stadiumdetailsupReturn(WWW w)
	IEnumerator stadiumdetailsupReturn(WWW w){
		yield return w;
		// A failed upgrade zeroes stadiumdetailUp, so the refresh in StadiumPopUpLoadingerReturn
		// does not subtract stadiumupprice from the gold display. On success the flag keeps
		// whatever value it already had.
		if (w.error != null) stadiumdetailUp = 0;
		StartCoroutine(StadiumPopUpLoadinger());
	}
	//Stader Level Up
	//Function StadiumPopUpLoadinger()
	IEnumerator StadiumPopUpLoadinger() { 

		// StadiumPopUpLoadinger only asks for StadiumInformation; it sends no price or level.
		yield return false; 

		WWWForm form = new WWWForm ();
		form.AddField ("teamid", PlayerPrefs.GetString ("teamid"));
		form.AddField ("UserId",  PlayerPrefs.GetInt("UserId"));
		form.AddField ("type", "StadiumInformation");
		form.AddField ("sec", "YOUR_SECRET_TOKEN");


		WWW w = new WWW ("https://game-server.example/signin.php", form);

		StartCoroutine(StadiumPopUpLoadingerReturn(w));



	}
	//Function StadiumPopUpLoadingerReturn(WWW w)
	IEnumerator StadiumPopUpLoadingerReturn(WWW w){


		yield return w;

		// These panels are reset before the reply is checked. Even a failed request therefore
		// closes the loading views and the upgrade details popup.
		CanvasAll.SetActive (true);
		OkUpSt.SetActive (true);
		stadiumupdetailspopup.SetActive (false);
		StadiumPopUpMain.SetActive (false);  
		LOading.SetActive (false);
		StadiumPopUpMain.SetActive (false);
		StadiumTicket.SetActive (false);
		StadiumPopUpLoading.SetActive (false);

		// Only items[0] is read below. GetDataValue pulls each value out of it by its label, such
		// as "level : ".
		string wString = w.text;
		items =  wString.Split(';');
		// The popup is filled only when the request succeeded and the body is not exactly
		// "False!". Otherwise StadiumPopUpMain and StadiumTicket stay hidden.
		if (w.error == null && wString != "False!") {


			// Gold is charged locally only when stadiumdetailUp is 1. Example: golder shows 1200
			// and stadiumupprice is 300, so the text becomes 900. int.Parse throws if the gold
			// text is not a plain integer, and that stops this coroutine before any later field is
			// set.
			if (stadiumdetailUp == 1) {
				int newgold = int.Parse(golder.GetComponent<TextMesh> ().text) - (stadiumupprice);
				golder.GetComponent<TextMesh> ().text = newgold.ToString ();
			}

			StadiumPopUpMain.SetActive (true); 
			StadiumTicket.SetActive (true);
			StadiumPopUpLoading.SetActive (false);

			// Employ picks the ticket options, which run from 0 up to 1.5 + 0.5 × Employ in steps
			// of 0.5. Employ 0 gives four options and Employ 5 gives nine, ending at 4. A value
			// outside 0 to 5 leaves m_DropOptions as it was after the previous refresh.
			if (int.Parse (GetDataValue (items [0], "Employ : ")) == 0) {
				m_DropOptions = new List<string> {"0","0.5","1","1.5"};
			}
			if (int.Parse (GetDataValue (items [0], "Employ : ")) == 1) {
				m_DropOptions = new List<string> {"0","0.5","1","1.5","2"};
			}
			if (int.Parse (GetDataValue (items [0], "Employ : ")) == 2) {
				m_DropOptions = new List<string> {"0","0.5","1","1.5","2","2.5"};
			}
			if (int.Parse (GetDataValue (items [0], "Employ : ")) == 3) {
				m_DropOptions = new List<string> {"0","0.5","1","1.5","2","2.5","3"};
			}
			if (int.Parse (GetDataValue (items [0], "Employ : ")) == 4) {
				m_DropOptions = new List<string> {"0","0.5","1","1.5","2","2.5","3","3.5"};
			}
			if (int.Parse (GetDataValue (items [0], "Employ : ")) == 5) {
				m_DropOptions = new List<string> {"0","0.5","1","1.5","2","2.5","3","3.5","4"};
			}

			// The dropdown is cleared first so that options from an earlier refresh do not pile
			// up.
			StadiumTicket.GetComponent<Dropdown>().ClearOptions();
			StadiumTicket.GetComponent<Dropdown>().AddOptions(m_DropOptions);

			ticketprices.GetComponent<Text> ().text = GetDataValue (items [0], "TicketPrice : ");

			tamashagar.GetComponent<TextMesh> ().text = GetDataValue (items [0], "tedadtamashagar : ");
			lvlStadium.GetComponent<TextMesh> ().text = GetDataValue (items [0], "level : ");		
			noor.GetComponent<TextMesh> ().text = GetDataValue (items [0], "noor : "); 		
			chaman.GetComponent<TextMesh> ().text = GetDataValue (items [0], "chaman : ");		
			sandal.GetComponent<TextMesh> ().text = GetDataValue (items [0], "sandal : ");

			// Each next-cost label is shown with its value only when that value is nonzero; a zero
			// hides the label.
			if (int.Parse(GetDataValue (items [0], "noornext : ")) != 0) {
				noorprice.GetComponent<TextMesh> ().text = GetDataValue (items [0], "noornext : ");
				noorprice.SetActive(true);
			}else{noorprice.SetActive(false);}
			if (int.Parse(GetDataValue (items [0], "chamannext : ")) != 0) {
				chamanprice.GetComponent<TextMesh> ().text = GetDataValue (items [0], "chamannext : ");
				chamanprice.SetActive(true);
			}else{chamanprice.SetActive(false);}
			if (int.Parse(GetDataValue (items [0], "sandalnext : ")) != 0) {
				sandalprice.GetComponent<TextMesh> ().text = GetDataValue (items [0], "sandalnext : ");
				sandalprice.SetActive(true);
			}else{sandalprice.SetActive(false);}
			if (int.Parse(GetDataValue (items [0], "lvlnext : ")) != 0) {
				lvlStadiumprice.GetComponent<TextMesh> ().text = GetDataValue (items [0], "lvlnext : ");
				lvlStadiumprice.SetActive(true);
			}else{lvlStadiumprice.SetActive(false);}
			zarfiyat.GetComponent<TextMesh> ().text = GetDataValue (items [0], "zarfiyat : ");		
			ticket.GetComponent<Text> ().text = GetDataValue (items [0], "ticket : ");

			// FanSprit sets the width and offset of the rezayat bar. Scale is FanSprit ×
			// 0.01134831 and the x position is (100 − FanSprit) × −0.0042. Example: FanSprit 50
			// gives scale 0.5674 and x −0.21, while FanSprit 100 gives scale 1.1348 and x 0. Only
			// x is changed; y and z are kept.
			float razyaScale;
			razyaScale = int.Parse(GetDataValue (items [0], "FanSprit : "));
			razyaScale = razyaScale * 0.01134831f;
			float razyaPosition = int.Parse(GetDataValue (items [0], "FanSprit : "));
			razyaPosition = 100 - razyaPosition;
			razyaPosition = razyaPosition * -0.0042f;

			rezayat.transform.localPosition= new Vector3(razyaPosition, rezayat.transform.localPosition.y, rezayat.transform.localPosition.z);
			rezayat.transform.localScale = new Vector3(razyaScale, rezayat.transform.localScale.y, rezayat.transform.localScale.z);
			// A positive leader value shows its countdown text and hides the leader button; zero
			// or less does the reverse. FansTransferType below follows the same rule with its own
			// pair of objects.
			if (int.Parse (GetDataValue (items [0], "leader : ")) > 0) {
				leadertime.SetActive (true);
				leadertime.GetComponent<TextMesh> ().text = GetDataValue (items [0], "leader : ");	
				leader.SetActive (false);
			} else {leadertime.SetActive (false); leader.SetActive(true);}
			if (int.Parse (GetDataValue (items [0], "FansTransferType : ")) > 0) {
				FansTransfertime.SetActive (true);
				FansTransfertime.GetComponent<TextMesh> ().text = GetDataValue (items [0], "FansTransferType : ");	
				FansTransfer.SetActive (false);
			}else{FansTransfertime.SetActive (false); FansTransfer.SetActive (true);}


			// gonzeshk starts at 5000. Levels 1 to 6 set it to 5000, 10000, 25000, 50000, 100000
			// or 500000, and any other level keeps 5000.
			int gonzeshk = 5000;
			if (int.Parse(GetDataValue (items [0], "level : ")) == 1) {gonzeshk = 5000;}
			else if (int.Parse(GetDataValue (items [0], "level : ")) == 2) {gonzeshk = 10000;}
			else if (int.Parse(GetDataValue (items [0], "level : ")) == 3) {gonzeshk = 25000;}
			else if (int.Parse(GetDataValue (items [0], "level : ")) == 4) {gonzeshk = 50000;}
			else if (int.Parse(GetDataValue (items [0], "level : ")) == 5) {gonzeshk = 100000;}
			else if (int.Parse(GetDataValue (items [0], "level : ")) == 6) {gonzeshk = 500000;}

			gonjayesh.GetComponent<TextMesh> ().text = gonzeshk.ToString ();
		}

	}

	//Function PriceBuyChoise()
	//Choise Price AC Bye
	public void PriceBuyChoise(){

		// PriceBuyChoise turns the selected label into a display line plus a numeric string kept
		// in PriceBuyChoiseNum. The labels ending in 1, 2, 6, 16, 40 and 100 map to 3000, 5000,
		// 10000, 20000, 40000 and 80000.
		PriceBuyChoiseNum = PriceBuyChoiseTime.GetComponent<Text>().text; 

		// Matches are exact, so any other text leaves PriceBuyChoiseNum holding the raw label and
		// PriceBuyChoiseText unchanged. Once a label has been replaced by a number, no later check
		// can match it, so at most one branch runs.
		if (PriceBuyChoiseNum == "نفر ماه 1") {
			PriceBuyChoiseText.GetComponent<Text> ().text = "کوپن با 3 روز نفر 1,000,000 تومان";
			PriceBuyChoiseNum = "3000";
		}
		if (PriceBuyChoiseNum == "نفر ماه 2") {
			PriceBuyChoiseText.GetComponent<Text> ().text = "کوپن با 5 روز نفر 2,000,000 تومان";
			PriceBuyChoiseNum = "5000";
		}
		if (PriceBuyChoiseNum == "نفر ماه 6") {
			PriceBuyChoiseText.GetComponent<Text> ().text = "کوپن با 10 روز نفر 6,000,000 تومان";
			PriceBuyChoiseNum = "10000";
		}
		if (PriceBuyChoiseNum == "نفر ماه 16") {
			PriceBuyChoiseText.GetComponent<Text> ().text = "کوپن با 20 روز نفر 16,000,000 تومان";
			PriceBuyChoiseNum = "20000";
		}
		if (PriceBuyChoiseNum == "نفر ماه 40") {
			PriceBuyChoiseText.GetComponent<Text> ().text = "کوپن با 40 روز نفر 40,000,000 تومان";
			PriceBuyChoiseNum = "40000";
		}
		if (PriceBuyChoiseNum == "نفر ماه 100") {
			PriceBuyChoiseText.GetComponent<Text> ().text = "کوپن با 80 روز نفر 100,000,000 تومان";
			PriceBuyChoiseNum = "80000";
		}

	}

	//Function AcVijheChoise()
	//Choise Hour AC buy For 1 HakamBoard
	public void AcVijheChoise(){

		// AcVijheChoise works the same way with four labels, which put 10000, 24000, 42000 or
		// 72000 into AcVijheTimeNum. Unmatched text is kept as it is.
		AcVijheTimeNum = AcVijheTime.GetComponent<Text>().text; 

		if (AcVijheTimeNum == "آمیخته 1") {
			AcVijheText.GetComponent<Text> ().text = "کوپن با 10 روز آمیخته 1 قطعه سینیه";
			AcVijheTimeNum = "10000";
		}
		if (AcVijheTimeNum == "آمیخته 3") {
			AcVijheText.GetComponent<Text> ().text = "کوپن با 24 روز آمیخته 3 قطعه سینیه";
			AcVijheTimeNum = "24000";
		}
		if (AcVijheTimeNum == "آمیخته 6") {
			AcVijheText.GetComponent<Text> ().text = "کوپن با 42 روز آمیخته 6 قطعه سینیه";
			AcVijheTimeNum = "42000";
		}
		if (AcVijheTimeNum == "تریبون 1") {
			AcVijheText.GetComponent<Text> ().text = "کوپن با 72 روز تریبون 1 قطعه سینیه";
			AcVijheTimeNum = "72000";
		}

	}
	//Function reporterimg()
	IEnumerator reporterimg() {
		// The watherbox texture name must be an integer or int.Parse throws. Names 1 to 4 set
		// reporterBlinks to 28, 27, 26 and 25; any other number leaves the previous count in
		// place.
		if ( int.Parse(watherbox.GetComponent<MeshRenderer> ().material.mainTexture.name) == 1) {
			reporterBlinks = 28;
		}
		if ( int.Parse(watherbox.GetComponent<MeshRenderer> ().material.mainTexture.name) == 2) {
			reporterBlinks = 27;
		}
		if ( int.Parse(watherbox.GetComponent<MeshRenderer> ().material.mainTexture.name) == 3) {
			reporterBlinks = 26;
		}
		if ( int.Parse(watherbox.GetComponent<MeshRenderer> ().material.mainTexture.name) == 4) {
			reporterBlinks = 25;
		}
		// Each pass waits half a second and then swaps the WatherR texture. The texture named
		// reporter-man-weather becomes WatherReporter[1], and anything else becomes
		// WatherReporter[0]. Example: 28 passes take about 14 seconds.
		for (int ie = 0; ie < reporterBlinks; ie++) {
			yield return new WaitForSeconds (0.5f);
			if ( WatherR.GetComponent<MeshRenderer> ().material.mainTexture.name == "reporter-man-weather") {
				WatherR.GetComponent<MeshRenderer> ().material.mainTexture = WatherReporter [1];
			} else {
				WatherR.GetComponent<MeshRenderer> ().material.mainTexture = WatherReporter [0];
			}
		}
	}

	//Function TarkibPopUped()
	IEnumerator TarkibPopUped(){
		
		// TarkibPopUped sends the price text shown in TarkibPopUpPrice, plus the TarkibPopUpNumber
		// pref as TypeUP.
		yield return false; 

		WWWForm form = new WWWForm ();
		form.AddField ("teamid", PlayerPrefs.GetString ("teamid"));
		form.AddField ("UserId",  PlayerPrefs.GetInt("UserId"));
		form.AddField ("price",  TarkibPopUpPrice.GetComponent<Text>().text);
		form.AddField ("TypeUP",  PlayerPrefs.GetInt("TarkibPopUpNumber"));
		form.AddField ("type", "TarkibPopUped");
		form.AddField ("sec", "YOUR_SECRET_TOKEN");

		WWW w = new WWW ("https://game-server.example/signin.php", form);

		// The reply is handled by TarkibPopUpedReturn.
		StartCoroutine(TarkibPopUpedReturn(w));
	}
}
