/*
 * Handles taps on roster slots 15, 16 and 17 of the training screen, with one public method per
 * slot and the same two-way logic in each. When the PlayerPrefs key "ExchacngePlayerOne" is
 * nonzero, a tap completes an exchange. The slot's player data is captured into class fields, the
 * slot takes the other side's data stored in PlayerPrefs, and the PInformation group chosen by
 * that key takes the captured data. When the key is 0, a tap selects the slot for training: it
 * sets playerId, ActiveTrainPlayer, playernumber and cantrain, and turns on object 12 for this
 * slot alone. The key is written back to 0 only when a swap succeeds.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Training : MonoBehaviour {

	/// <summary>
	/// In each slot array, index 9 is name text, 10 is the avatar RawImage whose texture name is an
	/// integer index into PlayerImg, 11 is id text and 13 is number text. Index 1 is the yellow
	/// marker, 4 the captain marker, 5 to 8 the position markers, and 12 the flag lit for the
	/// tapped slot. An active 0, 2 or 3 blocks an exchange.
	/// </summary>
	public void Player15()
	{
		// A nonzero value means an exchange is pending and names field player 1 to 11 as the other
		// side. A value of 0 means a plain selection tap.
		if(PlayerPrefs.GetInt("ExchacngePlayerOne") != 0)
		{
			// The exchange is refused with TapError if the slot already shows the other side's id,
			// or if object 0, 2 or 3 is active. The pending key is not reset, so a later tap on
			// another slot can still complete the exchange.
			if(player15[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne") && !player15[0].activeSelf && !player15[2].activeSelf && !player15[3].activeSelf){

				playSfx(TapExchange);

				// The slot's values are captured into class fields before the slot is overwritten
				// below. If this order were reversed, the slot's new data would be copied back
				// onto itself.
				ExchacngePlayerNameTwo = player15[9].GetComponent<Text>().text;
				// int.Parse throws a FormatException if the texture name is not an integer. The
				// parsed value later indexes PlayerImg to give the field player this slot's
				// avatar.
				ExchacngeAvatarTwo = int.Parse(player15[10].GetComponent<RawImage>().texture.name);
				ExchacngePlayerNumberTwo = player15[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo = player15[11].GetComponent<Text>().text;
				ExchangePlayerYellowTwo = player15[1].activeSelf;
				if(player15[4].activeSelf)
				{
					ExchangePlayerCaptainTwo = 1;
				}else{
					ExchangePlayerCaptainTwo = 0;
				}
				// The markers are checked from 5 to 8 with no else, so the last active one wins:
				// markers 6 and 8 both active give 8. If none is active, PlayerPositionTwo keeps
				// the value the field held from before.
				if(player15[5].activeSelf)
				{
					PlayerPositionTwo = 1;
				}
		 		if(player15[6].activeSelf)
				{
					PlayerPositionTwo = 4;
				}
				if(player15[7].activeSelf)
				{
					PlayerPositionTwo = 6;
				}
				if(player15[8].activeSelf)
				{
					PlayerPositionTwo = 8;
				}
				// The key chooses which PInformation group receives this slot's data and which
				// "playerNposition" key stores the position. For example, 3 picks PInformation3
				// and writes "player3position". A value outside 1 to 11 leaves who as it was and
				// saves no position.
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 1)
				{
					who = PInformation1;
					PlayerPrefs.SetInt("player1position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 2)
				{
					who = PInformation2;
					PlayerPrefs.SetInt("player2position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 3)
				{
					who = PInformation3;
					PlayerPrefs.SetInt("player3position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 4)
				{
					who = PInformation4;
					PlayerPrefs.SetInt("player4position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 5)
				{
					who = PInformation5;
					PlayerPrefs.SetInt("player5position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 6)
				{
					who = PInformation6;
					PlayerPrefs.SetInt("player6position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 7)
				{
					who = PInformation7;
					PlayerPrefs.SetInt("player7position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 8)
				{
					who = PInformation8;
					PlayerPrefs.SetInt("player8position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 9)
				{
					who = PInformation9;
					PlayerPrefs.SetInt("player9position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 10)
				{
					who = PInformation10;
					PlayerPrefs.SetInt("player10position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 11)
				{
					who = PInformation11;
					PlayerPrefs.SetInt("player11position",PlayerPositionTwo);
				}
				
				// Each pair of lines moves data both ways. The slot gets the other side's value
				// from PlayerPrefs, and the field object in who gets the value captured from this
				// slot.
				player15[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
				who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;

				player15[10].GetComponent<RawImage>().texture = PlayerImg[PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[ExchacngeAvatarTwo];

				player15[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo ;

				player15[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;

				// The slot's yellow marker copies who[6] before who[6] is overwritten with the
				// captured flag. This order makes the flag swap rather than be duplicated.
				if(who[6].activeSelf)
				{
					player15[1].SetActive(true);
				}else{
					player15[1].SetActive(false);
				}
				if(ExchangePlayerYellowTwo)
				{
					who[6].SetActive(true);
				}else{
					who[6].SetActive(false);
				}

				// Only a stored value of exactly 1 marks the other side as captain, so any other
				// value clears the slot's captain marker.
				if(PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1)
				{
					player15[4].SetActive(true);
				}else{
					player15[4].SetActive(false);
				}
				if(ExchangePlayerCaptainTwo == 1)
				{
					who[3].SetActive(true);
				}else{
					who[3].SetActive(false);
				}

				// The stored position selects exactly one slot marker by range: 1 lights marker 5,
				// 2 to 4 light 6, 5 to 7 light 7, and 8 or more light 8. For example, 6 turns on
				// marker 7 only. A value of 0 or below matches no range and leaves the markers
				// unchanged.
				if(PlayerPrefs.GetInt("PlayerPosition") == 1)
				{
					player15[5].SetActive(true);
					player15[6].SetActive(false);
					player15[7].SetActive(false);
					player15[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition") < 5)
				{
					player15[5].SetActive(false);
					player15[6].SetActive(true);
					player15[7].SetActive(false);
					player15[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition") < 8)
				{
					player15[5].SetActive(false);
					player15[6].SetActive(false);
					player15[7].SetActive(true);
					player15[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition") > 7)
				{
					player15[5].SetActive(false);
					player15[6].SetActive(false);
					player15[7].SetActive(false);
					player15[8].SetActive(true);
				}



				// who[5] is tinted by the captured position code: 1 gives blue, 4 orange, 6 green
				// and 8 red. Any other value leaves the previous colour in place.
				if(PlayerPositionTwo == 1)
				{
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.5f,0.9f,1f);
				}
				if(PlayerPositionTwo == 4)
				{
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.5f,0.125f,1f);
				}
				if(PlayerPositionTwo == 6)
				{
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.9f,0.125f,1f);
				}
				if(PlayerPositionTwo == 8)
				{
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.125f,0.125f,1f);
				}

				// After its texture is replaced, who[0] is set to near-white with alpha 0.99.
				who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f,0.99f,0.99f,0.99f);

				// Clearing the key ends exchange mode, so the next tap on any slot is a selection
				// tap. This is reached only when the swap succeeds.
				PlayerPrefs.SetInt("ExchacngePlayerOne",0);
			}else{
				playSfx(TapError);
			}
		}else{
				playSfx(tapSfx);

				// int.Parse throws if the id text is not numeric. The id is written to
				// "PlayerActiveId" before PlayerInformation starts, so the key already holds the
				// new id when the coroutine begins.
				playerId = int.Parse(player15[11].GetComponent<Text>().text);
				PlayerPrefs.SetInt("PlayerActiveId",playerId);
					StartCoroutine(PlayerInformation());
				// An avatar tinted exactly mid-grey (0.5, 0.5, 0.5, 1) sets cantrain to 0, and any
				// other tint sets it to 1. playernumber is 15 in both cases.
				if (player15[10].GetComponent<RawImage>().color == new Color(0.5f,0.5f,0.5f,1f))
				{
						cantrain = 0;
						playernumber=15;
						
				}else{
					playernumber=15;
					cantrain=1;
				}
				
				// ActiveTrainPlayer parses the same id text again, so it always equals playerId
				// here.
				ActiveTrainPlayer = int.Parse(player15[11].GetComponent<Text>().text);

				// Object 12 is turned off for every slot from player1 to player30 except slot 15,
				// whose own line turns it on. Afterwards exactly one slot shows it.
				player1[12].SetActive(false);
				player15[12].SetActive(true);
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
				player2[12].SetActive(false);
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
				player30[12].SetActive(false);
		}
	}

	

	/// <summary>
	/// Slot 16 follows the same flow as slot 15, with player16 as the slot array and 16 as
	/// playernumber.
	/// </summary>
	public void Player16()
	{
		if(PlayerPrefs.GetInt("ExchacngePlayerOne") != 0)
		{
			// For example, if the stored id of the other side is "7" and slot 16 also shows "7",
			// the tap plays TapError and nothing is swapped.
			if(player16[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne") && !player16[0].activeSelf && !player16[2].activeSelf && !player16[3].activeSelf){

				playSfx(TapExchange);

				ExchacngePlayerNameTwo = player16[9].GetComponent<Text>().text;
				// This parse runs after the name is captured, so a non-numeric texture name throws
				// with ExchacngePlayerNameTwo already replaced but no UI changed yet.
				ExchacngeAvatarTwo = int.Parse(player16[10].GetComponent<RawImage>().texture.name);
				ExchacngePlayerNumberTwo = player16[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo = player16[11].GetComponent<Text>().text;
				ExchangePlayerYellowTwo = player16[1].activeSelf;
				if(player16[4].activeSelf)
				{
					ExchangePlayerCaptainTwo = 1;
				}else{
					ExchangePlayerCaptainTwo = 0;
				}
				// For example, if only marker 6 is active, PlayerPositionTwo becomes 4. Later this
				// tints who[5] orange and is saved under the chosen position key.
				if(player16[5].activeSelf)
				{
					PlayerPositionTwo = 1;
				}
		 		if(player16[6].activeSelf)
				{
					PlayerPositionTwo = 4;
				}
				if(player16[7].activeSelf)
				{
					PlayerPositionTwo = 6;
				}
				if(player16[8].activeSelf)
				{
					PlayerPositionTwo = 8;
				}
				// Each of the eleven tests reads the key again. Nothing between them changes it,
				// so at most one of them matches.
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 1)
				{
					who = PInformation1;
					PlayerPrefs.SetInt("player1position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 2)
				{
					who = PInformation2;
					PlayerPrefs.SetInt("player2position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 3)
				{
					who = PInformation3;
					PlayerPrefs.SetInt("player3position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 4)
				{
					who = PInformation4;
					PlayerPrefs.SetInt("player4position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 5)
				{
					who = PInformation5;
					PlayerPrefs.SetInt("player5position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 6)
				{
					who = PInformation6;
					PlayerPrefs.SetInt("player6position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 7)
				{
					who = PInformation7;
					PlayerPrefs.SetInt("player7position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 8)
				{
					who = PInformation8;
					PlayerPrefs.SetInt("player8position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 9)
				{
					who = PInformation9;
					PlayerPrefs.SetInt("player9position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 10)
				{
					who = PInformation10;
					PlayerPrefs.SetInt("player10position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 11)
				{
					who = PInformation11;
					PlayerPrefs.SetInt("player11position",PlayerPositionTwo);
				}
				
				// From here on, slot 16 shows the other side's data while the class fields still
				// hold slot 16's old data for who.
				player16[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
				who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;

				// The slot's stored avatar int and the parsed texture name must both be valid
				// PlayerImg indices. If either is not, an IndexOutOfRangeException stops the swap
				// partway, after the names have already been exchanged.
				player16[10].GetComponent<RawImage>().texture = PlayerImg[PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[ExchacngeAvatarTwo];

				player16[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo ;

				player16[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;

				// who[6] is read before it is overwritten, just as for slot 15, so each side ends
				// up with the other's yellow state.
				if(who[6].activeSelf)
				{
					player16[1].SetActive(true);
				}else{
					player16[1].SetActive(false);
				}
				if(ExchangePlayerYellowTwo)
				{
					who[6].SetActive(true);
				}else{
					who[6].SetActive(false);
				}

				if(PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1)
				{
					player16[4].SetActive(true);
				}else{
					player16[4].SetActive(false);
				}
				if(ExchangePlayerCaptainTwo == 1)
				{
					who[3].SetActive(true);
				}else{
					who[3].SetActive(false);
				}

				// For example, a stored PlayerPosition of 4 falls in the 2 to 4 range and lights
				// only marker 6 of slot 16.
				if(PlayerPrefs.GetInt("PlayerPosition") == 1)
				{
					player16[5].SetActive(true);
					player16[6].SetActive(false);
					player16[7].SetActive(false);
					player16[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition") < 5)
				{
					player16[5].SetActive(false);
					player16[6].SetActive(true);
					player16[7].SetActive(false);
					player16[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition") < 8)
				{
					player16[5].SetActive(false);
					player16[6].SetActive(false);
					player16[7].SetActive(true);
					player16[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition") > 7)
				{
					player16[5].SetActive(false);
					player16[6].SetActive(false);
					player16[7].SetActive(false);
					player16[8].SetActive(true);
				}



				if(PlayerPositionTwo == 1)
				{
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.5f,0.9f,1f);
				}
				if(PlayerPositionTwo == 4)
				{
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.5f,0.125f,1f);
				}
				if(PlayerPositionTwo == 6)
				{
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.9f,0.125f,1f);
				}
				if(PlayerPositionTwo == 8)
				{
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.125f,0.125f,1f);
				}

				who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f,0.99f,0.99f,0.99f);

				// This runs only on a successful swap. After a TapError the key stays nonzero and
				// the exchange remains pending.
				PlayerPrefs.SetInt("ExchacngePlayerOne",0);
			}else{
				playSfx(TapError);
			}
		}else{
				playSfx(tapSfx);

				playerId = int.Parse(player16[11].GetComponent<Text>().text);
				PlayerPrefs.SetInt("PlayerActiveId",playerId);
					StartCoroutine(PlayerInformation());
				// The grey-tint test decides only cantrain. Selection, the stored id and the
				// highlight still change for a slot that cannot train.
				if (player16[10].GetComponent<RawImage>().color == new Color(0.5f,0.5f,0.5f,1f))
				{
						cantrain = 0;
						playernumber=16;
				}else{
					playernumber=16;
					cantrain=1;
				}
				
				ActiveTrainPlayer = int.Parse(player16[11].GetComponent<Text>().text);

				// Every slot from 1 to 30 except 16 is switched off, including player15 and
				// player2, which appear out of order in the list.
				player1[12].SetActive(false);
				player16[12].SetActive(true);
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
				player2[12].SetActive(false);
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
				player30[12].SetActive(false);
		}
	}


		/// <summary>
		/// Slot 17 follows the same flow as slots 15 and 16, with player17 as the slot array and 17
		/// as playernumber.
		/// </summary>
		public void Player17()
	{
		if(PlayerPrefs.GetInt("ExchacngePlayerOne") != 0)
		{
			// All four conditions must hold. A single active object among 0, 2 and 3 on slot 17 is
			// enough to refuse the swap.
			if(player17[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne") && !player17[0].activeSelf && !player17[2].activeSelf && !player17[3].activeSelf){

				playSfx(TapExchange);

				ExchacngePlayerNameTwo = player17[9].GetComponent<Text>().text;
				// The texture name serves as the avatar index, so slot 17's avatar texture must be
				// named with its own PlayerImg index for the swap to show the right image.
				ExchacngeAvatarTwo = int.Parse(player17[10].GetComponent<RawImage>().texture.name);
				ExchacngePlayerNumberTwo = player17[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo = player17[11].GetComponent<Text>().text;
				ExchangePlayerYellowTwo = player17[1].activeSelf;
				if(player17[4].activeSelf)
				{
					ExchangePlayerCaptainTwo = 1;
				}else{
					ExchangePlayerCaptainTwo = 0;
				}
				// If none of markers 5 to 8 on slot 17 is active, the position saved and used for
				// the tint is the one left from an earlier exchange.
				if(player17[5].activeSelf)
				{
					PlayerPositionTwo = 1;
				}
		 		if(player17[6].activeSelf)
				{
					PlayerPositionTwo = 4;
				}
				if(player17[7].activeSelf)
				{
					PlayerPositionTwo = 6;
				}
				if(player17[8].activeSelf)
				{
					PlayerPositionTwo = 8;
				}
				// For example, a key of 11 picks PInformation11 and writes "player11position".
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 1)
				{
					who = PInformation1;
					PlayerPrefs.SetInt("player1position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 2)
				{
					who = PInformation2;
					PlayerPrefs.SetInt("player2position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 3)
				{
					who = PInformation3;
					PlayerPrefs.SetInt("player3position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 4)
				{
					who = PInformation4;
					PlayerPrefs.SetInt("player4position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 5)
				{
					who = PInformation5;
					PlayerPrefs.SetInt("player5position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 6)
				{
					who = PInformation6;
					PlayerPrefs.SetInt("player6position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 7)
				{
					who = PInformation7;
					PlayerPrefs.SetInt("player7position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 8)
				{
					who = PInformation8;
					PlayerPrefs.SetInt("player8position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 9)
				{
					who = PInformation9;
					PlayerPrefs.SetInt("player9position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 10)
				{
					who = PInformation10;
					PlayerPrefs.SetInt("player10position",PlayerPositionTwo);
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 11)
				{
					who = PInformation11;
					PlayerPrefs.SetInt("player11position",PlayerPositionTwo);
				}
				
				player17[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
				who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;

				player17[10].GetComponent<RawImage>().texture = PlayerImg[PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[ExchacngeAvatarTwo];

				player17[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo ;

				player17[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;

				// The yellow state is read from who before it is written, so slot 17 receives the
				// field player's old state and who receives slot 17's captured one.
				if(who[6].activeSelf)
				{
					player17[1].SetActive(true);
				}else{
					player17[1].SetActive(false);
				}
				if(ExchangePlayerYellowTwo)
				{
					who[6].SetActive(true);
				}else{
					who[6].SetActive(false);
				}

				// The captain marker of the field side comes from the captured int, while slot
				// 17's marker comes from PlayerPrefs.
				if(PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1)
				{
					player17[4].SetActive(true);
				}else{
					player17[4].SetActive(false);
				}
				if(ExchangePlayerCaptainTwo == 1)
				{
					who[3].SetActive(true);
				}else{
					who[3].SetActive(false);
				}

				// For example, a stored PlayerPosition of 9 matches only the last range and lights
				// marker 8.
				if(PlayerPrefs.GetInt("PlayerPosition") == 1)
				{
					player17[5].SetActive(true);
					player17[6].SetActive(false);
					player17[7].SetActive(false);
					player17[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition") < 5)
				{
					player17[5].SetActive(false);
					player17[6].SetActive(true);
					player17[7].SetActive(false);
					player17[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition") < 8)
				{
					player17[5].SetActive(false);
					player17[6].SetActive(false);
					player17[7].SetActive(true);
					player17[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition") > 7)
				{
					player17[5].SetActive(false);
					player17[6].SetActive(false);
					player17[7].SetActive(false);
					player17[8].SetActive(true);
				}



				// Only the codes 1, 4, 6 and 8 that the marker scan can produce have a colour
				// here.
				if(PlayerPositionTwo == 1)
				{
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.5f,0.9f,1f);
				}
				if(PlayerPositionTwo == 4)
				{
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.5f,0.125f,1f);
				}
				if(PlayerPositionTwo == 6)
				{
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.9f,0.125f,1f);
				}
				if(PlayerPositionTwo == 8)
				{
					who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.125f,0.125f,1f);
				}

				who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f,0.99f,0.99f,0.99f);

				// Resetting the key here returns every slot handler to selection mode.
				PlayerPrefs.SetInt("ExchacngePlayerOne",0);
			}else{
				playSfx(TapError);
			}
		}else{
				playSfx(tapSfx);

				playerId = int.Parse(player17[11].GetComponent<Text>().text);
				PlayerPrefs.SetInt("PlayerActiveId",playerId);
					StartCoroutine(PlayerInformation());
				// Mid-grey at full alpha marks slot 17 as unable to train, so cantrain becomes 0
				// and otherwise 1.
				if (player17[10].GetComponent<RawImage>().color == new Color(0.5f,0.5f,0.5f,1f))
				{
						cantrain = 0;
						playernumber=17;
				}else{
					playernumber=17;
					cantrain=1;
				}
				
				ActiveTrainPlayer = int.Parse(player17[11].GetComponent<Text>().text);

				// Object 12 ends up on for slot 17 only, replacing whichever slot was selected
				// before.
				player1[12].SetActive(false);
				player17[12].SetActive(true);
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
				player2[12].SetActive(false);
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
				player30[12].SetActive(false);
		}
	}

}
