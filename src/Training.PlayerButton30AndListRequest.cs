/*
 * Handles taps on the thirtieth roster row, the four position filters and panel opening, and asks
 * the server for a player list. Player30 has two modes, chosen by the PlayerPrefs key
 * "ExchacngePlayerOne". When it is nonzero, the row's shown data is swapped with one of the
 * PInformation1..11 slots, and the key is then cleared. When it is zero, the row is selected: its
 * id is stored and the training fields are set. OnEnable and the four Position handlers both end
 * in TrainList. TrainList builds its request from the "Market" and "Tarkib" prefs and from
 * PositionOn, so these must be set before it runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public partial class Training : MonoBehaviour 
{	
	public void Player30(){
	if (PlayerPrefs.GetInt ("ExchacngePlayerOne") != 0)
		{
			// The swap goes ahead only if the row's id differs from the saved
			// "ExchacngePlayerIdOne" and player30[0], [2] and [3] are all inactive; otherwise
			// TapError plays and nothing changes.
			if(player30[11].GetComponent<Text>().text != PlayerPrefs.GetString ("ExchacngePlayerIdOne") && player30[0].activeSelf == false && player30[2].activeSelf == false && player30[3].activeSelf == false){
				playSfx (TapExchange);
				ExchacngePlayerNameTwo =  player30[9].GetComponent<Text>().text;
				ExchacngeAvatarTwo= int.Parse(player30[10].GetComponent<RawImage>().texture.name);
				ExchacngePlayerNumberTwo = player30[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo = player30[11].GetComponent<Text>().text;
				ExchangePlayerYellowTwo= player30[1].activeSelf;
				if(player30[4].activeSelf == true){
					ExchangePlayerCaptainTwo = 1;
				}else{
					ExchangePlayerCaptainTwo = 0;
				}
				
				// Markers 5..8 map to positions 1, 4, 6 and 8, and the later checks override the
				// earlier ones. If no marker is active, PlayerPositionTwo keeps whatever value the
				// field last held.
				if(player30[5].activeSelf == true){PlayerPositionTwo=1;}
				if(player30[6].activeSelf == true){PlayerPositionTwo=4;}
				if(player30[7].activeSelf == true){PlayerPositionTwo=6;}
				if(player30[8].activeSelf == true){PlayerPositionTwo=8;}
				// Exchange values 1..11 pick the matching PInformation slot and save the position
				// under "player<N>position"; for example, 3 saves to "player3position".
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 1){						
					who = PInformation1;
					PlayerPrefs.SetInt("player1position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 2){	
					who = PInformation2;
					PlayerPrefs.SetInt("player2position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 3){	
					who = PInformation3;
					PlayerPrefs.SetInt("player3position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 4){
					who = PInformation4;
					PlayerPrefs.SetInt("player4position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 5){	
					who = PInformation5;
					PlayerPrefs.SetInt("player5position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 6){
					who = PInformation6;
					PlayerPrefs.SetInt("player6position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 7){	
					who = PInformation7;
					PlayerPrefs.SetInt("player7position",PlayerPositionTwo);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 8){
					who = PInformation8;
					PlayerPrefs.SetInt("player8position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 9){	
					who = PInformation9;
					PlayerPrefs.SetInt("player9position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 10){	
					who = PInformation10;
					PlayerPrefs.SetInt("player10position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 11){	
					who = PInformation11;
					PlayerPrefs.SetInt("player11position",PlayerPositionTwo);
				}
				// Each pair of lines swaps one value. The row takes the "...One" value saved in
				// PlayerPrefs, and who takes the value captured from the row above, which is why
				// the capture had to happen before any of these writes.
				player30[9].GetComponent<Text>().text =PlayerPrefs.GetString ("ExchacngePlayerNameOne");
				who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;
				player30[10].GetComponent<RawImage>().texture=PlayerImg[PlayerPrefs.GetInt ("ExchacngePlayerAvatarOne")];
				who[0].GetComponent<MeshRenderer>().material.mainTexture=PlayerImg[ExchacngeAvatarTwo];
				player30[13].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo;
				player30[11].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;
				// The row copies who[6]'s state before who[6] is overwritten with the captured
				// yellow flag, so reversing these two statements would lose the row's original
				// value.
				if(who[6].activeSelf==true)
				{player30[1].SetActive(true);}else{player30[1].SetActive(false);}
				if(ExchangePlayerYellowTwo==true)
				{who[6].SetActive(true);}else{who[6].SetActive(false);}

				if(PlayerPrefs.GetInt ("ExchacngePlayerCaptainOne") == 1){
					player30[4].SetActive(true);
				}else{
					player30[4].SetActive(false);
				}
				if(ExchangePlayerCaptainTwo == 1){
					who[3].SetActive(true);
				}else{
					who[3].SetActive(false);
				}

				// The row's marker is chosen from the "PlayerPosition" pref: 1 shows [5], 2–4 show
				// [6], 5–7 show [7], and 8 or more show [8]. For example, 6 shows only
				// player30[7]. A value of 0 or below changes no marker.
				if(PlayerPrefs.GetInt ("PlayerPosition") == 1){	
					player30[5].SetActive(true);
					player30[6].SetActive(false);
					player30[7].SetActive(false);
					player30[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt ("PlayerPosition") > 1 && PlayerPrefs.GetInt ("PlayerPosition") < 5){	
					player30[5].SetActive(false);
					player30[6].SetActive(true);
					player30[7].SetActive(false);
					player30[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt ("PlayerPosition") > 4 && PlayerPrefs.GetInt ("PlayerPosition") < 8){	
					player30[5].SetActive(false);
					player30[6].SetActive(false);
					player30[7].SetActive(true);
					player30[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt ("PlayerPosition") > 7){	
					player30[5].SetActive(false);
					player30[6].SetActive(false);
					player30[7].SetActive(false);
					player30[8].SetActive(true);
				}

				// who[5] is tinted by the position taken from the row; for example, position 4
				// gives the colour (0.9, 0.5, 0.125).
				if (PlayerPositionTwo == 1) {
					who[5].GetComponent<MeshRenderer>().material.color =  new Color(	0.125f, 0.5f,	0.9f, 1f);
				}
				if (PlayerPositionTwo == 4) {
					who[5].GetComponent<MeshRenderer>().material.color =  new Color(	0.9f, 	0.5f,	0.125f, 1f);
				}
				if (PlayerPositionTwo == 6) { 
					who[5].GetComponent<MeshRenderer>().material.color =  new Color(	0.125f, 0.9f,	0.125f, 1f);
				}
				if (PlayerPositionTwo == 8) {
					who[5].GetComponent<MeshRenderer>().material.color =  new Color(	0.9f, 	0.125f,0.125f, 1f);
				}


				who[0].GetComponent<MeshRenderer>().material.color =  new Color(		0.99f, 	0.99f,	0.99f,0.99f);
				// Clearing the flag sends the next tap on any row to the selection branch.
				PlayerPrefs.SetInt ("ExchacngePlayerOne",0);
			}else{
				playSfx (TapError);
			}
			
		} else{
			playSfx (tapSfx);
			// The row's id text must be an integer. It is saved as "PlayerActiveId" before
			// PlayerInformation starts, so that coroutine sees this row's id.
			playerId = int.Parse(player30[11].GetComponent<Text> ().text);
			PlayerPrefs.SetInt ("PlayerActiveId",playerId);
			StartCoroutine (PlayerInformation());

		// cantrain becomes 0 when the avatar's tint equals (0.5, 0.5, 0.5, 1) and 1 otherwise;
		// playernumber is 30 in both cases.
		if(player30[10].GetComponent<RawImage>().color == new Color(		0.5f, 	0.5f,	0.5f,1f)){cantrain = 0;
										playernumber =30;
			}else{cantrain = 1;
										playernumber =30;}
			
			ActiveTrainPlayer = int.Parse(player30[11].GetComponent<Text> ().text);
			// Element 12 is switched off on rows 1..29 and on only on this row, so just one row
			// shows it; adding another row needs a line here.
			player1[12].SetActive(false);
			player30[12].SetActive(true);
			player3[12].SetActive(false);
			player4[12].SetActive(false);
			player5[12].SetActive(false);
			player6[12].SetActive(false);
			player7[12].SetActive(false);
			player8[12].SetActive(false);
			player9[12].SetActive(false);
			player10[12].SetActive(false);
			player11[12].SetActive(false);
			player12[12].SetActive(false);
			player13[12].SetActive(false);
			player14[12].SetActive(false);
			player15[12].SetActive(false);
			player16[12].SetActive(false);
			player17[12].SetActive(false);
			player18[12].SetActive(false);
			player19[12].SetActive(false);
			player20[12].SetActive(false);
			player21[12].SetActive(false);
			player22[12].SetActive(false);
			player23[12].SetActive(false);
			player24[12].SetActive(false);
			player25[12].SetActive(false);
			player26[12].SetActive(false);
			player27[12].SetActive(false);
			player28[12].SetActive(false);
			player29[12].SetActive(false);
			player2[12].SetActive(false);
		}
		
	}
	
	/// <summary>
	/// Each Position handler sets PositionOn to 1..4 and "Market" to 1, so TrainList sends a
	/// "MarketList" request with that position.
	/// </summary>
	public void PositionAoN(){
		playSfx (tapSfx);
		PositionOn = 1;
		PlayerPrefs.SetInt ("Market",1);
		StartCoroutine (TrainList());
	
	}
	public void PositionBoN(){
		playSfx (tapSfx);
		PositionOn = 2;
		PlayerPrefs.SetInt ("Market",1);
		StartCoroutine (TrainList());
		
	}
	public void PositionCoN(){
		playSfx (tapSfx);
		PositionOn = 3;
		PlayerPrefs.SetInt ("Market",1);
		StartCoroutine (TrainList());
	}
	public void PositionDoN(){
		playSfx (tapSfx);
		PositionOn = 4;
		PlayerPrefs.SetInt ("Market",1);
		StartCoroutine (TrainList());		
	}
	
	
	private void OnEnable() 
	{
	// Nothing happens when this component's GameObject is named "PlayerReturn".
	if(this.gameObject.name != "PlayerReturn"){
		
		cantrain = 0;
		// Market 0 with Tarkib 0 shows BarScroll and taeede. Tarkib 0 with any other Market value
		// shows Kharid. Any nonzero Tarkib shows only Tarkibe.
		if (PlayerPrefs.GetInt ("Market") == 0&& PlayerPrefs.GetInt ("Tarkib") == 0)
		{
			BarScroll.SetActive(true); Kharid.SetActive(false);
			taeede.SetActive(true); Tarkibe.SetActive(false);
	
		}
		else if(PlayerPrefs.GetInt ("Tarkib") == 0){
			BarScroll.SetActive(false); Kharid.SetActive(true);//Market
			taeede.SetActive(false); Tarkibe.SetActive(false);

		}else{
            BarScroll.SetActive(false); Kharid.SetActive(false);
            taeede.SetActive(false); Tarkibe.SetActive(true);
		}
		// The x scale is forced to 0.9 and y and z are kept, so every enable starts from the same
		// width.
		BarScroll.transform.localScale = new Vector3(0.9f, BarScroll.transform.localScale.y, BarScroll.transform.localScale.z);
		StartCoroutine (TrainList());
	}
	}
	private IEnumerator TrainList()
	{
		// Unity treats any yielded value that is not a yield instruction as a one-frame wait. The
		// form is therefore built from the prefs and PositionOn as they stand on the next frame.
		yield return false;
		WWWForm form = new WWWForm();
		form.AddField("teamid", PlayerPrefs.GetString ("teamid"));
		form.AddField("UserId", PlayerPrefs.GetInt ("UserId"));
		// "Market" is tested before "Tarkib", so when both are 1 the request is "MarketList". Only
		// the market request carries PCell and Position, and only the line-up request carries
		// MatchId.
		if(PlayerPrefs.GetInt ("Market") == 1){
			form.AddField("PCell", PlayerPrefs.GetInt ("PCell"));
			form.AddField("Position", PositionOn);
			form.AddField("type", "MarketList");
		}else if(PlayerPrefs.GetInt ("Tarkib") == 1){
				form.AddField("MatchId", PlayerPrefs.GetInt ("MatchId"));
				form.AddField("type", "TarkibList");
		}else{
			form.AddField("type", "TrainList");
		}
		form.AddField("sec", "YOUR_SECRET_HERE");
		// The request starts as soon as it is constructed. TrainList does not wait for it;
		// TrainListReturn receives the in-flight request.
		WWW w = new WWW("https://game.example/signin.php", form);
		StartCoroutine(TrainListReturn(w));
	}
}
