/*
 * Handles taps on roster entries 9, 10 and 11 of the Training screen, with one two-mode method per
 * entry, switched on the PlayerPrefs int "ExchacngePlayerOne". When that int is nonzero, it picks
 * one of eleven PInformation slots. The tapped entry's name, avatar, number, id, yellow and
 * captain markers and position are then swapped with that slot: the entry receives the values
 * stored under the "One" keys, and the slot receives the entry's values, which are first copied
 * into shared class fields. The int is then reset to 0. When it is zero, the tapped entry becomes
 * the active training player.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Training : MonoBehaviour
{
	/// <summary>
	/// Tap handler for entry 9. Elements of player9 used here by index: 9 is the name Text, 10 the
	/// avatar RawImage, 11 the id Text and 13 the number Text. Elements 1 and 4 carry the yellow
	/// and captain markers, 5 to 8 the position markers, and 12 is enabled only on the selected
	/// entry.
	/// </summary>
	public void Player9()
	{
		// A nonzero value means an exchange is pending, and its value from 1 to 11 chooses the
		// PInformation slot it targets.
		if (PlayerPrefs.GetInt("ExchacngePlayerOne") != 0) {
			// The exchange is refused with TapError when this entry already carries the id stored
			// under "ExchacngePlayerIdOne", or when any of elements 0, 2 or 3 is active. The
			// pending value stays set in that case, so another entry can be tapped.
			if (player9[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne") && player9[0].activeSelf == false && player9[2].activeSelf == false && player9[3].activeSelf == false) {
				playSfx (TapExchange);
				// The Two fields keep this entry's current values, because the widgets they come
				// from are overwritten further down.
				ExchacngePlayerNameTwo = player9[9].GetComponent<Text>().text;
				// The avatar index is the texture's name parsed as an int: a texture named "7"
				// gives 7, and the slot later shows PlayerImg[7]. A non-numeric name makes
				// int.Parse throw here, before any widget is changed.
				ExchacngeAvatarTwo = int.Parse (player9[10].GetComponent<RawImage> ().texture.name);
				ExchacngePlayerNumberTwo = player9[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo = player9[11].GetComponent<Text>().text;
				ExchangePlayerYellowTwo = player9[1].activeSelf;
				if (player9[4].activeSelf == true) {
					ExchangePlayerCaptainTwo = 1;
				} else
					ExchangePlayerCaptainTwo = 0;
				// Markers 5, 6, 7 and 8 map to position codes 1, 4, 6 and 8. The checks run in
				// that order, so if several are active the last one wins. If none is active,
				// PlayerPositionTwo keeps the value from an earlier call.
				if (player9[5].activeSelf == true) {
					PlayerPositionTwo = 1;
				}
				if (player9[6].activeSelf == true) {
					PlayerPositionTwo = 4;
				}
				if (player9[7].activeSelf == true) {
					PlayerPositionTwo = 6;
				}
				if (player9[8].activeSelf == true) {
					PlayerPositionTwo = 8;
				}

				// Chooses the target slot and saves this entry's position code under that slot's
				// key. For example, a pending value of 3 makes who PInformation3 and writes
				// "player3position". The eleven checks are exclusive, so at most one of them runs.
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



				// Each pair of lines swaps one field. The entry's widget gets the pending player's
				// stored value, and the slot's TextMesh or texture gets the value copied above.
				player9[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
				who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;
		
		
				// The stored "ExchacngePlayerAvatarOne" int must be a valid PlayerImg index, or
				// this assignment throws partway through the swap.
				player9[10].GetComponent<RawImage>().texture = PlayerImg[PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[ExchacngeAvatarTwo];
		
		
				player9[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				 who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo;
		
				player9[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;
		
				// The entry takes the slot's current yellow state before the next block overwrites
				// who[6] with the copied one. If the two blocks were swapped, the slot's state
				// would be lost.
				if (who[6].activeSelf == true) {
					player9[1].SetActive (true);
				} else {
					player9[1].SetActive (false);
				}
				if (ExchangePlayerYellowTwo == true) {
					who[6].SetActive (true);
				} else {
					who[6].SetActive (false);
				}
		
				// Captain markers trade the same way, but the entry's side comes from the stored 1
				// or 0 in "ExchacngePlayerCaptainOne" rather than from who[3].
				if (PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1) {
					player9[4].SetActive(true);
				} else {
					player9[4].SetActive(false);
				}
				if (ExchangePlayerCaptainTwo == 1) {
					who[3].SetActive(true);
				} else {
					who[3].SetActive(false);
				}

				// The entry's position marker follows the range of the stored "PlayerPosition": 1
				// shows marker 5, 2 to 4 shows marker 6, 5 to 7 shows marker 7, and 8 or above
				// shows marker 8. For example, 3 leaves only player9[6] active. A value of 0 or
				// below matches no range and leaves the markers as they were.
				if (PlayerPrefs.GetInt ("PlayerPosition") == 1) {
					player9[5].SetActive(true);
					player9[6].SetActive(false);
					player9[7].SetActive(false);
					player9[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 1 && PlayerPrefs.GetInt ("PlayerPosition") < 5) {
					player9[5].SetActive(false);
					player9[6].SetActive(true);
					player9[7].SetActive(false);
					player9[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 4 && PlayerPrefs.GetInt ("PlayerPosition") < 8) {
					player9[5].SetActive(false);
					player9[6].SetActive(false);
					player9[7].SetActive(true);
					player9[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 7) {
					player9[5].SetActive(false);
					player9[6].SetActive(false);
					player9[7].SetActive(false);
					player9[8].SetActive(true);
				}
		
				// The slot's element 5 is tinted by the copied position code: 1 gives blue, 4
				// orange, 6 green and 8 red. Any other code leaves its colour unchanged.
				if (PlayerPositionTwo == 1) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.5f,0.9f, 1f);
				}
				if (PlayerPositionTwo == 4) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color (0.9f, 0.5f, 0.125f, 1f);
				}
				if (PlayerPositionTwo == 6) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color (0.125f, 0.9f, 0.125f, 1f);
				}
				if (PlayerPositionTwo == 8) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color (0.9f, 0.125f, 0.125f, 1f);
				}


				// After the texture swap, the slot avatar's material is tinted to near-white at
				// 0.99 alpha.
				who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f,0.99f);


				// Clearing the pending exchange makes the next tap on any entry a plain selection
				// again.
				PlayerPrefs.SetInt("ExchacngePlayerOne" , 0);

			} else
				playSfx (TapError);
		} else {
			// Selection mode. playerId and "PlayerActiveId" are set before StartCoroutine, which
			// runs PlayerInformation up to its first yield at once. Any read of the id in that
			// first part therefore already sees the new value.
			playSfx (tapSfx);
			// int.Parse throws a FormatException if the id text is not a whole number, before
			// playerId or PlayerPrefs change.
			playerId = int.Parse (player9 [11].GetComponent<Text> ().text);
			PlayerPrefs.SetInt ("PlayerActiveId", playerId);
		
			StartCoroutine (PlayerInformation ());
			// An avatar tinted grey (0.5, 0.5, 0.5, 1) gives cantrain 0, and any other tint gives
			// 1. playernumber is 9 either way.
			if (player9 [10].GetComponent<RawImage> ().color == new Color (0.5f, 0.5f, 0.5f, 1f)) {
				cantrain = 0;
				playernumber = 9;

			} else {
				playernumber = 9;
				cantrain = 1;
			} 
			// ActiveTrainPlayer is parsed again from the same text, so it equals playerId.
			ActiveTrainPlayer = int.Parse (player9 [11].GetComponent<Text> ().text);
			// Element 12 is enabled on player9 only and disabled on the other 29 entries from
			// player1 to player30. The list is not in numeric order, so adding an entry means
			// adding a line to the list in each of these three handlers.
			player1 [12].SetActive (false);
			player9 [12].SetActive (true);
			player3 [12].SetActive (false);
			player4 [12].SetActive (false);
			player5 [12].SetActive (false);
			player6 [12].SetActive (false);
			player7 [12].SetActive (false);
			player8 [12].SetActive (false);
			player2 [12].SetActive (false);
			player10 [12].SetActive (false);
			player11 [12].SetActive (false);
			player12 [12].SetActive (false);
			player13 [12].SetActive (false);
			player14 [12].SetActive (false);
			player15 [12].SetActive (false);
			player16 [12].SetActive (false);
			player17 [12].SetActive (false);
			player18 [12].SetActive (false);
			player19 [12].SetActive (false);
			player20 [12].SetActive (false);
			player21 [12].SetActive (false);
			player22 [12].SetActive (false);
			player23 [12].SetActive (false);
			player24 [12].SetActive (false);
			player25 [12].SetActive (false);
			player26 [12].SetActive (false);
			player27 [12].SetActive (false);
			player28 [12].SetActive (false);
			player29 [12].SetActive (false);
			player30 [12].SetActive (false);
		}
	}

	/// <summary>
	/// Same two modes as Player9 for entry 10. It reads and writes player10's elements at the same
	/// indices and sets playernumber to 10.
	/// </summary>
	public void Player10()
	{
		if (PlayerPrefs.GetInt("ExchacngePlayerOne") != 0) {
			// The same refusal rule applies: a matching stored id, or any of elements 0, 2 or 3
			// active, plays TapError and keeps the exchange pending.
			if (player10[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne") && player10[0].activeSelf == false && player10[2].activeSelf == false && player10[3].activeSelf == false) {
				playSfx (TapExchange);
				ExchacngePlayerNameTwo = player10[9].GetComponent<Text>().text;
				// A texture name that is not an integer throws here, after the name has been
				// copied into ExchacngePlayerNameTwo but before any widget changes.
				ExchacngeAvatarTwo = int.Parse (player10 [10].GetComponent<RawImage> ().texture.name);
				ExchacngePlayerNumberTwo = player10[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo = player10[11].GetComponent<Text>().text;
				ExchangePlayerYellowTwo = player10[1].activeSelf;
				if (player10[4].activeSelf == true) {
					ExchangePlayerCaptainTwo = 1;
				}
				else
					ExchangePlayerCaptainTwo = 0;
				// For player10, marker 8 beats 6, 6 beats 4 and 4 beats 1 when more than one
				// marker is active.
				if (player10[5].activeSelf == true) {
					PlayerPositionTwo = 1;
				}
				if (player10[6].activeSelf == true) {
					PlayerPositionTwo = 4;
				}
				if (player10[7].activeSelf == true) {
					PlayerPositionTwo = 6;
				}
				if (player10[8].activeSelf == true) {
					PlayerPositionTwo = 8;
				}

				// Only pending values from 1 to 11 match a slot and its "playerNposition" key.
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




				player10[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
				who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;
			
			
				player10[10].GetComponent<RawImage>().texture = PlayerImg[PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[ExchacngeAvatarTwo];
			
			
				player10[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo;
			
				player10[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;
			
				// who[6] is read into player10[1] before it is written, and that order is what
				// makes the yellow markers trade places.
				if (who[6].activeSelf == true) {
					player10[1].SetActive (true);
				} else {
					player10[1].SetActive (false);
				}
				if (ExchangePlayerYellowTwo == true) {
					who[6].SetActive (true);
				} else {
					who[6].SetActive (false);
				}
			
				if (PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1) {
					player10[4].SetActive(true);
				} else {
					player10[4].SetActive(false);
				}
				if (ExchangePlayerCaptainTwo == 1) {
					who[3].SetActive(true);
				} else {
					who[3].SetActive(false);
				}
			
				// Example: a stored "PlayerPosition" of 6 falls in the 5 to 7 range and leaves
				// only player10[7] active.
				if (PlayerPrefs.GetInt ("PlayerPosition") == 1) {
					player10[5].SetActive(true);
					player10[6].SetActive(false);
					player10[7].SetActive(false);
					player10[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 1 && PlayerPrefs.GetInt ("PlayerPosition") < 5) {
					player10[5].SetActive(false);
					player10[6].SetActive(true);
					player10[7].SetActive(false);
					player10[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 4 && PlayerPrefs.GetInt ("PlayerPosition") < 8) {
					player10[5].SetActive(false);
					player10[6].SetActive(false);
					player10[7].SetActive(true);
					player10[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 7) {
					player10[5].SetActive(false);
					player10[6].SetActive(false);
					player10[7].SetActive(false);
					player10[8].SetActive(true);
				}
			
				// Example: a copied code of 4 tints who[5] with (0.9, 0.5, 0.125).
				if (PlayerPositionTwo == 1) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.5f,0.9f, 1f);
				}
				if (PlayerPositionTwo == 4) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color (0.9f, 0.5f, 0.125f, 1f);
				}
				if (PlayerPositionTwo == 6) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color (0.125f, 0.9f, 0.125f, 1f);
				}
				if (PlayerPositionTwo == 8) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color (0.9f, 0.125f, 0.125f, 1f);
				}
			

				who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f,0.99f);
			
			
				// Ends the exchange. Without this reset, every later tap would try another swap
				// into the same slot.
				PlayerPrefs.SetInt("ExchacngePlayerOne" , 0);

			} else
				playSfx (TapError);
		} else {
			// Selection mode for entry 10. It stores the parsed id in playerId and
			// "PlayerActiveId" before starting PlayerInformation.
			playSfx (tapSfx);
			playerId = int.Parse (player10 [11].GetComponent<Text> ().text);
			PlayerPrefs.SetInt ("PlayerActiveId", playerId);
		
			StartCoroutine (PlayerInformation ());
			// cantrain is 0 only when player10's avatar carries the grey tint, and playernumber is
			// 10 in both branches.
			if (player10 [10].GetComponent<RawImage> ().color == new Color (0.5f, 0.5f, 0.5f, 1f)) {
				cantrain = 0;
				playernumber = 10;

			} else {
				playernumber = 10;
				cantrain = 1;
			} 
			ActiveTrainPlayer = int.Parse (player10 [11].GetComponent<Text> ().text);
			// player10 keeps element 12 active, and every other entry from player1 to player30 has
			// it switched off.
			player1 [12].SetActive (false);
			player10 [12].SetActive (true);
			player3 [12].SetActive (false);
			player4 [12].SetActive (false);
			player5 [12].SetActive (false);
			player6 [12].SetActive (false);
			player7 [12].SetActive (false);
			player8 [12].SetActive (false);
			player9 [12].SetActive (false);
			player2 [12].SetActive (false);
			player11 [12].SetActive (false);
			player12 [12].SetActive (false);
			player13 [12].SetActive (false);
			player14 [12].SetActive (false);
			player15 [12].SetActive (false);
			player16 [12].SetActive (false);
			player17 [12].SetActive (false);
			player18 [12].SetActive (false);
			player19 [12].SetActive (false);
			player20 [12].SetActive (false);
			player21 [12].SetActive (false);
			player22 [12].SetActive (false);
			player23 [12].SetActive (false);
			player24 [12].SetActive (false);
			player25 [12].SetActive (false);
			player26 [12].SetActive (false);
			player27 [12].SetActive (false);
			player28 [12].SetActive (false);
			player29 [12].SetActive (false);
			player30 [12].SetActive (false);
		}	
	}

	/// <summary>
	/// Tap handler for entry 11. Its steps match Player9 except for the player11 array and
	/// playernumber 11.
	/// </summary>
	public void Player11()
	{
		if (PlayerPrefs.GetInt("ExchacngePlayerOne") != 0) {
			// The id test compares player11's id Text, as a string, with the stored
			// "ExchacngePlayerIdOne". Identical text means the entry is tapped against itself and
			// is refused.
			if (player11[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne") && player11[0].activeSelf == false && player11[2].activeSelf == false && player11[3].activeSelf == false) {
				playSfx (TapExchange);
				ExchacngePlayerNameTwo = player11[9].GetComponent<Text>().text;
				// The parsed number indexes PlayerImg when it is written to the slot, so a texture
				// named outside PlayerImg's range would throw there.
				ExchacngeAvatarTwo = int.Parse (player11[10].GetComponent<RawImage> ().texture.name);
				ExchacngePlayerNumberTwo = player11[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo = player11[11].GetComponent<Text>().text;
				ExchangePlayerYellowTwo = player11[1].activeSelf;
				if (player11[4].activeSelf == true) {
					ExchangePlayerCaptainTwo = 1;
				} else
					ExchangePlayerCaptainTwo = 0;
				// PlayerPositionTwo is a shared field, so without an active marker the value left
				// by an earlier call is what the slot receives.
				if (player11[5].activeSelf == true) {
					PlayerPositionTwo = 1;
				}
				if (player11[6].activeSelf == true) {
					PlayerPositionTwo = 4;
				}
				if (player11[7].activeSelf == true) {
					PlayerPositionTwo = 6;
				}
				if (player11[8].activeSelf == true) {
					PlayerPositionTwo = 8;
				}

				// Example: a pending value of 11 targets PInformation11 and writes
				// "player11position".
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




				player11[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
				who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;
			
			
				// The entry shows the stored avatar index, and the slot shows the index parsed
				// from the entry's texture name, so the two avatars trade places.
				player11[10].GetComponent<RawImage>().texture = PlayerImg[PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[ExchacngeAvatarTwo];
			
			
				player11[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo;
			
				player11[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;
			
				// The slot's yellow state moves to player11[1] first, then who[6] takes the state
				// copied from player11[1] earlier.
				if (who[6].activeSelf == true) {
					player11[1].SetActive (true);
				} else {
					player11[1].SetActive (false);
				}
				if (ExchangePlayerYellowTwo == true) {
					who[6].SetActive (true);
				} else {
					who[6].SetActive (false);
				}
			
				// Any stored captain value other than 1, including the missing-key default of 0,
				// hides player11[4].
				if (PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1) {
					player11[4].SetActive(true);
				} else {
					player11[4].SetActive(false);
				}
				if (ExchangePlayerCaptainTwo == 1) {
					who[3].SetActive(true);
				} else {
					who[3].SetActive(false);
				}
			
				// A "PlayerPosition" of 0, the PlayerPrefs default for a missing key, matches none
				// of these ranges.
				if (PlayerPrefs.GetInt ("PlayerPosition") == 1) {
					player11[5].SetActive(true);
					player11[6].SetActive(false);
					player11[7].SetActive(false);
					player11[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 1 && PlayerPrefs.GetInt ("PlayerPosition") < 5) {
					player11[5].SetActive(false);
					player11[6].SetActive(true);
					player11[7].SetActive(false);
					player11[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 4 && PlayerPrefs.GetInt ("PlayerPosition") < 8) {
					player11[5].SetActive(false);
					player11[6].SetActive(false);
					player11[7].SetActive(true);
					player11[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 7) {
					player11[5].SetActive(false);
					player11[6].SetActive(false);
					player11[7].SetActive(false);
					player11[8].SetActive(true);
				}
			
				// Codes other than 1, 4, 6 and 8 cannot come from the marker checks above, so one
				// of these tints applies whenever a marker was found.
				if (PlayerPositionTwo == 1) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.5f,0.9f, 1f);
				}
				if (PlayerPositionTwo == 4) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color (0.9f, 0.5f, 0.125f, 1f);
				}
				if (PlayerPositionTwo == 6) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color (0.125f, 0.9f, 0.125f, 1f);
				}
				if (PlayerPositionTwo == 8) {
					who[5].GetComponent<MeshRenderer>().material.color = new Color (0.9f, 0.125f, 0.125f, 1f);
				}
			
			
				who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f,0.99f);
			
			
				// Resetting to 0 switches the handlers back to selection mode.
				PlayerPrefs.SetInt("ExchacngePlayerOne" , 0);

			} else
				playSfx (TapError);
		} else {
			// Selection mode for entry 11, following the same order as the other two handlers.
			playSfx (tapSfx);
			playerId = int.Parse (player11 [11].GetComponent<Text> ().text);
			PlayerPrefs.SetInt ("PlayerActiveId", playerId);
		
			StartCoroutine (PlayerInformation ());
			// The grey tint check decides cantrain, and playernumber is 11 in both branches.
			if (player11 [10].GetComponent<RawImage> ().color == new Color (0.5f, 0.5f, 0.5f, 1f)) {
				cantrain = 0;
				playernumber = 11;

			} else {
				playernumber = 11;
				cantrain = 1;
			} 
			ActiveTrainPlayer = int.Parse (player11 [11].GetComponent<Text> ().text);
			player1 [12].SetActive (false);
			// Only player11 keeps element 12 active, and the other 29 entries are turned off.
			player11 [12].SetActive (true);
			player3 [12].SetActive (false);
			player4 [12].SetActive (false);
			player5 [12].SetActive (false);
			player6 [12].SetActive (false);
			player7 [12].SetActive (false);
			player8 [12].SetActive (false);
			player9 [12].SetActive (false);
			player10 [12].SetActive (false);
			player2 [12].SetActive (false);
			player12 [12].SetActive (false);
			player13 [12].SetActive (false);
			player14 [12].SetActive (false);
			player15 [12].SetActive (false);
			player16 [12].SetActive (false);
			player17 [12].SetActive (false);
			player18 [12].SetActive (false);
			player19 [12].SetActive (false);
			player20 [12].SetActive (false);
			player21 [12].SetActive (false);
			player22 [12].SetActive (false);
			player23 [12].SetActive (false);
			player24 [12].SetActive (false);
			player25 [12].SetActive (false);
			player26 [12].SetActive (false);
			player27 [12].SetActive (false);
			player28 [12].SetActive (false);
			player29 [12].SetActive (false);
			player30 [12].SetActive (false);
		}	
	}

}
