/*
 * Handles taps on the sixth, seventh and eighth rows of a training roster. Each row is a
 * GameObject array whose slots hold UI Text, a RawImage avatar and badge objects that are switched
 * on or off. The PlayerPrefs key "ExchacngePlayerOne" picks one of two paths. When it is non-zero,
 * a slot chosen earlier is waiting: the tapped row's details are swapped with that slot's
 * PInformation objects and with the first player's values kept in PlayerPrefs. When it is zero,
 * the row becomes the selected one, its id is saved and the PlayerInformation coroutine is
 * started. The three handlers share the fields who and PlayerPositionTwo and the ...Two swap
 * buffers.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class Training : MonoBehaviour
{
	/// <summary>
	/// Tap handler for the player6 row. The pending-exchange key is read again at every check
	/// rather than cached; it stays the same through the method because nothing writes it until the
	/// end of the swap path.
	/// </summary>
	public void Player6()
	{
		
		// Any non-zero value enters the swap path, but only 1 to 11 choose a target slot below.
		// Any other value leaves who as an earlier call set it.
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") != 0) {
			
			// The swap is refused, with the error sound, when this row already shows the first
			// player's id or when any of badge objects 0, 2 or 3 is active. All three must be
			// inactive for the swap to go ahead.
			if (player6 [11].GetComponent<Text> ().text!=PlayerPrefs.GetString("ExchacngePlayerIdOne")&&player6 [0].activeSelf!=true && player6 [2].activeSelf!=true && player6 [3].activeSelf!=true) {
				playSfx (TapExchange);

				// These buffers snapshot this row's values first, because the row is overwritten
				// with the first player's data further down.
				ExchacngePlayerNameTwo = player6 [9].GetComponent<Text> ().text;
				// The avatar index is taken from the texture's name and later used as an index
				// into PlayerImg. Each texture placed on a row must therefore be named with its
				// decimal index, or int.Parse throws.
				ExchacngeAvatarTwo = int.Parse (player6 [10].GetComponent<RawImage> ().texture.name);
				ExchacngePlayerNumberTwo = player6 [13].GetComponent<Text> ().text;
				ExchangePlayerIdTwo = player6 [11].GetComponent<Text> ().text;
				// Yellow state is held as a bool, and captain state as 0 or 1 to match the integer
				// form read from PlayerPrefs below.
				ExchangePlayerYellowTwo = player6 [1].activeSelf;
				if (player6 [4].activeSelf == true) {
					ExchangePlayerCaptainTwo = 1;
				} else {
					ExchangePlayerCaptainTwo = 0;
				}
				// Badges 5 to 8 map to position codes 1, 4, 6 and 8. If several are active, the
				// last one wins. If none is active, PlayerPositionTwo keeps the value from an
				// earlier swap.
				if (player6 [5].activeSelf == true) {
					PlayerPositionTwo = 1;
				}
				if (player6 [6].activeSelf == true) {
					PlayerPositionTwo = 4;
				}
				if (player6 [7].activeSelf == true) {
					PlayerPositionTwo = 6;
				}
				if (player6 [8].activeSelf == true) {
					PlayerPositionTwo = 8;
				}
				// This chain picks the target slot's objects and saves the tapped row's position
				// code under that slot's key. For example, slot 3 with badge 7 active stores 6
				// under player3position.
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 1) {
					who = PInformation1;
					PlayerPrefs.SetInt ("player1position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 2) {
					who = PInformation2;
					PlayerPrefs.SetInt ("player2position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 3) {
					who = PInformation3;
					PlayerPrefs.SetInt ("player3position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 4) {
					who = PInformation4;
					PlayerPrefs.SetInt ("player4position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 5) {
					who = PInformation5;
					PlayerPrefs.SetInt ("player5position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 6) {
					who = PInformation6;
					PlayerPrefs.SetInt ("player6position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 7) {
					who = PInformation7;
					PlayerPrefs.SetInt ("player7position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 8) {
					who = PInformation8;
					PlayerPrefs.SetInt ("player8position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 9) {
					who = PInformation9;
					PlayerPrefs.SetInt ("player9position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 10) {
					who = PInformation10;
					PlayerPrefs.SetInt ("player10position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 11) {
					who = PInformation11;
					PlayerPrefs.SetInt ("player11position", PlayerPositionTwo
						);
				}
				// Each field is written crosswise: the row gets the first player's name, avatar,
				// number and id from PlayerPrefs, while the slot's TextMesh and material get the
				// buffered values.
				player6 [9].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNameOne");
				who [1].GetComponent<TextMesh> ().text = ExchacngePlayerNameTwo;
				// Both the stored avatar index and the parsed one are used directly as PlayerImg
				// indices, so both must be inside the array's bounds.
				player6 [10].GetComponent<RawImage> ().texture = PlayerImg [PlayerPrefs.GetInt ("ExchacngePlayerAvatarOne")];
				who [0].GetComponent<MeshRenderer> ().material.mainTexture = PlayerImg [ExchacngeAvatarTwo];
				player6 [13].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNumberOne");
				who [2].GetComponent<TextMesh> ().text = ExchacngePlayerNumberTwo;
				player6[11].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerIdOne");
				who [4].GetComponent<TextMesh> ().text = ExchangePlayerIdTwo;
				// The row's yellow badge copies who[6] before who[6] is overwritten in the next
				// block. If the two blocks were swapped, both sides would end up with the tapped
				// row's state.
				if (who [6].activeSelf == true) {
					player6 [1].SetActive (true);
				} else {
					player6 [1].SetActive (false);
				}
				if (ExchangePlayerYellowTwo == true) {
					who [6].SetActive (true);
				} else {
					who [6].SetActive (false);
				}
				// Captain flags are swapped the same way. The first player's flag comes from
				// PlayerPrefs, where 1 means shown.
				if (PlayerPrefs.GetInt ("ExchacngePlayerCaptainOne") == 1) {
					player6 [4].SetActive (true);
				} else {
					player6 [4].SetActive (false);
				}
				if (ExchangePlayerCaptainTwo == 1) {
					who [3].SetActive (true);
				} else {
					who [3].SetActive (false);
				}
				// The row's position badge is rebuilt by range from the raw PlayerPrefs value
				// PlayerPosition. A value of 1 shows badge 5, 2 to 4 shows badge 6, 5 to 7 shows
				// badge 7, and 8 or more shows badge 8. For example, 3 shows only badge 6. A value
				// of 0 or less matches no range and leaves the badges as they were.
				if (PlayerPrefs.GetInt ("PlayerPosition") == 1) {
					player6 [5].SetActive (true);
					player6 [6].SetActive (false);
					player6 [7].SetActive (false);
					player6 [8].SetActive (false);
				}  

				if (PlayerPrefs.GetInt ("PlayerPosition") > 1 && PlayerPrefs.GetInt ("PlayerPosition") < 5) {
					player6 [5].SetActive (false);
					player6 [6].SetActive (true);
					player6 [7].SetActive (false);
					player6 [8].SetActive (false);
				} 

				if (PlayerPrefs.GetInt ("PlayerPosition") > 4 && PlayerPrefs.GetInt ("PlayerPosition") < 8) {
					player6 [5].SetActive (false);
					player6 [6].SetActive (false);
					player6 [7].SetActive (true);
					player6 [8].SetActive (false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 7) {
					player6 [5].SetActive (false);
					player6 [6].SetActive (false);
					player6 [7].SetActive (false);
					player6 [8].SetActive (true);
				}
                // The slot's marker at who[5] is tinted by the buffered code: 1 blue, 4 orange, 6
                // green, 8 red. Any other code leaves its colour unchanged.
                if (PlayerPositionTwo == 1) {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1);
                }

                if (PlayerPositionTwo == 4) {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1);
                }

                if (PlayerPositionTwo == 6) {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1);
                }

                if (PlayerPositionTwo == 8) {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1);
                }

                // Sets the slot's avatar tint to near-white, then clears the pending key so the
                // next tap takes the selection path.
                who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
                PlayerPrefs.SetInt ("ExchacngePlayerOne",0);
			} else {
				// A refused swap leaves the pending key set, so the player can go on to tap
				// another row.
				playSfx (TapError);
			}

		} else {

			// On the selection path, the id text in slot 11 must parse as an integer. It is stored
			// as PlayerActiveId before StartCoroutine, which runs the coroutine up to its first
			// yield straight away.
			playSfx (tapSfx);
			playerId = int.Parse (player6 [11].GetComponent<Text> ().text);
			PlayerPrefs.SetInt ("PlayerActiveId", playerId);
			StartCoroutine (PlayerInformation ());


			// A row whose avatar is tinted with the grey (0.5, 0.5, 0.5, 1) gets cantrain 0, and
			// any other tint gets 1. playernumber is 6 on both branches.
			if (player6 [10].GetComponent<RawImage> ().color == new Color (0.5f, 0.5f, 0.5f, 1f)) {
				cantrain = 0;
				playernumber = 6;
			} else {
				playernumber = 6;
				cantrain = 1;
			}

			// The same id text is parsed a second time for ActiveTrainPlayer.
			ActiveTrainPlayer = int.Parse (player6 [11].GetComponent<Text> ().text);
			// Shows the selection marker in slot 12 on this row and hides it on the other 29 rows
			// from player1 to player30, so exactly one row is marked after this call.
			player1 [12].SetActive (false);
			player6 [12].SetActive (true);
			player3 [12].SetActive (false);
			player4 [12].SetActive (false);
			player5 [12].SetActive (false);
			player2 [12].SetActive (false);
			player7 [12].SetActive (false);
			player8 [12].SetActive (false);
			player9 [12].SetActive (false);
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
	/// Follows Player6 step for step, but over the player7 row and with playernumber 7. A change to
	/// the swap or selection rules in one handler leaves the other two unchanged.
	/// </summary>
	public void Player7()
	{
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") != 0) {
			
			// Same refusal test as in Player6: same id as the first player, or badge 0, 2 or 3
			// active, plays the error sound.
			if (player7 [11].GetComponent<Text> ().text!=PlayerPrefs.GetString("ExchacngePlayerIdOne")&&player7 [0].activeSelf!=true && player7 [2].activeSelf!=true && player7 [3].activeSelf!=true) {
				playSfx (TapExchange);

				ExchacngePlayerNameTwo = player7 [9].GetComponent<Text> ().text;
				// The texture name must be the avatar's decimal index in PlayerImg, or int.Parse
				// throws.
				ExchacngeAvatarTwo = int.Parse (player7 [10].GetComponent<RawImage> ().texture.name);
				ExchacngePlayerNumberTwo = player7 [13].GetComponent<Text> ().text;
				ExchangePlayerIdTwo = player7 [11].GetComponent<Text> ().text;
				ExchangePlayerYellowTwo = player7 [1].activeSelf;
				if (player7 [4].activeSelf == true) {
					ExchangePlayerCaptainTwo = 1;
				} else {
					ExchangePlayerCaptainTwo = 0;
				}
				if (player7 [5].activeSelf == true) {
					PlayerPositionTwo = 1;
				}
				if (player7 [6].activeSelf == true) {
					PlayerPositionTwo = 4;
				}
				if (player7 [7].activeSelf == true) {
					PlayerPositionTwo = 6;
				}
				if (player7 [8].activeSelf == true) {
					PlayerPositionTwo = 8;
				}
				// The slot number 1 to 11 picks the PInformation array and its position key. A
				// value outside that range leaves who unchanged from an earlier call.
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 1) {
					who = PInformation1;
					PlayerPrefs.SetInt ("player1position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 2) {
					who = PInformation2;
					PlayerPrefs.SetInt ("player2position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 3) {
					who = PInformation3;
					PlayerPrefs.SetInt ("player3position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 4) {
					who = PInformation4;
					PlayerPrefs.SetInt ("player4position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 5) {
					who = PInformation5;
					PlayerPrefs.SetInt ("player5position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 6) {
					who = PInformation6;
					PlayerPrefs.SetInt ("player6position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 7) {
					who = PInformation7;
					PlayerPrefs.SetInt ("player7position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 8) {
					who = PInformation8;
					PlayerPrefs.SetInt ("player8position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 9) {
					who = PInformation9;
					PlayerPrefs.SetInt ("player9position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 10) {
					who = PInformation10;
					PlayerPrefs.SetInt ("player10position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 11) {
					who = PInformation11;
					PlayerPrefs.SetInt ("player11position", PlayerPositionTwo
						);
				}
				player7 [9].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNameOne");
				who [1].GetComponent<TextMesh> ().text = ExchacngePlayerNameTwo;
				player7 [10].GetComponent<RawImage> ().texture = PlayerImg [PlayerPrefs.GetInt ("ExchacngePlayerAvatarOne")];
				who [0].GetComponent<MeshRenderer> ().material.mainTexture = PlayerImg [ExchacngeAvatarTwo];
				player7 [13].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNumberOne");
				who [2].GetComponent<TextMesh> ().text = ExchacngePlayerNumberTwo;
				player7[11].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerIdOne");
				who [4].GetComponent<TextMesh> ().text = ExchangePlayerIdTwo;
				// who[6] is read before it is overwritten, so the yellow state really moves in
				// both directions.
				if (who [6].activeSelf == true) {
					player7 [1].SetActive (true);
				} else {
					player7 [1].SetActive (false);
				}
				if (ExchangePlayerYellowTwo == true) {
					who [6].SetActive (true);
				} else {
					who [6].SetActive (false);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerCaptainOne") == 1) {
					player7 [4].SetActive (true);
				} else {
					player7 [4].SetActive (false);
				}
				if (ExchangePlayerCaptainTwo == 1) {
					who [3].SetActive (true);
				} else {
					who [3].SetActive (false);
				}
				// Range mapping for PlayerPosition: 1 shows badge 5, 2 to 4 badge 6, 5 to 7 badge
				// 7, and 8 or more badge 8. For example, 6 shows badge 7.
				if (PlayerPrefs.GetInt ("PlayerPosition") == 1) {
					player7 [5].SetActive (true);
					player7 [6].SetActive (false);
					player7 [7].SetActive (false);
					player7 [8].SetActive (false);
				}  

				if (PlayerPrefs.GetInt ("PlayerPosition") > 1 && PlayerPrefs.GetInt ("PlayerPosition") < 5) {
					player7 [5].SetActive (false);
					player7 [6].SetActive (true);
					player7 [7].SetActive (false);
					player7 [8].SetActive (false);
				} 

				if (PlayerPrefs.GetInt ("PlayerPosition") > 4 && PlayerPrefs.GetInt ("PlayerPosition") < 8) {
					player7 [5].SetActive (false);
					player7 [6].SetActive (false);
					player7 [7].SetActive (true);
					player7 [8].SetActive (false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 7) {
					player7 [5].SetActive (false);
					player7 [6].SetActive (false);
					player7 [7].SetActive (false);
					player7 [8].SetActive (true);
				}
                // The marker colour follows the position code: 6, for example, gives green (0.125,
                // 0.9, 0.125).
                if (PlayerPositionTwo == 1) {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1);
                }

                if (PlayerPositionTwo == 4) {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1);
                }

                if (PlayerPositionTwo == 6) {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1);
                }

                if (PlayerPositionTwo == 8) {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1);
                }

                who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
                // Clearing the key ends the swap, so the next tap selects a row again.
                PlayerPrefs.SetInt ("ExchacngePlayerOne",0);
			} else {
				playSfx (TapError);
			}

		} else {

			playSfx (tapSfx);
			playerId = int.Parse (player7 [11].GetComponent<Text> ().text);
			PlayerPrefs.SetInt ("PlayerActiveId", playerId);
			StartCoroutine (PlayerInformation ());

			// The exact grey tint gives cantrain 0, and any other tint gives 1.
			if (player7 [10].GetComponent<RawImage> ().color == new Color (0.5f, 0.5f, 0.5f, 1f)) {
				cantrain = 0;
				playernumber = 7;
			} else {
				playernumber = 7;
				cantrain = 1;
			}
			ActiveTrainPlayer = int.Parse (player7 [11].GetComponent<Text> ().text);
			// Only player7's marker stays on. The other 29 rows are hidden in the order the
			// statements list them.
			player1 [12].SetActive (false);
			player7 [12].SetActive (true);
			player3 [12].SetActive (false);
			player4 [12].SetActive (false);
			player5 [12].SetActive (false);
			player6 [12].SetActive (false);
			player2 [12].SetActive (false);
			player8 [12].SetActive (false);
			player9 [12].SetActive (false);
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
	/// Follows the same two paths over the player8 row and sets playernumber 8.
	/// </summary>
	public void Player8()
	{
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") != 0) {
			
			// The swap needs a different id from the first player and badges 0, 2 and 3 all
			// inactive. Otherwise TapError plays and the pending key stays set.
			if (player8 [11].GetComponent<Text> ().text!=PlayerPrefs.GetString("ExchacngePlayerIdOne")&&player8 [0].activeSelf!=true && player8 [2].activeSelf!=true && player8 [3].activeSelf!=true) {
				playSfx (TapExchange);

				ExchacngePlayerNameTwo = player8 [9].GetComponent<Text> ().text;
				// As in the other handlers, the texture name is parsed as this avatar's PlayerImg
				// index.
				ExchacngeAvatarTwo = int.Parse (player8 [10].GetComponent<RawImage> ().texture.name);
				ExchacngePlayerNumberTwo = player8 [13].GetComponent<Text> ().text;
				ExchangePlayerIdTwo = player8 [11].GetComponent<Text> ().text;
				ExchangePlayerYellowTwo = player8 [1].activeSelf;
				if (player8 [4].activeSelf == true) {
					ExchangePlayerCaptainTwo = 1;
				} else {
					ExchangePlayerCaptainTwo = 0;
				}
				if (player8 [5].activeSelf == true) {
					PlayerPositionTwo = 1;
				}
				if (player8 [6].activeSelf == true) {
					PlayerPositionTwo = 4;
				}
				if (player8 [7].activeSelf == true) {
					PlayerPositionTwo = 6;
				}
				if (player8 [8].activeSelf == true) {
					PlayerPositionTwo = 8;
				}
				// Target slot selection. For example, a slot value of 11 with badge 5 active
				// stores 1 under player11position.
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 1) {
					who = PInformation1;
					PlayerPrefs.SetInt ("player1position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 2) {
					who = PInformation2;
					PlayerPrefs.SetInt ("player2position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 3) {
					who = PInformation3;
					PlayerPrefs.SetInt ("player3position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 4) {
					who = PInformation4;
					PlayerPrefs.SetInt ("player4position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 5) {
					who = PInformation5;
					PlayerPrefs.SetInt ("player5position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 6) {
					who = PInformation6;
					PlayerPrefs.SetInt ("player6position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 7) {
					who = PInformation7;
					PlayerPrefs.SetInt ("player7position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 8) {
					who = PInformation8;
					PlayerPrefs.SetInt ("player8position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 9) {
					who = PInformation9;
					PlayerPrefs.SetInt ("player9position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 10) {
					who = PInformation10;
					PlayerPrefs.SetInt ("player10position", PlayerPositionTwo
						);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 11) {
					who = PInformation11;
					PlayerPrefs.SetInt ("player11position", PlayerPositionTwo
						);
				}
				player8 [9].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNameOne");
				who [1].GetComponent<TextMesh> ().text = ExchacngePlayerNameTwo;
				player8 [10].GetComponent<RawImage> ().texture = PlayerImg [PlayerPrefs.GetInt ("ExchacngePlayerAvatarOne")];
				who [0].GetComponent<MeshRenderer> ().material.mainTexture = PlayerImg [ExchacngeAvatarTwo];
				player8 [13].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerNumberOne");
				who [2].GetComponent<TextMesh> ().text = ExchacngePlayerNumberTwo;
				player8[11].GetComponent<Text> ().text = PlayerPrefs.GetString ("ExchacngePlayerIdOne");
				who [4].GetComponent<TextMesh> ().text = ExchangePlayerIdTwo;
				// The order matters here too: the row's yellow badge takes who[6] before who[6]
				// takes the buffered yellow flag.
				if (who [6].activeSelf == true) {
					player8 [1].SetActive (true);
				} else {
					player8 [1].SetActive (false);
				}
				if (ExchangePlayerYellowTwo == true) {
					who [6].SetActive (true);
				} else {
					who [6].SetActive (false);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerCaptainOne") == 1) {
					player8 [4].SetActive (true);
				} else {
					player8 [4].SetActive (false);
				}
				if (ExchangePlayerCaptainTwo == 1) {
					who [3].SetActive (true);
				} else {
					who [3].SetActive (false);
				}
				// The row's position badge comes from PlayerPrefs PlayerPosition rather than from
				// the swapped slot, so its range buckets 1, 2–4, 5–7 and 8 or more decide which of
				// badges 5 to 8 is shown.
				if (PlayerPrefs.GetInt ("PlayerPosition") == 1) {
					player8 [5].SetActive (true);
					player8 [6].SetActive (false);
					player8 [7].SetActive (false);
					player8 [8].SetActive (false);
				}  

				if (PlayerPrefs.GetInt ("PlayerPosition") > 1 && PlayerPrefs.GetInt ("PlayerPosition") < 5) {
					player8 [5].SetActive (false);
					player8 [6].SetActive (true);
					player8 [7].SetActive (false);
					player8 [8].SetActive (false);
				} 

				if (PlayerPrefs.GetInt ("PlayerPosition") > 4 && PlayerPrefs.GetInt ("PlayerPosition") < 8) {
					player8 [5].SetActive (false);
					player8 [6].SetActive (false);
					player8 [7].SetActive (true);
					player8 [8].SetActive (false);
				}
				if (PlayerPrefs.GetInt ("PlayerPosition") > 7) {
					player8 [5].SetActive (false);
					player8 [6].SetActive (false);
					player8 [7].SetActive (false);
					player8 [8].SetActive (true);
				}
                // Codes 1, 4, 6 and 8 tint the slot marker blue, orange, green and red. Any other
                // code leaves the tint unchanged.
                if (PlayerPositionTwo == 1) {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f, 1);
                }

                if (PlayerPositionTwo == 4) {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f, 1);
                }

                if (PlayerPositionTwo == 6) {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f, 1);
                }

                if (PlayerPositionTwo == 8) {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f, 1);
                }

                who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
                // The pending key goes back to 0 only after a successful swap.
                PlayerPrefs.SetInt ("ExchacngePlayerOne",0);
			} else {
				playSfx (TapError);
			}

		} else {

			playSfx (tapSfx);
			playerId = int.Parse (player8 [11].GetComponent<Text> ().text);
			PlayerPrefs.SetInt ("PlayerActiveId", playerId);
			StartCoroutine (PlayerInformation ());

			// The grey tint gives cantrain 0, and any other tint gives 1. playernumber is 8 either
			// way.
			if (player8 [10].GetComponent<RawImage> ().color == new Color (0.5f, 0.5f, 0.5f, 1f)) {
				cantrain = 0;
				playernumber = 8;
			} else {
				playernumber = 8;
				cantrain = 1;
			}
			ActiveTrainPlayer = int.Parse (player8 [11].GetComponent<Text> ().text);
			// Marks player8 as the only selected row among player1 to player30.
			player1 [12].SetActive (false);
			player8 [12].SetActive (true);
			player3 [12].SetActive (false);
			player4 [12].SetActive (false);
			player5 [12].SetActive (false);
			player6 [12].SetActive (false);
			player7 [12].SetActive (false);
			player2 [12].SetActive (false);
			player9 [12].SetActive (false);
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
}
