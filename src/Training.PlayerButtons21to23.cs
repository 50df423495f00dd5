/*
 * Handles taps on roster slots 21, 22 and 23 of the training screen, one public method per slot,
 * each working in one of two modes picked by the PlayerPrefs key "ExchacngePlayerOne". When that
 * key is non-zero, the tapped slot swaps its name, avatar, number, id, captain flag and index-1
 * flag with the on-field player object the key selects: the first player's values come from
 * PlayerPrefs and the slot's own values go into the "who" object array. When the key is zero, the
 * tap selects the slot for training instead: it stores the player id, starts the PlayerInformation
 * coroutine, sets cantrain and playernumber, and moves the selection marker (index 12) onto this
 * slot alone. Each slot array is indexed the same way: 0–8 are flag objects, 9 is the name Text,
 * 10 is the avatar RawImage, 11 is the id Text, 12 is the selection marker and 13 is the number
 * Text.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Training : MonoBehaviour
{
		/// <summary>
		/// Tap handler for slot 21. The caller must set "ExchacngePlayerOne" to 1–11 before the tap
		/// for an exchange to happen; a value of 0 means a plain selection.
		/// </summary>
		public void Player21()
		{
			// Any non-zero value means an exchange is pending. A full exchange always writes 0
			// back to this key at the end, so the next tap on any slot behaves as a selection.
			if(PlayerPrefs.GetInt ("ExchacngePlayerOne")!=0)
			{
				// The swap is refused, with the error sound, when this slot already holds the
				// player being exchanged (its id text equals "ExchacngePlayerIdOne") or when any
				// of flags 0, 2 or 3 is active. Flags 1 and 4–8 do not block the swap.
				if(player21[11].GetComponent <Text>().text != PlayerPrefs.GetString ("ExchacngePlayerIdOne") 
					&& player21[0].activeSelf==false && player21[2].activeSelf==false && player21[3].activeSelf==false)			
				{
						// The slot's current values must be copied into the ...Two fields first,
						// because the same UI components are overwritten with the first player's
						// PlayerPrefs values further down.
						playSfx (TapExchange);
						ExchacngePlayerNameTwo = player21[9].GetComponent<Text> ().text;
						// The avatar texture's name must be integer text. That number is later
						// used as an index into PlayerImg, so a texture named "3" ends up as
						// PlayerImg[3] on the field object.
						ExchacngeAvatarTwo=int.Parse (player21[10].GetComponent<RawImage> ().texture.name);
						ExchacngePlayerNumberTwo = player21[13].GetComponent<Text> ().text;
						ExchangePlayerIdTwo = player21[11].GetComponent<Text> ().text;
						// Flag 1 is kept as a bool here. It is swapped with who[6] below.
						ExchangePlayerYellowTwo= player21[1].activeSelf;
						if(player21[4].activeSelf==true)
						{
							ExchangePlayerCaptainTwo=1;
						}
						else
						{
							ExchangePlayerCaptainTwo=0;
						}
						
						// Flags 5–8 map to the positions 1, 4, 6 and 8. If more than one is
						// active, the later check wins: with flags 6 and 8 both active the result
						// is 8. If none is active, PlayerPositionTwo keeps whatever an earlier
						// call left in it.
						if(player21[5].activeSelf==true)
						{
							PlayerPositionTwo=1;
						}
						if(player21[6].activeSelf==true)
						{
							PlayerPositionTwo=4;
						}
						if(player21[7].activeSelf==true)
						{
							PlayerPositionTwo=6;
						}
						if(player21[8].activeSelf==true)
						{
							PlayerPositionTwo=8;
						}
						
						
						// Picks the PInformation array for field player 1–11 and saves the
						// incoming position under that player's key, e.g. a value of 7 writes
						// "player7position". For any other value, who stays as it was from an
						// earlier call.
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==1)
						{
							who=PInformation1;
							PlayerPrefs.SetInt("player1position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==2)
						{
							who=PInformation2;
							PlayerPrefs.SetInt("player2position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==3)
						{
							who=PInformation3;
							PlayerPrefs.SetInt("player3position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==4)
						{
							who=PInformation4;
							PlayerPrefs.SetInt("player4position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==5)
						{
							who=PInformation5;
							PlayerPrefs.SetInt("player5position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==6)
						{
							who=PInformation6;
							PlayerPrefs.SetInt("player6position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==7)
						{
							who=PInformation7;
							PlayerPrefs.SetInt("player7position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==8)
						{
							who=PInformation8;
							PlayerPrefs.SetInt("player8position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==9)
						{
							who=PInformation9;
							PlayerPrefs.SetInt("player9position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==10)
						{
							who=PInformation10;
							PlayerPrefs.SetInt("player10position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==11)
						{
							who=PInformation11;
							PlayerPrefs.SetInt("player11position",PlayerPositionTwo);
						}
						// Each pair of lines crosses the data over: the slot takes the first
						// player's stored name, avatar, number and id from PlayerPrefs, and the
						// field object takes the values captured from the slot. After this the
						// slot's id text equals the old "ExchacngePlayerIdOne".
						player21[9].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNameOne");
						who[1].GetComponent <TextMesh>().text = ExchacngePlayerNameTwo; 
						// "ExchacngePlayerAvatarOne" must be a valid PlayerImg index, just as the
						// parsed texture name must be.
						player21[10].GetComponent<RawImage> ().texture = PlayerImg[PlayerPrefs.GetInt ("ExchacngePlayerAvatarOne")];
						who[0].GetComponent <MeshRenderer>().material.mainTexture =PlayerImg[ExchacngeAvatarTwo]; 
						player21[13].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNumberOne");
						who[2].GetComponent <TextMesh>().text = ExchacngePlayerNumberTwo; 
						player21[11].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerIdOne");
						who[4].GetComponent <TextMesh>().text = ExchangePlayerIdTwo; 
						// The slot's flag 1 is copied from who[6] before who[6] is overwritten
						// with the saved slot value. Reversing these two blocks would lose the
						// field player's flag.
						if(who[6].activeSelf==true)
						{
							player21[1].SetActive (true);	
						}
						else
						{
							player21[1].SetActive (false);	
						}
						if(ExchangePlayerYellowTwo==true)
						{
							who[6].SetActive (true);	
						}
						else
						{
							who[6].SetActive (false);	
						}
						// The captain marker is swapped through the two sources. The slot reads
						// "ExchacngePlayerCaptainOne" from PlayerPrefs, and the field object takes
						// the int captured from slot flag 4.
						if(PlayerPrefs.GetInt ("ExchacngePlayerCaptainOne")==1)
						{//captain
							player21[4].SetActive (true);	
						}
						else
						{
							player21[4].SetActive (false);	
						}
						if(ExchangePlayerCaptainTwo==1)
						{//captain
							who[3].SetActive (true);	
						}
						else
						{
							who[3].SetActive (false);	
						}
						// The slot's flags 5–8 are rebuilt from the "PlayerPosition" pref by
						// range: 1 gives flag 5, 2–4 give flag 6, 5–7 give flag 7 and 8 or more
						// give flag 8. For example, PlayerPosition 3 enables only flag 6. A value
						// of 0 or below matches no branch and leaves the flags unchanged.
						if(PlayerPrefs.GetInt ("PlayerPosition")==1)
						{
							player21[5].SetActive (true);	
							player21[6].SetActive (false);	
							player21[7].SetActive (false);	
							player21[8].SetActive (false);	
						}
						if(PlayerPrefs.GetInt("PlayerPosition")>1 && PlayerPrefs.GetInt("PlayerPosition")<5)
						{
							player21[5].SetActive (false);	
							player21[6].SetActive (true);	
							player21[7].SetActive (false);	
							player21[8].SetActive (false);
						}
						if(PlayerPrefs.GetInt ("PlayerPosition")>4 && PlayerPrefs.GetInt("PlayerPosition")<8)
						{
							player21[5].SetActive (false);	
							player21[6].SetActive (false);	
							player21[7].SetActive (true);	
							player21[8].SetActive (false);
						}
						if(PlayerPrefs.GetInt ("PlayerPosition")>7)
						{
							player21[5].SetActive (false);	
							player21[6].SetActive (false);	
							player21[7].SetActive (false);	
							player21[8].SetActive (true);
						}
						// The field object's who[5] material is tinted by position: 1 gives
						// (0.125,0.5,0.9), 4 gives (0.9,0.5,0.125), 6 gives (0.125,0.9,0.125) and
						// 8 gives (0.9,0.125,0.125). Any other value leaves the colour unchanged.
						if(PlayerPositionTwo==1)
						{
							who[5].GetComponent <MeshRenderer>().material.color= new Color(0.125f,0.5f,0.9f,1);	
						}
						if(PlayerPositionTwo==4)
						{
							who[5].GetComponent <MeshRenderer>().material.color= new Color(0.9f,0.5f,0.125f,1);	
						}
						if(PlayerPositionTwo==6)
						{
							who[5].GetComponent <MeshRenderer>().material.color= new Color(0.125f,0.9f,0.125f,1);	
						}
						if(PlayerPositionTwo==8)
						{
							who[5].GetComponent <MeshRenderer>().material.color= new Color(0.9f,0.125f,0.125f,1);	
						}
						// The avatar material on who[0] gets a fixed colour of 0.99 on all four
						// channels, alpha included, on every exchange.
						who[0].GetComponent <MeshRenderer>().material.color= new Color(0.99f,0.99f,0.99f,0.99f);	
						// Clearing the key ends exchange mode, so the next tap selects a slot
						// instead of swapping again.
						PlayerPrefs.SetInt("ExchacngePlayerOne",0);	
						}
				else
				{
					// A refused swap leaves "ExchacngePlayerOne" unchanged, so exchange mode stays
					// active and another slot can be tapped.
					playSfx (TapError);
				}
			}
			else{
		// Selection mode. The id text must parse as an integer; otherwise int.Parse throws before
		// any state below is changed.
		playSfx (tapSfx);
		playerId = int.Parse(player21[11].GetComponent<Text>().text);
		PlayerPrefs.SetInt("PlayerActiveId",playerId);
		// "PlayerActiveId" is stored before the coroutine starts, because StartCoroutine runs it
		// at once up to its first yield. playernumber and cantrain are only assigned after that
		// point.
		StartCoroutine(PlayerInformation());
		// An avatar tinted exactly (0.5,0.5,0.5,1) makes cantrain 0; any other tint makes it 1. In
		// both cases playernumber is set to this slot's number.
		if(player21[10].GetComponent<RawImage>().color==new Color(0.5f,0.5f,0.5f,1))
		{
			cantrain=0;
			playernumber=21;
			
		}
		
		else
		{
			
			playernumber=21;
			cantrain=1;
		}
	
	// The same id text is parsed a second time into ActiveTrainPlayer, so it always equals
	// playerId after a selection.
	ActiveTrainPlayer=int.Parse(player21[11].GetComponent<Text>().text);
		
		// Exactly one selection marker is shown: marker 12 is turned on for slot 21 and off in
		// each of the other twenty-nine slot arrays, player1 through player30.
		player1[12].SetActive(false);
		player21[12].SetActive(true);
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
		player2[12].SetActive(false);
		player22[12].SetActive(false);
		player23[12].SetActive(false);
		player24[12].SetActive(false);
		player25[12].SetActive(false);
		player26[12].SetActive(false);
		player27[12].SetActive(false);
		player28[12].SetActive(false);
		player29[12].SetActive(false);
		player30[12].SetActive(false);
		}	
		}
		/// <summary>
		/// Tap handler for slot 22. It follows the same two modes and steps as Player21, but reads
		/// and writes only the player22 array and records 22 as playernumber.
		/// </summary>
		public void Player22()
		{
			if(PlayerPrefs.GetInt ("ExchacngePlayerOne")!=0)
			{
				// An exchange needs a different player id in this slot and flags 0, 2 and 3 all
				// inactive; failing either gives TapError and leaves exchange mode on.
				if(player22[11].GetComponent <Text>().text != PlayerPrefs.GetString ("ExchacngePlayerIdOne")  
					&& player22[0].activeSelf==false && player22[2].activeSelf==false && player22[3].activeSelf==false)			
				{
						playSfx (TapExchange);
						ExchacngePlayerNameTwo = player22[9].GetComponent<Text> ().text;
						// This slot's avatar texture name must parse to an integer that is valid
						// as an index into PlayerImg.
						ExchacngeAvatarTwo=int.Parse (player22[10].GetComponent<RawImage> ().texture.name);
						ExchacngePlayerNumberTwo = player22[13].GetComponent<Text> ().text;
						ExchangePlayerIdTwo = player22[11].GetComponent<Text> ().text;
						ExchangePlayerYellowTwo= player22[1].activeSelf;
						if(player22[4].activeSelf==true)
						{
							ExchangePlayerCaptainTwo=1;
						}
						else
						{
							ExchangePlayerCaptainTwo=0;
						}
						
						// Position capture: flags 5, 6, 7 and 8 give 1, 4, 6 and 8, and the last
						// active flag wins. No active flag leaves the previous value.
						if(player22[5].activeSelf==true)
						{
							PlayerPositionTwo=1;
						}
						if(player22[6].activeSelf==true)
						{
							PlayerPositionTwo=4;
						}
						if(player22[7].activeSelf==true)
						{
							PlayerPositionTwo=6;
						}
						if(player22[8].activeSelf==true)
						{
							PlayerPositionTwo=8;
						}
						
						
						// Only values 1–11 pick a target and write its "playerNposition" key; e.g.
						// 2 selects PInformation2 and writes "player2position".
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==1)
						{
							who=PInformation1;
							PlayerPrefs.SetInt("player1position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==2)
						{
							who=PInformation2;
							PlayerPrefs.SetInt("player2position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==3)
						{
							who=PInformation3;
							PlayerPrefs.SetInt("player3position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==4)
						{
							who=PInformation4;
							PlayerPrefs.SetInt("player4position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==5)
						{
							who=PInformation5;
							PlayerPrefs.SetInt("player5position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==6)
						{
							who=PInformation6;
							PlayerPrefs.SetInt("player6position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==7)
						{
							who=PInformation7;
							PlayerPrefs.SetInt("player7position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==8)
						{
							who=PInformation8;
							PlayerPrefs.SetInt("player8position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==9)
						{
							who=PInformation9;
							PlayerPrefs.SetInt("player9position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==10)
						{
							who=PInformation10;
							PlayerPrefs.SetInt("player10position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==11)
						{
							who=PInformation11;
							PlayerPrefs.SetInt("player11position",PlayerPositionTwo);
						}
						// Crossing starts here. The captured slot values must already be in the
						// ...Two fields, or the field object would receive the first player's data
						// back.
						player22[9].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNameOne");
						who[1].GetComponent <TextMesh>().text = ExchacngePlayerNameTwo; 
						player22[10].GetComponent<RawImage> ().texture = PlayerImg[PlayerPrefs.GetInt ("ExchacngePlayerAvatarOne")];
						who[0].GetComponent <MeshRenderer>().material.mainTexture =PlayerImg[ExchacngeAvatarTwo]; 
						player22[13].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNumberOne");
						who[2].GetComponent <TextMesh>().text = ExchacngePlayerNumberTwo; 
						player22[11].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerIdOne");
						who[4].GetComponent <TextMesh>().text = ExchangePlayerIdTwo; 
						// The order matters here too: the slot's flag 1 takes who[6] before who[6]
						// is replaced by the captured slot state.
						if(who[6].activeSelf==true)
						{
							player22[1].SetActive (true);	
						}
						else
						{
							player22[1].SetActive (false);	
						}
						if(ExchangePlayerYellowTwo==true)
						{
							who[6].SetActive (true);	
						}
						else
						{
							who[6].SetActive (false);	
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerCaptainOne")==1)
						{//captain
							player22[4].SetActive (true);	
						}
						else
						{
							player22[4].SetActive (false);	
						}
						if(ExchangePlayerCaptainTwo==1)
						{//captain
							who[3].SetActive (true);	
						}
						else
						{
							who[3].SetActive (false);	
						}
						// The "PlayerPosition" ranges 1, 2–4, 5–7 and 8+ turn on exactly one of
						// flags 5–8. A value of 6, for example, lights flag 7 only.
						if(PlayerPrefs.GetInt ("PlayerPosition")==1)
						{
							player22[5].SetActive (true);	
							player22[6].SetActive (false);	
							player22[7].SetActive (false);	
							player22[8].SetActive (false);	
						}
						if(PlayerPrefs.GetInt("PlayerPosition")>1 && PlayerPrefs.GetInt("PlayerPosition")<5)
						{
							player22[5].SetActive (false);	
							player22[6].SetActive (true);	
							player22[7].SetActive (false);	
							player22[8].SetActive (false);
						}
						if(PlayerPrefs.GetInt ("PlayerPosition")>4 && PlayerPrefs.GetInt("PlayerPosition")<8)
						{
							player22[5].SetActive (false);	
							player22[6].SetActive (false);	
							player22[7].SetActive (true);	
							player22[8].SetActive (false);
						}
						if(PlayerPrefs.GetInt ("PlayerPosition")>7)
						{
							player22[5].SetActive (false);	
							player22[6].SetActive (false);	
							player22[7].SetActive (false);	
							player22[8].SetActive (true);
						}
						// The tint follows PlayerPositionTwo, i.e. the slot's old position now
						// moved onto the field object, not the "PlayerPosition" pref used just
						// above.
						if(PlayerPositionTwo==1)
						{
							who[5].GetComponent <MeshRenderer>().material.color= new Color(0.125f,0.5f,0.9f,1);	
						}
						if(PlayerPositionTwo==4)
						{
							who[5].GetComponent <MeshRenderer>().material.color= new Color(0.9f,0.5f,0.125f,1);	
						}
						if(PlayerPositionTwo==6)
						{
							who[5].GetComponent <MeshRenderer>().material.color= new Color(0.125f,0.9f,0.125f,1);	
						}
						if(PlayerPositionTwo==8)
						{
							who[5].GetComponent <MeshRenderer>().material.color= new Color(0.9f,0.125f,0.125f,1);	
						}
						who[0].GetComponent <MeshRenderer>().material.color= new Color(0.99f,0.99f,0.99f,0.99f);	
						// Resetting to 0 returns to selection mode after a completed swap.
						PlayerPrefs.SetInt("ExchacngePlayerOne",0);	
						}
				else
				{
					playSfx (TapError);
				}
			}
			else{
		playSfx (tapSfx);
		// Selection mode for slot 22: a non-numeric id text throws here, before the pref, the
		// coroutine or the marker change.
		playerId = int.Parse(player22[11].GetComponent<Text>().text);
		PlayerPrefs.SetInt("PlayerActiveId",playerId);
		StartCoroutine(PlayerInformation());
		// A grey tint of exactly (0.5,0.5,0.5,1) gives cantrain 0; anything else gives 1.
		// playernumber becomes 22 either way.
		if(player22[10].GetComponent<RawImage>().color==new Color(0.5f,0.5f,0.5f,1))
		{
			cantrain=0;
			playernumber=22;
			
		}
		
		else
		{
			
			playernumber=22;
			cantrain=1;
		}
	
	ActiveTrainPlayer=int.Parse(player22[11].GetComponent<Text>().text);
		
		// Only player22's marker 12 ends up active; all other slot arrays have theirs turned off.
		player1[12].SetActive(false);
		player22[12].SetActive(true);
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
		player2[12].SetActive(false);
		player23[12].SetActive(false);
		player24[12].SetActive(false);
		player25[12].SetActive(false);
		player26[12].SetActive(false);
		player27[12].SetActive(false);
		player28[12].SetActive(false);
		player29[12].SetActive(false);
		player30[12].SetActive(false);
		
		}	
		}
		/// <summary>
		/// Tap handler for slot 23, with the same exchange and selection logic applied to the
		/// player23 array and playernumber 23.
		/// </summary>
		public void Player23()
		{
			if(PlayerPrefs.GetInt ("ExchacngePlayerOne")!=0)
			{
				// The guard compares this slot's id text with "ExchacngePlayerIdOne" and checks
				// that flags 0, 2 and 3 are inactive before any state is touched.
				if(player23[11].GetComponent <Text>().text != PlayerPrefs.GetString ("ExchacngePlayerIdOne")  
					&& player23[0].activeSelf==false && player23[2].activeSelf==false && player23[3].activeSelf==false)			
				{
						// Captured before anything is written back, so the field object can
						// receive this slot's original name, avatar, number, id, flag and captain
						// values.
						playSfx (TapExchange);
						ExchacngePlayerNameTwo = player23[9].GetComponent<Text> ().text;
						ExchacngeAvatarTwo=int.Parse (player23[10].GetComponent<RawImage> ().texture.name);
						ExchacngePlayerNumberTwo = player23[13].GetComponent<Text> ().text;
						ExchangePlayerIdTwo = player23[11].GetComponent<Text> ().text;
						ExchangePlayerYellowTwo= player23[1].activeSelf;
						if(player23[4].activeSelf==true)
						{
							ExchangePlayerCaptainTwo=1;
						}
						else
						{
							ExchangePlayerCaptainTwo=0;
						}
						
						// If none of flags 5–8 is active, PlayerPositionTwo carries over from
						// whichever slot was exchanged last, and that value is then saved and used
						// for the tint.
						if(player23[5].activeSelf==true)
						{
							PlayerPositionTwo=1;
						}
						if(player23[6].activeSelf==true)
						{
							PlayerPositionTwo=4;
						}
						if(player23[7].activeSelf==true)
						{
							PlayerPositionTwo=6;
						}
						if(player23[8].activeSelf==true)
						{
							PlayerPositionTwo=8;
						}
						
						
						// The pending value 1–11 selects both the PInformation array and the
						// position key; e.g. 11 gives PInformation11 and "player11position".
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==1)
						{
							who=PInformation1;
							PlayerPrefs.SetInt("player1position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==2)
						{
							who=PInformation2;
							PlayerPrefs.SetInt("player2position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==3)
						{
							who=PInformation3;
							PlayerPrefs.SetInt("player3position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==4)
						{
							who=PInformation4;
							PlayerPrefs.SetInt("player4position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==5)
						{
							who=PInformation5;
							PlayerPrefs.SetInt("player5position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==6)
						{
							who=PInformation6;
							PlayerPrefs.SetInt("player6position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==7)
						{
							who=PInformation7;
							PlayerPrefs.SetInt("player7position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==8)
						{
							who=PInformation8;
							PlayerPrefs.SetInt("player8position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==9)
						{
							who=PInformation9;
							PlayerPrefs.SetInt("player9position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==10)
						{
							who=PInformation10;
							PlayerPrefs.SetInt("player10position",PlayerPositionTwo);
						}
						if(PlayerPrefs.GetInt ("ExchacngePlayerOne")==11)
						{
							who=PInformation11;
							PlayerPrefs.SetInt("player11position",PlayerPositionTwo);
						}
						// The slot now shows the first player's stored data, and the field object
						// shows the captured slot data.
						player23[9].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNameOne");
						who[1].GetComponent <TextMesh>().text = ExchacngePlayerNameTwo; 
						player23[10].GetComponent<RawImage> ().texture = PlayerImg[PlayerPrefs.GetInt ("ExchacngePlayerAvatarOne")];
						who[0].GetComponent <MeshRenderer>().material.mainTexture =PlayerImg[ExchacngeAvatarTwo]; 
						player23[13].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNumberOne");
						who[2].GetComponent <TextMesh>().text = ExchacngePlayerNumberTwo; 
						player23[11].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerIdOne");
						who[4].GetComponent <TextMesh>().text = ExchangePlayerIdTwo; 
						if(who[6].activeSelf==true)
						{
							player23[1].SetActive (true);	
						}
						else
						{
							player23[1].SetActive (false);	
						}
						if(ExchangePlayerYellowTwo==true)
						{
							who[6].SetActive (true);	
						}
						else
						{
							who[6].SetActive (false);	
						}
						// The slot's captain marker comes from the stored
						// "ExchacngePlayerCaptainOne" value, and the field object's who[3] from
						// the captured slot flag.
						if(PlayerPrefs.GetInt ("ExchacngePlayerCaptainOne")==1)
						{//captain
							player23[4].SetActive (true);	
						}
						else
						{
							player23[4].SetActive (false);	
						}
						if(ExchangePlayerCaptainTwo==1)
						{//captain
							who[3].SetActive (true);	
						}
						else
						{
							who[3].SetActive (false);	
						}
						// For example, a "PlayerPosition" of 9 falls in the 8-or-more range and
						// activates flag 8 alone.
						if(PlayerPrefs.GetInt ("PlayerPosition")==1)
						{
							player23[5].SetActive (true);	
							player23[6].SetActive (false);	
							player23[7].SetActive (false);	
							player23[8].SetActive (false);	
						}
						if(PlayerPrefs.GetInt("PlayerPosition")>1 && PlayerPrefs.GetInt("PlayerPosition")<5)
						{
							player23[5].SetActive (false);	
							player23[6].SetActive (true);	
							player23[7].SetActive (false);	
							player23[8].SetActive (false);
						}
						if(PlayerPrefs.GetInt ("PlayerPosition")>4 && PlayerPrefs.GetInt("PlayerPosition")<8)
						{
							player23[5].SetActive (false);	
							player23[6].SetActive (false);	
							player23[7].SetActive (true);	
							player23[8].SetActive (false);
						}
						if(PlayerPrefs.GetInt ("PlayerPosition")>7)
						{
							player23[5].SetActive (false);	
							player23[6].SetActive (false);	
							player23[7].SetActive (false);	
							player23[8].SetActive (true);
						}
						// Only positions 1, 4, 6 and 8 have a tint; they are the only values the
						// capture step above assigns.
						if(PlayerPositionTwo==1)
						{
							who[5].GetComponent <MeshRenderer>().material.color= new Color(0.125f,0.5f,0.9f,1);	
						}
						if(PlayerPositionTwo==4)
						{
							who[5].GetComponent <MeshRenderer>().material.color= new Color(0.9f,0.5f,0.125f,1);	
						}
						if(PlayerPositionTwo==6)
						{
							who[5].GetComponent <MeshRenderer>().material.color= new Color(0.125f,0.9f,0.125f,1);	
						}
						if(PlayerPositionTwo==8)
						{
							who[5].GetComponent <MeshRenderer>().material.color= new Color(0.9f,0.125f,0.125f,1);	
						}
						who[0].GetComponent <MeshRenderer>().material.color= new Color(0.99f,0.99f,0.99f,0.99f);	
						// Exchange mode ends here; a refused tap takes the error branch instead
						// and never reaches this line.
						PlayerPrefs.SetInt("ExchacngePlayerOne",0);	
						}
				else
				{
					playSfx (TapError);
				}
			}
			else{
		playSfx (tapSfx);
		// Selection mode for slot 23: the id is parsed and stored as "PlayerActiveId" before
		// PlayerInformation starts.
		playerId = int.Parse(player23[11].GetComponent<Text>().text);
		PlayerPrefs.SetInt("PlayerActiveId",playerId);
		StartCoroutine(PlayerInformation());
		// cantrain is 0 only for the exact avatar tint (0.5,0.5,0.5,1); otherwise it is 1.
		if(player23[10].GetComponent<RawImage>().color==new Color(0.5f,0.5f,0.5f,1))
		{
			cantrain=0;
			playernumber=23;
			
		}
		
		else
		{
			
			playernumber=23;
			cantrain=1;
		}
	
	// ActiveTrainPlayer repeats the parse of the same id text used for playerId.
	ActiveTrainPlayer=int.Parse(player23[11].GetComponent<Text>().text);
		
		// The marker at index 12 is switched on for player23 and off for each of the other
		// twenty-nine slots, so only one slot shows as selected.
		player1[12].SetActive(false);
		player23[12].SetActive(true);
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
		player2[12].SetActive(false);
		player24[12].SetActive(false);
		player25[12].SetActive(false);
		player26[12].SetActive(false);
		player27[12].SetActive(false);
		player28[12].SetActive(false);
		player29[12].SetActive(false);
		player30[12].SetActive(false);
		
		}	
		}
}
