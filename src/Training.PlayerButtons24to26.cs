/*
 * Handles taps on the training-screen list entries 24, 25 and 26, and each method behaves in one
 * of two ways depending on the PlayerPrefs key ExchacngePlayerOne. If that key is nonzero, a swap
 * is pending, and its first half is stored under PlayerPrefs keys ending in One. The tapped
 * entry's name, avatar, number, id, yellow and captain flags and position go into the class's
 * ...Two fields. The entry then trades displayed data with the lineup slot `who` that the key
 * selects, and the key is reset to 0. If the key is 0, the tap selects the player for training
 * instead: it stores the id, starts PlayerInformation, sets cantrain and playernumber, and moves
 * the highlight (child 12) to this entry.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Training : MonoBehaviour
{
	
	//PLAYER 24
	
	public void Player24(){
		
		
		
		
		// A nonzero value means a swap is pending, and its value 1–11 picks the lineup slot to
		// trade with. A value of zero goes to the select-for-training branch at the bottom.
		if(PlayerPrefs.GetInt("ExchacngePlayerOne") != 0){
			
			// The swap is refused with TapError in two cases: the entry already shows the pending
			// id (the same player), or any of children 0, 2 or 3 is active. Nothing is changed and
			// the key stays set, so the swap remains pending.
			if(player24[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne") && player24[0].activeSelf == false && player24[2].activeSelf == false && player24[3].activeSelf == false  ){
			
				playSfx (TapExchange);
				
				ExchacngePlayerNameTwo = player24[9].GetComponent<Text>().text;
				
				// The avatar index is recovered by parsing the texture's asset name, so the
				// textures in PlayerImg must be named by their index. A non-numeric name throws
				// FormatException here, before any display has been changed.
				ExchacngeAvatarTwo = int.Parse (player24[10].GetComponent<RawImage>().texture.name);
				ExchacngePlayerNumberTwo = player24[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo = player24[11].GetComponent<Text>().text;
				
				// The entry's flags are captured here because children 1 and 4 are overwritten
				// below with the lineup slot's and the pending player's values.
				ExchangePlayerYellowTwo = player24[1].activeSelf;
				
				if(player24[4].activeSelf){
					ExchangePlayerCaptainTwo = 1;
				}else{
					ExchangePlayerCaptainTwo = 0;
				}
				
				// Children 5–8 map to position codes 1, 4, 6 and 8. The checks are independent, so
				// if several are active the last one wins. If none is active, PlayerPositionTwo
				// keeps whatever value an earlier call left.
				if(player24[5].activeSelf)
					PlayerPositionTwo = 1;
				if(player24[6].activeSelf)
					PlayerPositionTwo = 4;
				if(player24[7].activeSelf)
					PlayerPositionTwo = 6;
				if(player24[8].activeSelf)
					PlayerPositionTwo = 8;
				
				// Each branch loads that slot's object array into who and saves the incoming
				// player's position code under playerNposition (for example, key 3 writes
				// player3position). A key above 11 matches no branch, so who stays as a previous
				// call left it.
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==1){
					who = PInformation1;
					
					PlayerPrefs.SetInt("player1position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==2){
					who = PInformation2;
					
					PlayerPrefs.SetInt("player2position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==3){
					who = PInformation3;
					
					PlayerPrefs.SetInt("player3position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==4){
					who = PInformation4;
					
					PlayerPrefs.SetInt("player4position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==5){
					who = PInformation5;
					
					PlayerPrefs.SetInt("player5position",PlayerPositionTwo);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==6){
					who = PInformation6;
					
					PlayerPrefs.SetInt("player6position",PlayerPositionTwo);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==7){
					who = PInformation7;
					
					PlayerPrefs.SetInt("player7position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==8){
					who = PInformation8;
					
					PlayerPrefs.SetInt("player8position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==9){
					who = PInformation9;
					
					PlayerPrefs.SetInt("player9position",PlayerPositionTwo);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==10){
					who = PInformation10;
					
					PlayerPrefs.SetInt("player10position",PlayerPositionTwo);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==11){
					who = PInformation11;
					
					PlayerPrefs.SetInt("player11position",PlayerPositionTwo);
				}
				
				
				
				// From here the two sides trade. The entry takes the pending player's name,
				// avatar, number and id from the ...One keys, while who's TextMesh children
				// receive the values captured above. Capturing first is what keeps the entry's own
				// data from being lost.
				player24[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
				
				who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;
				
				// ExchacngePlayerAvatarOne indexes PlayerImg, and the name of the texture assigned
				// here is what a later tap parses back into an index.
				player24[10].GetComponent<RawImage>().texture = PlayerImg[PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				
				who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[ExchacngeAvatarTwo];
				
				player24[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				
				who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo;
			
				player24[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
				
				who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;
				
				// The slot's yellow flag is copied to the entry before who[6] is overwritten with
				// the captured flag. Swapping these two steps would give both sides the entry's
				// old value.
				if(who[6].activeSelf){
				player24[1].SetActive(true);
				}else{
					player24[1].SetActive(false);
				}
				
				if(ExchangePlayerYellowTwo){
					who[6].SetActive(true);
				}else{
					who[6].SetActive(false);
				}
				
				// The captain flag travels the same way: the entry gets the stored ...CaptainOne
				// value (1 means shown), and who[3] gets the captured 0/1.
				if(PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1){
					player24[4].SetActive(true);
				}else{
					player24[4].SetActive(false);
				}
				if(ExchangePlayerCaptainTwo == 1){
					who[3].SetActive(true);
				}else{
					who[3].SetActive(false);
				}
				
				
				// The entry's position child is chosen by ranges of PlayerPosition: 1 → child 5,
				// 2–4 → child 6, 5–7 → child 7, 8 or more → child 8, and each range hides the
				// other three. For example, 6 lights child 7. Zero or a negative value matches no
				// range and leaves children 5–8 untouched.
				if(PlayerPrefs.GetInt("PlayerPosition") == 1){
				 player24[5].SetActive(true);
				 player24[6].SetActive(false);
				 player24[7].SetActive(false);
				 player24[8].SetActive(false);
				 }
				 
				if(PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition")<5){
				 player24[5].SetActive(false);
				 player24[6].SetActive(true);
				 player24[7].SetActive(false);
				 player24[8].SetActive(false);
				 }
				 
				if(PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition")<8){
				 player24[5].SetActive(false);
				 player24[6].SetActive(false);
				 player24[7].SetActive(true);
				 player24[8].SetActive(false);
 				}
 				   
				if(PlayerPrefs.GetInt("PlayerPosition") > 7){
					player24[5].SetActive(false);
					player24[6].SetActive(false);
					player24[7].SetActive(false);
					player24[8].SetActive(true);
				}
				
				// who[5] is tinted by the captured code: 1 bluish, 4 orange, 6 green, 8 red. Any
				// other code leaves its color unchanged.
				if(PlayerPositionTwo == 1) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.5f,0.9f,1);
				}
				if(PlayerPositionTwo == 4) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.5f,0.125f,1f);
				}
				if(PlayerPositionTwo == 6) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.9f,0.125f,1f);
				}
				if(PlayerPositionTwo == 8) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.125f,0.125f,1f);
				}
				
				// The slot's avatar material is reset to a near-white tint with alpha 0.99.
				who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f,0.99f,0.99f,0.99f);
				
				// Clearing the key ends the swap, so the next tap on any entry selects rather than
				// swaps.
				PlayerPrefs.SetInt("ExchacngePlayerOne",0);
				
			}else{
				playSfx (TapError);
			}
			
		}else{
			// Selection branch, reached when no swap is pending.
			playSfx (tapSfx);
			
			// int.Parse throws FormatException on non-numeric id text, in which case nothing after
			// this point runs.
			playerId = int.Parse(player24[11].GetComponent<Text>().text);
			
			PlayerPrefs.SetInt("PlayerActiveId",playerId);
			
			// PlayerActiveId is written first, before the coroutine starts. StartCoroutine runs
			// PlayerInformation up to its first yield before returning, so cantrain and
			// playernumber below are set only after that first part has run.
			StartCoroutine (PlayerInformation());
			
			// An avatar tinted exactly (0.5, 0.5, 0.5, 1) grey gives cantrain 0, and any other
			// tint gives 1. playernumber records which entry was tapped.
			if(player24[10].GetComponent<RawImage>().color == new Color(0.5f,0.5f,0.5f,1))
			{
				cantrain = 0;
				playernumber = 24;
			}else
			{
				playernumber = 24;
				cantrain = 1;
			}
		
			
			
			// Parses the same id text again, so ActiveTrainPlayer equals playerId here.
			ActiveTrainPlayer = int.Parse(player24[11].GetComponent<Text>().text);
			
			// Child 12 is shown only on this entry and hidden on the other twenty-nine arrays
			// player1–player30. Each array appears once, so the order of these calls has no
			// effect.
			player1[12].SetActive (false);	
			player24[12].SetActive (true);
			player3[12].SetActive (false);
			player4[12].SetActive (false);
			player5[12].SetActive (false);
			player6[12].SetActive (false);
			player7[12].SetActive (false);
			player8[12].SetActive (false);
			player9[12].SetActive (false);
			player10[12].SetActive (false);
			
			player11[12].SetActive (false);
			player12[12].SetActive (false);
			player13[12].SetActive (false);
			player14[12].SetActive (false);
			player15[12].SetActive (false);
			player16[12].SetActive (false);
			player17[12].SetActive (false);
			player18[12].SetActive (false);
			player19[12].SetActive (false);
			player20[12].SetActive (false);
			
			player21[12].SetActive (false);
			player22[12].SetActive (false);
			player23[12].SetActive (false);
			player2[12].SetActive (false);
			player25[12].SetActive (false);
			player26[12].SetActive (false);
			player27[12].SetActive (false);
			player28[12].SetActive (false);
			player29[12].SetActive (false);
			player30[12].SetActive (false);
		}
		
		
	}
	
	
	/// <summary>
	/// Same two-branch handler as Player24, but for array player25 and playernumber 25. The swap
	/// checks, capture order, slot selection and position ranges work identically.
	/// </summary>
	public void Player25 ()
	{

		
		
		if(PlayerPrefs.GetInt("ExchacngePlayerOne") != 0){
			
			// The swap is refused on the same id or when any of children 0, 2 or 3 is active, and
			// the pending key is left set.
			if(player25[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne")  && player25[0].activeSelf == false && player25[2].activeSelf == false && player25[3].activeSelf == false){
			
			playSfx (TapExchange);
			
			ExchacngePlayerNameTwo = player25[9].GetComponent<Text>().text;
				
				// The texture name must parse as an integer index into PlayerImg, or
				// FormatException stops the swap here.
				ExchacngeAvatarTwo = int.Parse (player25[10].GetComponent<RawImage>().texture.name);
				ExchacngePlayerNumberTwo = player25[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo = player25[11].GetComponent<Text>().text;
				
				ExchangePlayerYellowTwo = player25[1].activeSelf;
				
				if(player25[4].activeSelf){
					ExchangePlayerCaptainTwo = 1;
				}else{
					ExchangePlayerCaptainTwo = 0;
				}
				
				
					
				if(player25[5].activeSelf)
					PlayerPositionTwo = 1;
				if(player25[6].activeSelf)
					PlayerPositionTwo = 4;
				if(player25[7].activeSelf)
					PlayerPositionTwo = 6;
				if(player25[8].activeSelf)
					PlayerPositionTwo = 8;
				
				// Key 1–11 picks the lineup slot into who and stores the incoming position code
				// under that slot's playerNposition key.
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==1){
					who = PInformation1;
					
					PlayerPrefs.SetInt("player1position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==2){
					who = PInformation2;
					
					PlayerPrefs.SetInt("player2position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==3){
					who = PInformation3;
					
					PlayerPrefs.SetInt("player3position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==4){
					who = PInformation4;
					
					PlayerPrefs.SetInt("player4position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==5){
					who = PInformation5;
					
					PlayerPrefs.SetInt("player5position",PlayerPositionTwo);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==6){
					who = PInformation6;
					
					PlayerPrefs.SetInt("player6position",PlayerPositionTwo);
				}
				
					if(PlayerPrefs.GetInt("ExchacngePlayerOne")==7){
					who = PInformation7;
					
					PlayerPrefs.SetInt("player7position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==8){
					who = PInformation8;
					
					PlayerPrefs.SetInt("player8position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==9){
					who = PInformation9;
					
					PlayerPrefs.SetInt("player9position",PlayerPositionTwo);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==10){
					who = PInformation10;
					
					PlayerPrefs.SetInt("player10position",PlayerPositionTwo);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==11){
					who = PInformation11;
					
					PlayerPrefs.SetInt("player11position",PlayerPositionTwo);
				}
				
				
				
				// The entry takes the stored ...One values while who takes the values captured
				// above. The capture has to come first because these writes overwrite the entry.
				player25[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
				
				who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;
				
				player25[10].GetComponent<RawImage>().texture = PlayerImg[PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				
				who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[ExchacngeAvatarTwo];
				
				player25[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				
				who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo;
			
				player25[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
				
				who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;
				
				// who[6] is read before it is overwritten, so that the yellow flags actually trade
				// places.
				if(who[6].activeSelf){
				player25[1].SetActive(true);
				}else{
					player25[1].SetActive(false);
				}
				
				if(ExchangePlayerYellowTwo){
					who[6].SetActive(true);
				}else{
					who[6].SetActive(false);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1){
					player25[4].SetActive(true);
				}else{
					player25[4].SetActive(false);
				}
				if(ExchangePlayerCaptainTwo == 1){
					who[3].SetActive(true);
				}else{
					who[3].SetActive(false);
				}
				
				
				// Same position ranges as Player24: 1, 2–4, 5–7 and 8 or more light children 5, 6,
				// 7 and 8.
				if(PlayerPrefs.GetInt("PlayerPosition") == 1){
				 player25[5].SetActive(true);
				 player25[6].SetActive(false);
				 player25[7].SetActive(false);
				 player25[8].SetActive(false);
				 }
				 
				if(PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition")<5){
				 player25[5].SetActive(false);
				 player25[6].SetActive(true);
				 player25[7].SetActive(false);
				 player25[8].SetActive(false);
				 }
				 
				if(PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition")<8){
				 player25[5].SetActive(false);
				 player25[6].SetActive(false);
				 player25[7].SetActive(true);
				 player25[8].SetActive(false);
 				}
 				   
				if(PlayerPrefs.GetInt("PlayerPosition") > 7){
					player25[5].SetActive(false);
					player25[6].SetActive(false);
					player25[7].SetActive(false);
					player25[8].SetActive(true);
				}
				
				if(PlayerPositionTwo == 1) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.5f,0.9f,1);
				}
				if(PlayerPositionTwo == 4) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.5f,0.125f,1f);
				}
				if(PlayerPositionTwo == 6) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.9f,0.125f,1f);
				}
				if(PlayerPositionTwo == 8) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.125f,0.125f,1f);
				}
				
				who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f,0.99f,0.99f,0.99f);
				
			// Resetting the key ends the swap.
			PlayerPrefs.SetInt("ExchacngePlayerOne",0);
			
			}else{
				playSfx (TapError);
			}
			
		}else{
			playSfx (tapSfx);
			
		playerId = int.Parse(player25[11].GetComponent<Text>().text);
		
		PlayerPrefs.SetInt("PlayerActiveId",playerId);
			
			
		StartCoroutine (PlayerInformation());
		
		// A grey avatar tint (0.5, 0.5, 0.5, 1) marks the player as not trainable (cantrain 0).
		if(player25[10].GetComponent<RawImage>().color == new Color(0.5f,0.5f,0.5f,1))
			{
				cantrain = 0;
				playernumber = 25;
			}else
			{
				playernumber = 25;
				cantrain = 1;
			}
		
		
		ActiveTrainPlayer = int.Parse(player25[11].GetComponent<Text>().text);
		
		// Only player25's highlight stays on, and the other twenty-nine arrays are hidden.
		player1[12].SetActive (false);	
		player25[12].SetActive (true);
		player3[12].SetActive (false);
		player4[12].SetActive (false);
		player5[12].SetActive (false);
		player6[12].SetActive (false);
		player7[12].SetActive (false);
		player8[12].SetActive (false);
		player9[12].SetActive (false);
		player10[12].SetActive (false);
		
		player11[12].SetActive (false);
		player12[12].SetActive (false);
		player13[12].SetActive (false);
		player14[12].SetActive (false);
		player15[12].SetActive (false);
		player16[12].SetActive (false);
		player17[12].SetActive (false);
		player18[12].SetActive (false);
		player19[12].SetActive (false);
		player20[12].SetActive (false);
		
		player21[12].SetActive (false);
		player22[12].SetActive (false);
		player23[12].SetActive (false);
		player24[12].SetActive (false);
		player2[12].SetActive (false);
		player26[12].SetActive (false);
		player27[12].SetActive (false);
		player28[12].SetActive (false);
		player29[12].SetActive (false);
		player30[12].SetActive (false);
		}
	}
	
	
	//PLAYER 26
	
	public void Player26 ()
	{
		
		
		
		// Entry 26 follows the Player24 logic exactly, but with array player26 and playernumber
		// 26.
		if(PlayerPrefs.GetInt("ExchacngePlayerOne") != 0){
			
			if(player26[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne") && player26[0].activeSelf == false && player26[2].activeSelf == false && player26[3].activeSelf == false ){
			
			playSfx (TapExchange);
			
			ExchacngePlayerNameTwo = player26[9].GetComponent<Text>().text;
				
				// The avatar index comes from the texture name and must be numeric.
				ExchacngeAvatarTwo = int.Parse (player26[10].GetComponent<RawImage>().texture.name);
				ExchacngePlayerNumberTwo = player26[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo = player26[11].GetComponent<Text>().text;
				
				ExchangePlayerYellowTwo = player26[1].activeSelf;
				
				if(player26[4].activeSelf){
					ExchangePlayerCaptainTwo = 1;
				}else{
					ExchangePlayerCaptainTwo = 0;
				}
				
				if(player26[5].activeSelf)
					PlayerPositionTwo = 1;
				if(player26[6].activeSelf)
					PlayerPositionTwo = 4;
				if(player26[7].activeSelf)
					PlayerPositionTwo = 6;
				if(player26[8].activeSelf)
					PlayerPositionTwo = 8;
				
				// The slot choice and the position save depend on the pending key. A key outside
				// 1–11 leaves who unchanged from an earlier call.
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==1){
					who = PInformation1;
					
					PlayerPrefs.SetInt("player1position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==2){
					who = PInformation2;
					
					PlayerPrefs.SetInt("player2position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==3){
					who = PInformation3;
					
					PlayerPrefs.SetInt("player3position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==4){
					who = PInformation4;
					
					PlayerPrefs.SetInt("player4position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==5){
					who = PInformation5;
					
					PlayerPrefs.SetInt("player5position",PlayerPositionTwo);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==6){
					who = PInformation6;
					
					PlayerPrefs.SetInt("player6position",PlayerPositionTwo);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==7){
					who = PInformation7;
					
					PlayerPrefs.SetInt("player7position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==8){
					who = PInformation8;
					
					PlayerPrefs.SetInt("player8position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==9){
					who = PInformation9;
					
					PlayerPrefs.SetInt("player9position",PlayerPositionTwo);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==10){
					who = PInformation10;
					
					PlayerPrefs.SetInt("player10position",PlayerPositionTwo);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==11){
					who = PInformation11;
					
					PlayerPrefs.SetInt("player11position",PlayerPositionTwo);
				}
				
				
				// Trade step: the entry receives the ...One values, and who receives what was
				// captured from the entry.
				player26[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
				
				who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;
				
				player26[10].GetComponent<RawImage>().texture = PlayerImg[PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				
				who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[ExchacngeAvatarTwo];
				
				player26[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				
				who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo;
			
				player26[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
				
				who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;
				
				// The slot's yellow flag goes to the entry before the captured flag overwrites
				// who[6].
				if(who[6].activeSelf){
				player26[1].SetActive(true);
				}else{
					player26[1].SetActive(false);
				}
				
				if(ExchangePlayerYellowTwo){
					who[6].SetActive(true);
				}else{
					who[6].SetActive(false);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1){
					player26[4].SetActive(true);
				}else{
					player26[4].SetActive(false);
				}
				if(ExchangePlayerCaptainTwo == 1){
					who[3].SetActive(true);
				}else{
					who[3].SetActive(false);
				}
				
				
				// The entry's position child is picked by PlayerPosition range, as in Player24.
				if(PlayerPrefs.GetInt("PlayerPosition") == 1){
				 player26[5].SetActive(true);
				 player26[6].SetActive(false);
				 player26[7].SetActive(false);
				 player26[8].SetActive(false);
				 }
				 
				if(PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition")<5){
				 player26[5].SetActive(false);
				 player26[6].SetActive(true);
				 player26[7].SetActive(false);
				 player26[8].SetActive(false);
				 }
				 
				if(PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition")<8){
				 player26[5].SetActive(false);
				 player26[6].SetActive(false);
				 player26[7].SetActive(true);
				 player26[8].SetActive(false);
 				}
 				   
				if(PlayerPrefs.GetInt("PlayerPosition") > 7){
					player26[5].SetActive(false);
					player26[6].SetActive(false);
					player26[7].SetActive(false);
					player26[8].SetActive(true);
				}
				
				if(PlayerPositionTwo == 1) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.5f,0.9f,1);
				}
				if(PlayerPositionTwo == 4) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.5f,0.125f,1f);
				}
				if(PlayerPositionTwo == 6) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.9f,0.125f,1f);
				}
				if(PlayerPositionTwo == 8) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.125f,0.125f,1f);
				}
				
				who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f,0.99f,0.99f,0.99f);
				
			// Clearing the key means later taps select rather than swap.
			PlayerPrefs.SetInt("ExchacngePlayerOne",0);
			
			}else{
				playSfx (TapError);
			}
			
		}else{
			playSfx (tapSfx);
			
		playerId = int.Parse(player26[11].GetComponent<Text>().text);
		
		PlayerPrefs.SetInt("PlayerActiveId",playerId);
			
		StartCoroutine (PlayerInformation());	
		
		// Exact grey tint (0.5, 0.5, 0.5, 1) gives cantrain 0, and any other tint gives 1.
		if(player26[10].GetComponent<RawImage>().color == new Color(0.5f,0.5f,0.5f,1))
			{
				cantrain = 0;
				playernumber = 26;
			}else
			{
				playernumber = 26;
				cantrain = 1;
			}
		
		
		ActiveTrainPlayer = int.Parse(player26[11].GetComponent<Text>().text);
		
		// player26 keeps its highlight while the other twenty-nine arrays have child 12 hidden.
		player1[12].SetActive (false);	
		player26[12].SetActive (true);
		player3[12].SetActive (false);
		player4[12].SetActive (false);
		player5[12].SetActive (false);
		player6[12].SetActive (false);
		player7[12].SetActive (false);
		player8[12].SetActive (false);
		player9[12].SetActive (false);
		player10[12].SetActive (false);
		
		player11[12].SetActive (false);
		player12[12].SetActive (false);
		player13[12].SetActive (false);
		player14[12].SetActive (false);
		player15[12].SetActive (false);
		player16[12].SetActive (false);
		player17[12].SetActive (false);
		player18[12].SetActive (false);
		player19[12].SetActive (false);
		player20[12].SetActive (false);
		
		player21[12].SetActive (false);
		player22[12].SetActive (false);
		player23[12].SetActive (false);
		player24[12].SetActive (false);
		player25[12].SetActive (false);
		player2[12].SetActive (false);
		player27[12].SetActive (false);
		player28[12].SetActive (false);
		player29[12].SetActive (false);
		player30[12].SetActive (false);
		}
	}
	
}
