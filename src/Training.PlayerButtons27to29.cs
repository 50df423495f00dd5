/*
 * Handles taps on list slots 27, 28 and 29 of the training screen, and each tap does one of two
 * things depending on the saved int "ExchacngePlayerOne". When that value is nonzero, a swap is
 * pending. The tapped slot's name, avatar, number, id, yellow flag, captain flag and position are
 * copied into the shared ExchacngeXTwo and ExchangeXTwo fields. The pending player's saved values
 * are then written into the slot's UI, the copied values go onto the 3D objects of one of eleven
 * PInformation arrays chosen by that saved number, and the key is reset to 0. When the value is
 * zero, the tap selects the slot: it saves its id, starts the PlayerInformation coroutine, sets
 * cantrain from the avatar tint, and shows marker 12 on this slot alone among the thirty slot
 * arrays.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Training : MonoBehaviour

{

	/// <summary>
	/// Handler for slot 27. In each slot array, 9 is the name Text, 10 the avatar RawImage, 11 the
	/// id Text, 13 the number Text, 1 the yellow flag, 4 the captain flag, 5 to 8 the position
	/// markers and 12 the selection marker. Elements 0, 2 and 3 must be inactive for a swap.
	/// </summary>
	public void Player27()
	{
		//Exchangeee
		if (PlayerPrefs.GetInt("ExchacngePlayerOne") != 0) {								
			// A swap goes ahead only when the slot holds a different id from the pending player
			// and elements 0, 2 and 3 are all inactive. Otherwise TapError plays and
			// "ExchacngePlayerOne" stays set, so the pending exchange waits for another tap.
			if (player27 [11].GetComponent<Text> ().text != PlayerPrefs.GetString ("ExchacngePlayerIdOne") && player27 [0].activeSelf == false && player27 [2].activeSelf == false && player27 [3].activeSelf == false) {		
				playSfx (TapExchange);

				// The slot's current values are captured here, before later lines overwrite the
				// slot with the pending player's data, so they can still be handed to the 3D
				// objects.
				ExchacngePlayerNameTwo = player27 [9].GetComponent<Text> ().text;													
				// The avatar index is read back from the texture's name, so every PlayerImg
				// texture name must be a decimal index into PlayerImg. A non-numeric name throws
				// here after the sound has played, and the key is left nonzero.
				ExchacngeAvatarTwo = int.Parse(player27 [10].GetComponent<RawImage> ().texture.name);		
				ExchacngePlayerNumberTwo=player27[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo=player27[11].GetComponent<Text>().text;	
				ExchangePlayerYellowTwo = player27 [1].activeSelf;

				// Converts the captain marker into 1 or 0 so that it can be compared with the
				// saved captain int later.
				if (player27 [4].activeSelf == true) {
					ExchangePlayerCaptainTwo = 1;
				} else {
					ExchangePlayerCaptainTwo = 0;
				}  

				// Maps markers 5, 6, 7 and 8 to the positions 1, 4, 6 and 8. These checks run in
				// sequence, so if several markers are active the highest one wins. If none is
				// active, PlayerPositionTwo keeps the value left over from an earlier call.
				if (player27 [5].activeSelf == true) {
					PlayerPositionTwo = 1;
				}
				if (player27 [6].activeSelf == true) {
					PlayerPositionTwo = 4;
				}
				if (player27 [7].activeSelf == true) {
					PlayerPositionTwo = 6;
				}
				if (player27 [8].activeSelf == true) {
					PlayerPositionTwo = 8;
				}

				// The saved value from 1 to 11 picks both the PInformation array and the
				// "playerNposition" key. For example, 3 writes PlayerPositionTwo to
				// "player3position" and targets PInformation3. A value outside 1 to 11 writes no
				// key and leaves who holding the array from a previous use.
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 1) {
					who = PInformation1;
					PlayerPrefs.SetInt ("player1position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 2) {
					who = PInformation2;
					PlayerPrefs.SetInt ("player2position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 3) {
					who = PInformation3;
					PlayerPrefs.SetInt ("player3position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 4) {
					who = PInformation4;
					PlayerPrefs.SetInt ("player4position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 5) {
					who = PInformation5;
					PlayerPrefs.SetInt ("player5position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 6) {
					who = PInformation6;
					PlayerPrefs.SetInt ("player6position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 7) {
					who = PInformation7;
					PlayerPrefs.SetInt ("player7position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 8) {
					who = PInformation8;
					PlayerPrefs.SetInt ("player8position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 9) {
					who = PInformation9;
					PlayerPrefs.SetInt ("player9position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 10) {
					who = PInformation10;
					PlayerPrefs.SetInt ("player10position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 11) {
					who = PInformation11;
					PlayerPrefs.SetInt ("player11position", PlayerPositionTwo);
				}
				
				// Swaps the values crosswise: the slot receives the pending player's saved name,
				// avatar, number and id, and who receives the values captured from the slot above.
				player27 [9].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNameOne");
				who [1].GetComponent<TextMesh> ().text = ExchacngePlayerNameTwo;				
				// PlayerImg is indexed by the saved int "ExchacngePlayerAvatarOne", so that value
				// must lie within the bounds of the array.
				player27 [10].GetComponent<RawImage> ().texture = PlayerImg [PlayerPrefs.GetInt ("ExchacngePlayerAvatarOne")];
				who [0].GetComponent<MeshRenderer> ().material.mainTexture = PlayerImg [ExchacngeAvatarTwo];	
				player27[13].GetComponent<Text>().text= PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh>().text=ExchacngePlayerNumberTwo;	
				player27[11].GetComponent<Text>().text= PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh>().text=ExchangePlayerIdTwo;

				// The order matters here. The slot's yellow flag copies who[6] before who[6] is
				// overwritten with the slot's captured flag. Reversing the two statements would
				// give both sides the same flag.
				if(who[6].activeSelf==true)
				{player27[1].SetActive(true);}else{player27[1].SetActive(false);}
				if(ExchangePlayerYellowTwo==true)
				{who[6].SetActive(true);}else{who[6].SetActive(false);}
				
				// The slot's captain marker comes from the pending player's saved captain int,
				// where only 1 counts as captain.
				if (PlayerPrefs.GetInt ("ExchacngePlayerCaptainOne") == 1) {
					player27 [4].SetActive (true);
				} else {
					player27 [4].SetActive (false);
				}	

							// who[3] shows the captain flag captured from the slot before the
							// swap.
							if (ExchangePlayerCaptainTwo == 1) {
								who [3].SetActive (true);
							} else {
								who [3].SetActive (false);
							}

				// Chooses the slot's position marker from the saved "PlayerPosition" range: 1
				// selects marker 5, 2 to 4 select 6, 5 to 7 select 7, and 8 or more select 8. For
				// example, 3 shows only marker 6. A value of 0 or below matches no range and
				// leaves the markers unchanged.
				if (PlayerPrefs.GetInt ("PlayerPosition") == 1) {
					player27 [5].SetActive (true);
					player27 [6].SetActive (false);
					player27 [7].SetActive (false);
					player27 [8].SetActive (false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") >1 && PlayerPrefs.GetInt ("PlayerPosition") <5) {
					player27 [5].SetActive (false); player27 [6].SetActive (true); player27 [7].SetActive (false); player27 [8].SetActive (false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 4 && PlayerPrefs.GetInt ("PlayerPosition") <8) {
					player27 [5].SetActive (false);player27 [6].SetActive (false); player27 [7].SetActive (true); player27 [8].SetActive (false);}
				if (PlayerPrefs.GetInt ("PlayerPosition") >7) {player27 [5].SetActive (false);
					player27 [6].SetActive (false); player27 [7].SetActive (false); player27 [8].SetActive (true);
				}

				// Tints who[5] by the position taken from the slot: 1 gives blue, 4 orange, 6
				// green and 8 red. Any other value leaves the previous color in place.
				if(PlayerPositionTwo== 1) {who [5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1); }
				if(PlayerPositionTwo== 4) {who [5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1); }
				if(PlayerPositionTwo== 6) {who [5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1); }
				if(PlayerPositionTwo== 8){ who [5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1); }

				// Sets who[0]'s material to near-white with alpha 0.99, a tint that replaces
				// whatever color it had before.
				who [0].GetComponent<MeshRenderer> ().material.color = new Color (0.99f, 0.99f, 0.99f, 0.99f);
				
				// Clearing the key ends the exchange, so the next tap on any slot takes the
				// selection branch.
				PlayerPrefs.SetInt ("ExchacngePlayerOne", 0);					
			} else {
				playSfx (TapError);
			}
		} else {
			playSfx (tapSfx);							
			// The slot's id text must parse as an int, or the call throws before "PlayerActiveId"
			// is saved.
			playerId = int.Parse (player27 [11].GetComponent<Text> ().text);
			PlayerPrefs.SetInt ("PlayerActiveId", playerId);
			// StartCoroutine runs the coroutine up to its first yield immediately, so
			// "PlayerActiveId" and playerId are already set when it begins.
			StartCoroutine (PlayerInformation ());
			// An avatar tinted exactly grey (0.5, 0.5, 0.5, 1) sets cantrain to 0, and any other
			// tint sets it to 1. Either way, playernumber records slot 27.
			if (player27 [10].GetComponent<RawImage> ().color == new Color (0.5f, 0.5f, 0.5f, 1)) {
				cantrain = 0;
				playernumber = 27;
			} else {
				playernumber = 27;
				cantrain = 1;
			}			
			// Parsed from the same id text as playerId, so both fields hold the same number after
			// this call.
			ActiveTrainPlayer = int.Parse(player27[11].GetComponent<Text>().text);						
			// Hides the selection marker on all thirty slot arrays except this one. player2
			// appears out of numeric order, but every array from 1 to 30 is covered.
			player1[12].SetActive(false);
			player27[12].SetActive(true);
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
			player2[12].SetActive(false);
			player28[12].SetActive(false);
			player29[12].SetActive(false);
			player30[12].SetActive(false);
		}
	}
	/// <summary>
	/// Handler for slot 28. It follows the same two branches as Player27, but reads and writes
	/// player28 and records 28 as playernumber.
	/// </summary>
	public void Player28()
	{
		//Exchangeee
		if (PlayerPrefs.GetInt("ExchacngePlayerOne") != 0) {								
			// The same guard applies: if the ids match or element 0, 2 or 3 is active, only the
			// error sound plays and the pending swap remains.
			if (player28 [11].GetComponent<Text> ().text != PlayerPrefs.GetString ("ExchacngePlayerIdOne") && player28 [0].activeSelf == false && player28 [2].activeSelf == false && player28 [3].activeSelf == false) {		
				playSfx (TapExchange);

				ExchacngePlayerNameTwo = player28 [9].GetComponent<Text> ().text;													
				// The same texture-name parse applies: the name must be a numeric PlayerImg index
				// or the swap stops here.
				ExchacngeAvatarTwo = int.Parse(player28 [10].GetComponent<RawImage> ().texture.name);		
				ExchacngePlayerNumberTwo=player28[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo=player28[11].GetComponent<Text>().text;	
				ExchangePlayerYellowTwo = player28 [1].activeSelf;

				if (player28 [4].activeSelf == true) {
					ExchangePlayerCaptainTwo = 1;
				} else {
					ExchangePlayerCaptainTwo = 0;
				}  

				// Position capture follows the same rules: later markers override earlier ones,
				// and with none active the previous PlayerPositionTwo stays.
				if (player28 [5].activeSelf == true) {
					PlayerPositionTwo = 1;
				}
				if (player28 [6].activeSelf == true) {
					PlayerPositionTwo = 4;
				}
				if (player28 [7].activeSelf == true) {
					PlayerPositionTwo = 6;
				}
				if (player28 [8].activeSelf == true) {
					PlayerPositionTwo = 8;
				}

				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 1) {
					who = PInformation1;
					PlayerPrefs.SetInt ("player1position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 2) {
					who = PInformation2;
					PlayerPrefs.SetInt ("player2position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 3) {
					who = PInformation3;
					PlayerPrefs.SetInt ("player3position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 4) {
					who = PInformation4;
					PlayerPrefs.SetInt ("player4position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 5) {
					who = PInformation5;
					PlayerPrefs.SetInt ("player5position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 6) {
					who = PInformation6;
					PlayerPrefs.SetInt ("player6position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 7) {
					who = PInformation7;
					PlayerPrefs.SetInt ("player7position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 8) {
					who = PInformation8;
					PlayerPrefs.SetInt ("player8position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 9) {
					who = PInformation9;
					PlayerPrefs.SetInt ("player9position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 10) {
					who = PInformation10;
					PlayerPrefs.SetInt ("player10position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 11) {
					who = PInformation11;
					PlayerPrefs.SetInt ("player11position", PlayerPositionTwo);
				}
				
				player28 [9].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNameOne");
				who [1].GetComponent<TextMesh> ().text = ExchacngePlayerNameTwo;				
				player28 [10].GetComponent<RawImage> ().texture = PlayerImg [PlayerPrefs.GetInt ("ExchacngePlayerAvatarOne")];
				who [0].GetComponent<MeshRenderer> ().material.mainTexture = PlayerImg [ExchacngeAvatarTwo];	
				player28[13].GetComponent<Text>().text= PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh>().text=ExchacngePlayerNumberTwo;	
				player28[11].GetComponent<Text>().text= PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh>().text=ExchangePlayerIdTwo;

				// The slot's yellow flag must be read from who[6] before who[6] is overwritten.
				if(who[6].activeSelf==true)
				{player28[1].SetActive(true);}else{player28[1].SetActive(false);}
				if(ExchangePlayerYellowTwo==true)
				{who[6].SetActive(true);}else{who[6].SetActive(false);}
				
				if (PlayerPrefs.GetInt ("ExchacngePlayerCaptainOne") == 1) {
					player28 [4].SetActive (true);
				} else {
					player28 [4].SetActive (false);
				}	

				// This uses the captain flag captured from player28 before its marker was
				// replaced.
				if (ExchangePlayerCaptainTwo == 1) {
					who [3].SetActive (true);
				} else {
					who [3].SetActive (false);
				}

				// The same PlayerPosition ranges apply: 1, 2 to 4, 5 to 7 and 8 or more choose
				// markers 5 to 8.
				if (PlayerPrefs.GetInt ("PlayerPosition") == 1) {
					player28 [5].SetActive (true);
					player28 [6].SetActive (false);
					player28 [7].SetActive (false);
					player28 [8].SetActive (false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") >1 && PlayerPrefs.GetInt ("PlayerPosition") <5) {
					player28 [5].SetActive (false); player28 [6].SetActive (true); player28 [7].SetActive (false); player28 [8].SetActive (false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 4 && PlayerPrefs.GetInt ("PlayerPosition") <8) {
					player28 [5].SetActive (false);player28 [6].SetActive (false); player28 [7].SetActive (true); player28 [8].SetActive (false);}
				if (PlayerPrefs.GetInt ("PlayerPosition") >7) {player28 [5].SetActive (false);
					player28 [6].SetActive (false); player28 [7].SetActive (false); player28 [8].SetActive (true);
				}

				if(PlayerPositionTwo== 1) {who [5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1); }
				if(PlayerPositionTwo== 4) {who [5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1); }
				if(PlayerPositionTwo== 6) {who [5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1); }
				if(PlayerPositionTwo== 8){ who [5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1); }

				who [0].GetComponent<MeshRenderer> ().material.color = new Color (0.99f, 0.99f, 0.99f, 0.99f);
				
				// Resetting the key here ends the exchange started elsewhere.
				PlayerPrefs.SetInt ("ExchacngePlayerOne", 0);					
			} else {
				playSfx (TapError);
			}
		} else {
			playSfx (tapSfx);
			playerId = int.Parse (player28 [11].GetComponent<Text> ().text);
			PlayerPrefs.SetInt ("PlayerActiveId", playerId);
			StartCoroutine (PlayerInformation ());
			// A grey avatar tint disables training for this slot by setting cantrain to 0.
			if (player28 [10].GetComponent<RawImage> ().color == new Color (0.5f, 0.5f, 0.5f, 1)) {
				cantrain = 0;
				playernumber = 28;
			} else {
				playernumber = 28;
				cantrain = 1;
			}			
			ActiveTrainPlayer = int.Parse(player28[11].GetComponent<Text>().text);						
			// Only player28's marker 12 stays active. The order of the calls does not matter
			// because each array is set independently.
			player1[12].SetActive(false);
			player28[12].SetActive(true);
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
			player2[12].SetActive(false);
			player29[12].SetActive(false);
			player30[12].SetActive(false);
		}
	}


	/// <summary>
	/// Handler for slot 29. It matches the other two handlers except that it uses player29 and sets
	/// playernumber to 29.
	/// </summary>
	public void Player29()
	{
		//Exchangeee
		if (PlayerPrefs.GetInt("ExchacngePlayerOne") != 0) {								
			// The swap is refused, with only the error sound, when the ids match or any of
			// elements 0, 2 and 3 is active.
			if (player29 [11].GetComponent<Text> ().text != PlayerPrefs.GetString ("ExchacngePlayerIdOne") && player29 [0].activeSelf == false && player29 [2].activeSelf == false && player29 [3].activeSelf == false) {		
				playSfx (TapExchange);

				ExchacngePlayerNameTwo = player29 [9].GetComponent<Text> ().text;													
				ExchacngeAvatarTwo = int.Parse(player29 [10].GetComponent<RawImage> ().texture.name);		
				ExchacngePlayerNumberTwo=player29[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo=player29[11].GetComponent<Text>().text;	
				ExchangePlayerYellowTwo = player29 [1].activeSelf;

				if (player29 [4].activeSelf == true) {
					ExchangePlayerCaptainTwo = 1;
				} else {
					ExchangePlayerCaptainTwo = 0;
				}  

				// Marker checks in order, where the last active marker decides PlayerPositionTwo.
				if (player29 [5].activeSelf == true) {
					PlayerPositionTwo = 1;
				}
				if (player29 [6].activeSelf == true) {
					PlayerPositionTwo = 4;
				}
				if (player29 [7].activeSelf == true) {
					PlayerPositionTwo = 6;
				}
				if (player29 [8].activeSelf == true) {
					PlayerPositionTwo = 8;
				}

				// The pending value from 1 to 11 selects the matching PInformation array and
				// position key.
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 1) {
					who = PInformation1;
					PlayerPrefs.SetInt ("player1position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 2) {
					who = PInformation2;
					PlayerPrefs.SetInt ("player2position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 3) {
					who = PInformation3;
					PlayerPrefs.SetInt ("player3position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 4) {
					who = PInformation4;
					PlayerPrefs.SetInt ("player4position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 5) {
					who = PInformation5;
					PlayerPrefs.SetInt ("player5position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 6) {
					who = PInformation6;
					PlayerPrefs.SetInt ("player6position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 7) {
					who = PInformation7;
					PlayerPrefs.SetInt ("player7position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 8) {
					who = PInformation8;
					PlayerPrefs.SetInt ("player8position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 9) {
					who = PInformation9;
					PlayerPrefs.SetInt ("player9position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 10) {
					who = PInformation10;
					PlayerPrefs.SetInt ("player10position", PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 11) {
					who = PInformation11;
					PlayerPrefs.SetInt ("player11position", PlayerPositionTwo);
				}
				
				// Slot and who exchange their name, avatar, number and id, using the values
				// captured before these writes.
				player29 [9].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNameOne");
				who [1].GetComponent<TextMesh> ().text = ExchacngePlayerNameTwo;				
				player29 [10].GetComponent<RawImage> ().texture = PlayerImg [PlayerPrefs.GetInt ("ExchacngePlayerAvatarOne")];
				who [0].GetComponent<MeshRenderer> ().material.mainTexture = PlayerImg [ExchacngeAvatarTwo];	
				player29[13].GetComponent<Text>().text= PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh>().text=ExchacngePlayerNumberTwo;	
				player29[11].GetComponent<Text>().text= PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh>().text=ExchangePlayerIdTwo;

				// who[6] is read before it is overwritten, which keeps the yellow flags crossed
				// rather than duplicated.
				if(who[6].activeSelf==true)
				{player29[1].SetActive(true);}else{player29[1].SetActive(false);}
				if(ExchangePlayerYellowTwo==true)
				{who[6].SetActive(true);}else{who[6].SetActive(false);}
				
				if (PlayerPrefs.GetInt ("ExchacngePlayerCaptainOne") == 1) {
					player29 [4].SetActive (true);
				} else {
					player29 [4].SetActive (false);
				}	

				if (ExchangePlayerCaptainTwo == 1) {
					who [3].SetActive (true);
				} else {
					who [3].SetActive (false);
				}

				// The slot's markers follow the saved "PlayerPosition" ranges. Values below 1
				// leave them as they were.
				if (PlayerPrefs.GetInt ("PlayerPosition") == 1) {
					player29 [5].SetActive (true);
					player29 [6].SetActive (false);
					player29 [7].SetActive (false);
					player29 [8].SetActive (false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") >1 && PlayerPrefs.GetInt ("PlayerPosition") <5) {
					player29 [5].SetActive (false); player29 [6].SetActive (true); player29 [7].SetActive (false); player29 [8].SetActive (false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 4 && PlayerPrefs.GetInt ("PlayerPosition") <8) {
					player29 [5].SetActive (false);player29 [6].SetActive (false); player29 [7].SetActive (true); player29 [8].SetActive (false);}
				if (PlayerPrefs.GetInt ("PlayerPosition") >7) {player29 [5].SetActive (false);
					player29 [6].SetActive (false); player29 [7].SetActive (false); player29 [8].SetActive (true);
				}

				// The who[5] color follows the captured position: blue, orange, green or red for
				// 1, 4, 6 or 8.
				if(PlayerPositionTwo== 1) {who [5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1); }
				if(PlayerPositionTwo== 4) {who [5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1); }
				if(PlayerPositionTwo== 6) {who [5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1); }
				if(PlayerPositionTwo== 8){ who [5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1); }

				who [0].GetComponent<MeshRenderer> ().material.color = new Color (0.99f, 0.99f, 0.99f, 0.99f);
				
				// Resets the pending exchange, returning later taps to selection.
				PlayerPrefs.SetInt ("ExchacngePlayerOne", 0);					
			} else {
				playSfx (TapError);
			}
		} else {
			playSfx (tapSfx);
			playerId = int.Parse (player29 [11].GetComponent<Text> ().text);
			PlayerPrefs.SetInt ("PlayerActiveId", playerId);
			StartCoroutine (PlayerInformation ());
			// A grey avatar means cantrain is 0, and any other tint means 1.
			if (player29 [10].GetComponent<RawImage> ().color == new Color (0.5f, 0.5f, 0.5f, 1)) {
				cantrain = 0;
				playernumber = 29;
			} else {
				playernumber = 29;
				cantrain = 1;
			}			
			// ActiveTrainPlayer and playerId both come from player29's id text.
			ActiveTrainPlayer = int.Parse(player29[11].GetComponent<Text>().text);						
			// Leaves marker 12 visible on player29 only, with all other twenty-nine arrays hidden.
			player1[12].SetActive(false);
			player29[12].SetActive(true);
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
			player2[12].SetActive(false);
			player30[12].SetActive(false);
		}
	}
}
