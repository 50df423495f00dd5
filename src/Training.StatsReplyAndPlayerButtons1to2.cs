/*
 * Handles the stats reply for the selected player and taps on the first two squad cards, as part
 * of the Training component. PlayerInformationReturn waits for a web request and reads the first
 * ';'-separated record. From it, it draws ten stat bars and derives a training price. Player1 and
 * Player2 share one flow. When the "ExchacngePlayerOne" preference holds a slot number, a tap
 * swaps the card's name, avatar, number, id, yellow mark and captain mark with that slot, whose
 * details come from preferences, and then clears the preference. Otherwise the tap selects the
 * card for training and starts PlayerInformation. The methods share state through fields such as
 * who, cantrain, playernumber and playertrainprice, and through PlayerPrefs keys.
 */
using UnityEngine;
using System.Collections;
using System.Text;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

public partial class Training : MonoBehaviour {
	
	/// <summary>
	/// Runs after the request for the selected player's stats has finished. The reply is split on
	/// ';' and only the first record is read. Nothing is shown if the loading panel was closed
	/// before the reply arrived. A failed request only hides the loading panel, and the player
	/// cannot be trained at the price left from the last one.
	/// </summary>
	IEnumerator PlayerInformationReturn(WWW w)
	{
		// Suspends the coroutine until the download has finished, so w.text and w.error are only
		// read once the request is complete.
		yield return w;
		string wString = w.text;
		// The reply is split before the error check, so items is replaced even when the request
		// failed. Every lookup below reads items[0] only.
		items = wString.Split(';');
		if (w.error != null) {
			PlayerInformationLoading.SetActive(false);
			cantrain = 0;
		} else if (PlayerInformationLoading.activeSelf == true) {
			PlayerInformationBox.SetActive(true);
			PlayerInformationLoading.SetActive(false);
			// Market and Tarkib are tested separately, not as else-if. With both preferences at 1,
			// both sets of labels are filled. With neither, only the bars and the price change.
			if (PlayerPrefs.GetInt("Market")==1) {
				price.GetComponent<TextMesh>().text = GetDataValue(items[0], "price : ");
				age.GetComponent<TextMesh>().text = GetDataValue(items[0], "age : ");
				power.GetComponent<TextMesh>().text = GetDataValue(items[0], "power : ");
				DastmozdePlayer.GetComponent<TextMesh>().text = GetDataValue(items[0], "cost : ");
			} if (PlayerPrefs.GetInt("Tarkib")==1) {
				// The Tarkib view reads the same cost, age and power fields into its own labels
				// and shows PowerAge.
				CostTarkib.GetComponent<TextMesh>().text = GetDataValue(items[0], "cost : ");
				ageone.GetComponent<TextMesh>().text = GetDataValue(items[0], "age : ");
				powerone.GetComponent<TextMesh>().text = GetDataValue(items[0], "power : ");				
				PowerAge.SetActive(true);
			}
			// Each bar maps a stat through e = 100 - stat: x position = 0.07 - 0.004e and x scale
			// = 0.83 - 0.0083e, with y and z kept. Stat 100 gives position 0.07 and scale 0.83,
			// stat 50 gives -0.13 and 0.415, and stat 0 gives -0.33 and 0. Nothing is clamped, so
			// 120 gives scale 0.996 and -10 gives a negative scale. If a field is not an integer,
			// int.Parse throws and the coroutine ends with only the earlier bars drawn.
			float Information1e = 100 - ( int.Parse(GetDataValue(items[0], "Information1 : ")));
			float Information1PositionX = Information1e * 0.004f ;
			float Information1ScaleX = Information1e * 0.0083f;
			Information1.transform.localPosition = new Vector3(0.07f - Information1PositionX, 0, 0);
			Information1.transform.localScale = new Vector3(0.83f - Information1ScaleX, Information1.transform.localScale.y, Information1.transform.localScale.z);
			
			// Same mapping as the first bar, applied to the second stat.
			float Information2e = 100 - ( int.Parse(GetDataValue(items[0], "Information2 : ")));
			float Information2PositionX = Information2e * 0.004f ;
			float Information2ScaleX = Information2e * 0.0083f;

			Information2.transform.localPosition = new Vector3(0.07f - Information2PositionX, 0, 0);
			Information2.transform.localScale = new Vector3(0.83f - Information2ScaleX, Information2.transform.localScale.y, Information2.transform.localScale.z);
			
			float Information3e = 100 - ( int.Parse(GetDataValue(items[0], "Information3 : ")));
			float Information3PositionX = Information3e * 0.004f ;
			float Information3ScaleX = Information3e * 0.0083f;
			Information3.transform.localPosition = new Vector3(0.07f - Information3PositionX, 0, 0);
			Information3.transform.localScale = new Vector3(0.83f - Information3ScaleX, Information3.transform.localScale.y, Information3.transform.localScale.z);
			
			// Bars 4 to 9 repeat the same formula, each on its own stat field.
			float Information4e = 100 - ( int.Parse(GetDataValue(items[0], "Information4 : ")));
			float Information4PositionX = Information4e * 0.004f ;
			float Information4ScaleX = Information4e * 0.0083f;
			Information4.transform.localPosition = new Vector3(0.07f - Information4PositionX, 0, 0);
			Information4.transform.localScale = new Vector3(0.83f - Information4ScaleX, Information4.transform.localScale.y, Information4.transform.localScale.z);
			
			float Information5e = 100 - ( int.Parse(GetDataValue(items[0], "Information5 : ")));
			float Information5PositionX = Information5e * 0.004f ;
			float Information5ScaleX = Information5e * 0.0083f;
			Information5.transform.localPosition = new Vector3(0.07f - Information5PositionX, 0, 0);
			Information5.transform.localScale = new Vector3(0.83f - Information5ScaleX, Information5.transform.localScale.y, Information5.transform.localScale.z);
			
			float Information6e = 100 - ( int.Parse(GetDataValue(items[0], "Information6 : ")));
			float Information6PositionX = Information6e * 0.004f ;
			float Information6ScaleX = Information6e * 0.0083f;
			Information6.transform.localPosition = new Vector3(0.07f - Information6PositionX, 0, 0);
			Information6.transform.localScale = new Vector3(0.83f - Information6ScaleX, Information6.transform.localScale.y, Information6.transform.localScale.z);
			
			float Information7e = 100 - ( int.Parse(GetDataValue(items[0], "Information7 : ")));
			float Information7PositionX = Information7e * 0.004f ;
			float Information7ScaleX = Information7e * 0.0083f;
			Information7.transform.localPosition = new Vector3(0.07f - Information7PositionX, 0, 0);
			Information7.transform.localScale = new Vector3(0.83f - Information7ScaleX, Information7.transform.localScale.y, Information7.transform.localScale.z);

			float Information8e = 100 - ( int.Parse(GetDataValue(items[0], "Information8 : ")));
			float Information8PositionX = Information8e * 0.004f ;
			float Information8ScaleX = Information8e * 0.0083f;
			Information8.transform.localPosition = new Vector3(0.07f - Information8PositionX, 0, 0);
			Information8.transform.localScale = new Vector3(0.83f - Information8ScaleX, Information8.transform.localScale.y, Information8.transform.localScale.z);
			
			float Information9e = 100 - ( int.Parse(GetDataValue(items[0], "Information9 : ")));
			float Information9PositionX = Information9e * 0.004f ;
			float Information9ScaleX = Information9e * 0.0083f;
			Information9.transform.localPosition = new Vector3(0.07f - Information9PositionX, 0, 0);
			Information9.transform.localScale = new Vector3(0.83f - Information9ScaleX, Information9.transform.localScale.y, Information9.transform.localScale.z);

			float Information10e = 100 - ( int.Parse(GetDataValue(items[0], "Information10 : ")));
			// Only bar 10 is clamped. A stat of 0 gives e = 100, which is reset to 99, so the bar
			// keeps scale 0.0083 and position -0.326 instead of vanishing. Bars 1 to 9 can reach
			// scale 0.
			if (Information10e == 100) {
				Information10e = 99;
			}
			float Information10PositionX = Information10e * 0.004f ;
			float Information10ScaleX = Information10e * 0.0083f;
			Information10.transform.localPosition = new Vector3(0.07f - Information10PositionX, 0, 0);
			Information10.transform.localScale = new Vector3(0.83f - Information10ScaleX, Information10.transform.localScale.y, Information10.transform.localScale.z);
			
			// The price base is the sum of all ten stats, parsed again from the record. With each
			// stat between 0 and 100, the sum lies between 0 and 1000.
			playertrainprice = int.Parse (GetDataValue (items[0], "Information1 : ")) + int.Parse (GetDataValue (items[0], "Information2 : ")) + int.Parse (GetDataValue (items[0], "Information3 : ")) + int.Parse (GetDataValue (items[0], "Information4 : ")) + int.Parse (GetDataValue (items[0], "Information5 : ")) + int.Parse (GetDataValue (items[0], "Information6 : ")) + int.Parse (GetDataValue (items[0], "Information7 : ")) + int.Parse (GetDataValue (items[0], "Information8 : ")) + int.Parse (GetDataValue (items[0], "Information9 : ")) + int.Parse (GetDataValue (items[0], "Information10 : "));
			// Tiers multiply the sum: up to 300 by 1.5, 301 to 600 by 2, 601 to 900 by 2.5, and
			// 901 to 1000 by 3. Above 1000 the sum is kept unchanged. For example, 250 becomes
			// 375, 301 becomes 602, 700 becomes 1750 and 950 becomes 2850. Mathf.RoundToInt sends
			// halves to the even integer, so 101 gives 151.5 and then 152, while 103 gives 154.5
			// and then 154.
			if (playertrainprice <= 300) {
				playertrainprice=Mathf.RoundToInt(playertrainprice * 1.5f);
			} else if(playertrainprice <= 600) {
				// The product of two integers is already whole, so RoundToInt here only turns the
				// float back into an int.
				playertrainprice=Mathf.RoundToInt(playertrainprice * 2);
			} else if(playertrainprice <= 900) {
				playertrainprice=Mathf.RoundToInt(playertrainprice * 2.5f);
			} else if(playertrainprice <= 1000) {
				playertrainprice=Mathf.RoundToInt(playertrainprice * 3);
			}
			
			// The displayed price and playertrainprice both change only on a successful reply
			// while the loading panel is open.
			Prices.GetComponent<TextMesh> ().text = playertrainprice.ToString ();
		}
	}
	
	
	/// <summary>
	/// Handles a tap on the first squad card. A non-zero "ExchacngePlayerOne" preference means a
	/// swap is waiting for a second pick. Zero means the tap selects this card for training.
	/// </summary>
	public void Player1 () {
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") != 0) {
			// The swap is refused with TapError when this card already holds the stored player id,
			// or when child object 0, 2 or 3 is active.
			if (player1[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne") && player1[0].activeSelf == false && player1[2].activeSelf == false && player1[3].activeSelf == false) {

				playSfx (TapExchange);
				
				// This card's details are captured into the ...Two fields before the card is
				// overwritten below. The avatar index is the texture's name parsed as an integer,
				// so a texture whose name is not a number makes int.Parse throw.
				ExchacngePlayerNameTwo = player1[9].GetComponent<Text> ().text;
				ExchacngeAvatarTwo = int.Parse(player1[10].GetComponent<RawImage> ().texture.name);
				ExchacngePlayerNumberTwo = player1[13].GetComponent<Text> ().text;
				ExchangePlayerIdTwo = player1[11].GetComponent<Text> ().text;
				ExchangePlayerYellowTwo = player1[1].activeSelf;
				
				if (player1[4].activeSelf) {
					ExchangePlayerCaptainTwo = 1;
				} else {
					ExchangePlayerCaptainTwo = 0;
				}
				
				// Objects 5 to 8 encode the position as 1, 4, 6 or 8. If none is active,
				// PlayerPositionTwo keeps its value from an earlier call. If several are active,
				// the last one checked wins.
				if (player1[5].activeSelf) {
					PlayerPositionTwo = 1;
				}
				if (player1[6].activeSelf) {
					PlayerPositionTwo = 4;
				}
				if (player1[7].activeSelf) {
					PlayerPositionTwo = 6;
				}
				if (player1[8].activeSelf) {
					PlayerPositionTwo = 8;
				}
				
				// The preference names the waiting slot from 1 to 11. who is pointed at that
				// PInformation set, and the slot's saved position becomes this card's. Any other
				// value leaves who unchanged and saves no position.
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 1) {
					who = PInformation1;
					PlayerPrefs.SetInt("player1position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 2) {
					who = PInformation2;
					PlayerPrefs.SetInt("player2position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 3) {
					who = PInformation3;
					PlayerPrefs.SetInt("player3position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 4) {
					who = PInformation4;
					PlayerPrefs.SetInt("player4position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 5) {
					who = PInformation5;
					PlayerPrefs.SetInt("player5position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 6) {
					who = PInformation6;
					PlayerPrefs.SetInt("player6position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 7) {
					who = PInformation7;
					PlayerPrefs.SetInt("player7position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 8) {
					who = PInformation8;
					PlayerPrefs.SetInt("player8position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 9) {
					who = PInformation9;
					PlayerPrefs.SetInt("player9position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 10) {
					who = PInformation10;
					PlayerPrefs.SetInt("player10position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 11) {
					who = PInformation11;
					PlayerPrefs.SetInt("player11position",PlayerPositionTwo);
				}
				
				// Each pair writes the preference-stored details onto this card and the captured
				// details onto the slot, which swaps the two players.
				player1[9].GetComponent<Text> ().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
				who[1].GetComponent<TextMesh> ().text = ExchacngePlayerNameTwo;
				
				player1[10].GetComponent<RawImage> ().texture = PlayerImg [PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				who[0].GetComponent<MeshRenderer> ().material.mainTexture = PlayerImg [ExchacngeAvatarTwo];
				
				player1[13].GetComponent<Text> ().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh> ().text = ExchacngePlayerNumberTwo;
				
				player1[11].GetComponent<Text> ().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh> ().text = ExchangePlayerIdTwo;
				
				// This card's yellow mark copies who[6] before who[6] is overwritten from the
				// captured flag. Reversing the two blocks would lose the slot's old state.
				if (who[6].activeSelf) {
					player1[1].SetActive(true);
				} else {
					player1[1].SetActive(false);
				}
				if (ExchangePlayerYellowTwo) {
					who[6].SetActive(true);
				} else {
					who[6].SetActive(false);
				}
				// The card's captain mark comes from the stored preference, and the slot's mark
				// comes from the value captured above.
				if (PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1) {
					player1[4].SetActive(true);
				} else {
					player1[4].SetActive(false);
				}
				if (ExchangePlayerCaptainTwo == 1) {
					who[3].SetActive(true);
				} else {
					who[3].SetActive(false);
				}
				
				// The card's position markers are rebuilt from "PlayerPosition": 1 shows object 5,
				// 2 to 4 shows object 6, 5 to 7 shows object 7, and above 7 shows object 8. Zero
				// or a negative value leaves all four untouched. The codes 1, 4, 6 and 8 each fall
				// in exactly one of these ranges.
				if (PlayerPrefs.GetInt("PlayerPosition") == 1) {
					player1[5].SetActive(true);
					player1[6].SetActive(false);
					player1[7].SetActive(false);
					player1[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition") < 5) {
					player1[5].SetActive(false);
					player1[6].SetActive(true);
					player1[7].SetActive(false);
					player1[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition") < 8) {
					player1[5].SetActive(false);
					player1[6].SetActive(false);
					player1[7].SetActive(true);
					player1[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt("PlayerPosition") > 7) {
					player1[5].SetActive(false);
					player1[6].SetActive(false);
					player1[7].SetActive(false);
					player1[8].SetActive(true);
				}
				
				// The slot's marker who[5] is tinted by position: 1 blue, 4 orange, 6 green and 8
				// red. Any other value keeps its current colour.
				if (PlayerPositionTwo == 1) {
					who[5].GetComponent<MeshRenderer> ().material.color = new Color (0.125f, 0.5f, 0.9f, 1f);
				}
				if (PlayerPositionTwo == 4) {
					who[5].GetComponent<MeshRenderer> ().material.color = new Color (0.9f, 0.5f, 0.125f, 1f);
				}
				if (PlayerPositionTwo == 6) {
					who[5].GetComponent<MeshRenderer> ().material.color = new Color (0.125f, 0.9f, 0.125f, 1f);
				}
				if (PlayerPositionTwo == 8) {
					who[5].GetComponent<MeshRenderer> ().material.color = new Color (0.9f, 0.125f, 0.125f, 1f);
				}

				// The slot's avatar tint is set to near-white, and the preference is cleared so
				// the next tap on a card selects instead of swapping.
				who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f,0.99f,0.99f,0.99f);
				PlayerPrefs.SetInt ("ExchacngePlayerOne",0);
			} else {
				// The preference is not cleared here, so the swap stays pending and another card
				// can still be tapped.
				playSfx(TapError);
			}
		} else {
			playSfx(tapSfx);
			// The id label must hold an integer, otherwise int.Parse throws before anything else
			// changes.
			playerId = int.Parse(player1[11].GetComponent<Text>().text);
			PlayerPrefs.SetInt("PlayerActiveId",playerId);
			StartCoroutine(PlayerInformation());

			// A grey avatar tint of (0.5, 0.5, 0.5, 1) marks a card that cannot be trained, and
			// any other tint allows training. playernumber records card 1 either way.
			if (player1[10].GetComponent<RawImage> ().color == new Color (0.5f, 0.5f, 0.5f, 1f)) {
				cantrain = 0;
				playernumber = 1;
			} else {
				playernumber = 1;
				cantrain = 1;
			}
			// Object 12 is the selection mark. It is shown on this card and hidden on cards 2 to
			// 30, so exactly one of the thirty is marked.
			ActiveTrainPlayer = int.Parse(player1[11].GetComponent<Text>().text);
			player1[12].SetActive(true);
			player2[12].SetActive(false);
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
			player30[12].SetActive(false);
		}
	}
	
	/// <summary>
	/// Same flow as Player1 for the second card. Only the array read, the mark shown and
	/// playernumber 2 differ.
	/// </summary>
	public void Player2 () {
		if (PlayerPrefs.GetInt ("ExchacngePlayerOne") != 0) {
			// Refused, as for card 1, when this card already holds the stored id or when object 0,
			// 2 or 3 is active.
			if (player2[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne") && player2[0].activeSelf == false && player2[2].activeSelf == false && player2[3].activeSelf == false) {
				
				playSfx (TapExchange);
				
				ExchacngePlayerNameTwo = player2[9].GetComponent<Text> ().text;
				// A non-numeric texture name throws here too, before any swap has happened.
				ExchacngeAvatarTwo = int.Parse(player2[10].GetComponent<RawImage> ().texture.name);
				ExchacngePlayerNumberTwo = player2[13].GetComponent<Text> ().text;
				ExchangePlayerIdTwo = player2[11].GetComponent<Text> ().text;
				ExchangePlayerYellowTwo = player2[1].activeSelf;
				
				if (player2[4].activeSelf) {
					ExchangePlayerCaptainTwo = 1;
				} else {
					ExchangePlayerCaptainTwo = 0;
				}
				
				if (player2[5].activeSelf) {
					// Position codes and the keep-last-value rule are the same as for card 1.
					PlayerPositionTwo = 1;
				}
				if (player2[6].activeSelf) {
					PlayerPositionTwo = 4;
				}
				if (player2[7].activeSelf) {
					PlayerPositionTwo = 6;
				}
				if (player2[8].activeSelf) {
					PlayerPositionTwo = 8;
				}
				
				// Slot lookup and the saved position work as in Player1. A value outside 1 to 11
				// keeps the previous who.
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 1) {
					who = PInformation1;
					PlayerPrefs.SetInt("player1position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 2) {
					who = PInformation2;
					PlayerPrefs.SetInt("player2position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 3) {
					who = PInformation3;
					PlayerPrefs.SetInt("player3position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 4) {
					who = PInformation4;
					PlayerPrefs.SetInt("player4position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 5) {
					who = PInformation5;
					PlayerPrefs.SetInt("player5position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 6) {
					who = PInformation6;
					PlayerPrefs.SetInt("player6position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 7) {
					who = PInformation7;
					PlayerPrefs.SetInt("player7position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 8) {
					who = PInformation8;
					PlayerPrefs.SetInt("player8position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 9) {
					who = PInformation9;
					PlayerPrefs.SetInt("player9position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 10) {
					who = PInformation10;
					PlayerPrefs.SetInt("player10position",PlayerPositionTwo);
				}
				if (PlayerPrefs.GetInt ("ExchacngePlayerOne") == 11) {
					who = PInformation11;
					PlayerPrefs.SetInt("player11position",PlayerPositionTwo);
				}
				
				player2[9].GetComponent<Text> ().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
				who[1].GetComponent<TextMesh> ().text = ExchacngePlayerNameTwo;
				
				player2[10].GetComponent<RawImage> ().texture = PlayerImg [PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				who[0].GetComponent<MeshRenderer> ().material.mainTexture = PlayerImg [ExchacngeAvatarTwo];
				
				player2[13].GetComponent<Text> ().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh> ().text = ExchacngePlayerNumberTwo;
				
				player2[11].GetComponent<Text> ().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh> ().text = ExchangePlayerIdTwo;
				
				// The yellow state is read from who[6] before being replaced, for the same reason
				// as in Player1.
				if (who[6].activeSelf) {
					player2[1].SetActive(true);
				} else {
					player2[1].SetActive(false);
				}
				if (ExchangePlayerYellowTwo) {
					who[6].SetActive(true);
				} else {
					who[6].SetActive(false);
				}
				if (PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1) {
					player2[4].SetActive(true);
				} else {
					player2[4].SetActive(false);
				}
				if (ExchangePlayerCaptainTwo == 1) {
					who[3].SetActive(true);
				} else {
					who[3].SetActive(false);
				}
				
				// The same PlayerPosition ranges choose which of objects 5 to 8 is shown on card
				// 2.
				if (PlayerPrefs.GetInt("PlayerPosition") == 1) {
					player2[5].SetActive(true);
					player2[6].SetActive(false);
					player2[7].SetActive(false);
					player2[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition") < 5) {
					player2[5].SetActive(false);
					player2[6].SetActive(true);
					player2[7].SetActive(false);
					player2[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition") < 8) {
					player2[5].SetActive(false);
					player2[6].SetActive(false);
					player2[7].SetActive(true);
					player2[8].SetActive(false);
				}
				if (PlayerPrefs.GetInt("PlayerPosition") > 7) {
					player2[5].SetActive(false);
					player2[6].SetActive(false);
					player2[7].SetActive(false);
					player2[8].SetActive(true);
				}
				
				if (PlayerPositionTwo == 1) {
					who[5].GetComponent<MeshRenderer> ().material.color = new Color (0.125f, 0.5f, 0.9f, 1f);
				}
				if (PlayerPositionTwo == 4) {
					who[5].GetComponent<MeshRenderer> ().material.color = new Color (0.9f, 0.5f, 0.125f, 1f);
				}
				if (PlayerPositionTwo == 6) {
					who[5].GetComponent<MeshRenderer> ().material.color = new Color (0.125f, 0.9f, 0.125f, 1f);
				}
				if (PlayerPositionTwo == 8) {
					who[5].GetComponent<MeshRenderer> ().material.color = new Color (0.9f, 0.125f, 0.125f, 1f);
				}
				
				// Clearing the preference ends swap mode for every card.
				who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f,0.99f,0.99f,0.99f);
				PlayerPrefs.SetInt ("ExchacngePlayerOne",0);
			} else {
				playSfx(TapError);
			}
		} else {
			playSfx(tapSfx);
			playerId = int.Parse(player2[11].GetComponent<Text>().text);
			PlayerPrefs.SetInt("PlayerActiveId",playerId);
			StartCoroutine(PlayerInformation());
			
			// The same grey tint test sets cantrain, with playernumber 2 in both branches.
			if (player2[10].GetComponent<RawImage> ().color == new Color (0.5f, 0.5f, 0.5f, 1f)) {
				cantrain = 0;
				playernumber = 2;
			} else {
				playernumber = 2;
				cantrain = 1;
			}
			ActiveTrainPlayer = int.Parse(player2[11].GetComponent<Text>().text);
			player1[12].SetActive(false);
			// Only card 2's selection mark is shown. The other twenty-nine are hidden.
			player2[12].SetActive(true);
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
			player30[12].SetActive(false);
		}
	}
}
