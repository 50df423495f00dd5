/*
 * Handles taps on three roster buttons. Each button is backed by an array of child GameObjects,
 * and the tap runs in one of two modes chosen by the integer stored under "ExchacngePlayerOne".
 * When that value is non-zero, a swap is pending with one of PInformation1 to PInformation11. The
 * tap then trades name, avatar, number, id, the index-1 flag, the captain flag and the position
 * code between the tapped slot's UI and that array's TextMesh and MeshRenderer objects, and sets
 * the key back to 0. When the value is 0, the tap selects the slot: it stores its id under
 * "PlayerActiveId", starts PlayerInformation, sets cantrain and playernumber, and moves the
 * index-12 child's active state to this slot across all thirty roster arrays. Every slot array
 * uses the same child indices: 1 flag, 4 captain, 5 to 8 position markers, 9 name, 10 avatar, 11
 * id, 12 highlight, 13 number.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Training : MonoBehaviour {

	////////////////////// EVENTS ////////////////////
	public void Player12 ()
    {
        // Tap handler for the slot array player12. A non-zero "ExchacngePlayerOne" names which
        // PInformation array to swap with, and 0 means a plain selection.
        if(PlayerPrefs.GetInt("ExchacngePlayerOne") != 0)
        {
			
            // The swap goes ahead only when the slot's id text differs from the id saved under
            // "ExchacngePlayerIdOne", so a player is never swapped with itself, and when none of
            // children 0, 2 or 3 is active. Otherwise only the error sound plays, and the pending
            // swap stays set because the key is cleared only on success.
            if(player12[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne") && player12[0].activeSelf == false && player12[2].activeSelf == false && player12[3].activeSelf == false)
            {
                playSfx(TapExchange);
				
                // The slot's own values are captured into the shared ...Two fields first, because
                // further down the same UI components are overwritten with the other player's
                // saved values.
                ExchacngePlayerNameTwo = player12[9].GetComponent<Text>().text;
                // The avatar index is recovered from the texture's name. For the round trip to
                // land on the same texture, each texture's name must equal its index in PlayerImg,
                // for example the texture at PlayerImg[3] named "3". int.Parse throws a
                // FormatException on any other name, which stops the handler before any
                // PlayerPrefs key is written.
                ExchacngeAvatarTwo = int.Parse(player12[10].GetComponent<RawImage>().texture.name);
                ExchacngePlayerNumberTwo = player12[13].GetComponent<Text>().text;
                ExchangePlayerIdTwo = player12[11].GetComponent<Text>().text;
                ExchangePlayerYellowTwo = player12[1].activeSelf;

                // Captain state is encoded as 1 or 0 to match the integer under
                // "ExchacngePlayerCaptainOne", which is compared with 1 further down.
                if(player12[4].activeSelf)
                {
                    ExchangePlayerCaptainTwo = 1;
                }
                else
                {
                    ExchangePlayerCaptainTwo = 0;
                }

                
                // Markers 5 to 8 map to position codes 1, 4, 6 and 8. If several are active, the
                // last test wins. If none is, PlayerPositionTwo keeps whatever value it already
                // held, since it is a field and is not reset here.
                if(player12[5].activeSelf)
                {
                    PlayerPositionTwo = 1;
                }

                if(player12[6].activeSelf)
                {
                    PlayerPositionTwo = 4;
                }

                if(player12[7].activeSelf)
                {
                    PlayerPositionTwo = 6;
                }

                if(player12[8].activeSelf)
                {
                    PlayerPositionTwo = 8;
                }

				// The eleven tests compare against distinct values, so at most one matches. The
				// matching PInformation array becomes who, and the slot's position code is stored
				// under the matching "playerNposition" key. For example, a pending value of 3 with
				// marker 7 active stores 6 under "player3position". For a value outside 1 to 11,
				// who stays as last assigned and no position key is written.
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 1)
                {
                    who = PInformation1;
                    PlayerPrefs.SetInt("player1position", PlayerPositionTwo);
                }

				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 2)
                {
                    who = PInformation2;
                    PlayerPrefs.SetInt("player2position", PlayerPositionTwo);
                }
                
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 3)
                {
                    who = PInformation3;
                    PlayerPrefs.SetInt("player3position", PlayerPositionTwo);
                }
                
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 4)
                {
                    who = PInformation4;
                    PlayerPrefs.SetInt("player4position", PlayerPositionTwo);
                }
                
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 5)
                {
                    who = PInformation5;
                    PlayerPrefs.SetInt("player5position", PlayerPositionTwo);
                }
                
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 6)
                {
                    who = PInformation6;
                    PlayerPrefs.SetInt("player6position", PlayerPositionTwo);
                }
                
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 7)
                {
                    who = PInformation7;
                    PlayerPrefs.SetInt("player7position", PlayerPositionTwo);
                }
                
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 8)
                {
                    who = PInformation8;
                    PlayerPrefs.SetInt("player8position", PlayerPositionTwo);
                }
                
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 9)
                {
                    who = PInformation9;
                    PlayerPrefs.SetInt("player9position", PlayerPositionTwo);
                }
                
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 10)
                {
                    who = PInformation10;
                    PlayerPrefs.SetInt("player10position", PlayerPositionTwo);
                }
                
				if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 11)
                {
                    who = PInformation11;
                    PlayerPrefs.SetInt("player11position", PlayerPositionTwo);
                }				
				
				// Each pair of lines writes the other player's saved value from PlayerPrefs into
				// the slot and the captured slot value into who. who's children 1, 0, 2 and 4 take
				// name, avatar texture, number and id.
				player12[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
                who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;

                // The incoming avatar is indexed directly by the saved integer, so that value must
                // lie within PlayerImg's bounds.
                player12[10].GetComponent<RawImage>().texture = PlayerImg [PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
                who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg [ExchacngeAvatarTwo];

                player12[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
                who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo;

                player12[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
                who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;

                // who[6] is copied into the slot's child 1 before who[6] is overwritten from
                // ExchangePlayerYellowTwo. In the reverse order, the slot would get its own state
                // back.
                if(who[6].activeSelf)
                {
                    player12[1].SetActive(true);
                }
                else
                {
                    player12[1].SetActive(false);
                }

                if(ExchangePlayerYellowTwo == true)
                {
                    who[6].SetActive(true);
                }
                else
                {
                    who[6].SetActive(false);
                }

                // The slot's captain child follows the other player's saved flag, while who[3]
                // gets the captured flag, so the two captain markers trade places.
                if(PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1)
                {
                    player12[4].SetActive(true);
                }
                else
                {
                    player12[4].SetActive(false);
                }

                if (ExchangePlayerCaptainTwo == 1)
                {
                    who[3].SetActive(true);
                }
                else
                {
                    who[3].SetActive(false);
                }

				// The slot's markers are chosen from "PlayerPosition" by range: 1 shows marker 5,
				// 2 to 4 marker 6, 5 to 7 marker 7, and 8 or more marker 8. For example, a value
				// of 6 leaves only child 7 active. A value of 0 or below matches no range and
				// leaves the markers unchanged.
				if(PlayerPrefs.GetInt("PlayerPosition") == 1)
                {
                    player12[5].SetActive (true);
                    player12[6].SetActive (false);
                    player12[7].SetActive (false);
                    player12[8].SetActive (false);
                }
                
				if(PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition") < 5)
                {
                    player12[5].SetActive (false);
                    player12[6].SetActive (true);
                    player12[7].SetActive (false);
                    player12[8].SetActive (false);
                }
                
				if(PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition") < 8)
                {
                    player12[5].SetActive (false);
                    player12[6].SetActive (false);
                    player12[7].SetActive (true);
                    player12[8].SetActive (false);
                }

				if(PlayerPrefs.GetInt("PlayerPosition") > 7)
                {
                    player12[5].SetActive (false);
                    player12[6].SetActive (false);
                    player12[7].SetActive (false);
                    player12[8].SetActive (true);
                }
                
				// who[5] is tinted by the position code captured from the slot, one colour each
				// for 1, 4, 6 and 8. Any other code leaves the colour as it was.
				if(PlayerPositionTwo == 1)
                {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.5f,0.9f,1);
                }

				if(PlayerPositionTwo == 4)
                {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.5f,0.125f,1);
                }

				if(PlayerPositionTwo == 6)
                {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.9f,0.125f,1);
                }

				if(PlayerPositionTwo == 8)
                {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.125f,0.125f,1);
                }
				
				// who[0]'s material colour is set on every successful swap, whatever the position.
				who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f,0.99f,0.99f,0.99f);
				
				// Resetting the key ends exchange mode, so the next tap on any slot takes the
				// selection branch.
				PlayerPrefs.SetInt("ExchacngePlayerOne",0);
				
            }
            else
            {
                // A rejected tap changes no state.
                playSfx(TapError);
            }
        }
        else
        {
        // The id is stored under "PlayerActiveId" before StartCoroutine, which runs
        // PlayerInformation up to its first yield straight away, so any read of that key in that
        // part already sees this slot's id. int.Parse throws a FormatException if the id text is
        // not an integer.
        playSfx (tapSfx);
		
        playerId = int.Parse(player12[11].GetComponent<Text>().text);
        PlayerPrefs.SetInt("PlayerActiveId", playerId);
        StartCoroutine(PlayerInformation());

        // cantrain is 0 only when the avatar's tint equals Color(0.5, 0.5, 0.5, 1); any other tint
        // gives 1. playernumber is 12 in both cases.
        if(player12[10].GetComponent<RawImage>().color == new Color(0.5f,0.5f, 0.5f, 1))
        {
            cantrain = 0;
            playernumber = 12;
        }
        else
        {
            playernumber = 12;
            cantrain = 1;
        }

        // ActiveTrainPlayer receives the same id as playerId, parsed again from the same text.
        ActiveTrainPlayer = int.Parse(player12[11].GetComponent<Text>().text);

        // Child 12 is turned on for player12 and off for the other twenty-nine arrays from player1
        // to player30, so after this tap only this slot shows it. Adding a slot array means adding
        // a line here and in every sibling handler.
        player1[12].SetActive(false);
        player12[12].SetActive(true);
        player3[12].SetActive(false);
        player4[12].SetActive(false);
        player5[12].SetActive(false);
        player6[12].SetActive(false);
        player7[12].SetActive(false);
        player8[12].SetActive(false);
        player9[12].SetActive(false);
        player10[12].SetActive(false);
        player11[12].SetActive(false);
        player2[12].SetActive(false);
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
    /// Same two-mode handler as Player12, working on the slot array player13; the selection branch
    /// sets playernumber to 13.
    /// </summary>
    public void Player13 ()
    {
        if(PlayerPrefs.GetInt("ExchacngePlayerOne") != 0)
        {
            // The same gate applies to player13: its id must differ from the saved one, and
            // children 0, 2 and 3 must be inactive. A failed check only plays TapError and leaves
            // the pending swap in place.
            if(player13[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne") && player13[0].activeSelf == false && player13[2].activeSelf == false && player13[3].activeSelf == false)
            {
                playSfx(TapExchange);

                ExchacngePlayerNameTwo = player13[9].GetComponent<Text>().text;
                // Parsing the texture name as an int relies on player13's avatar being a PlayerImg
                // texture named by its index. A non-numeric name throws before any key is written.
                ExchacngeAvatarTwo = int.Parse(player13[10].GetComponent<RawImage>().texture.name);
                ExchacngePlayerNumberTwo = player13[13].GetComponent<Text>().text;
                ExchangePlayerIdTwo = player13[11].GetComponent<Text>().text;
                ExchangePlayerYellowTwo = player13[1].activeSelf;

                if(player13[4].activeSelf)
                {
                    ExchangePlayerCaptainTwo = 1;
                }
                else
                {
                    ExchangePlayerCaptainTwo = 0;
                }

                // If none of player13's markers 5 to 8 is active, the position code from an
                // earlier swap carries over into the key and the tint below.
                if(player13[5].activeSelf)
                {
                    PlayerPositionTwo = 1;
                }

                if(player13[6].activeSelf)
                {
                    PlayerPositionTwo = 4;
                }

                if(player13[7].activeSelf)
                {
                    PlayerPositionTwo = 6;
                }

                if(player13[8].activeSelf)
                {
                    PlayerPositionTwo = 8;
                }

                // A pending value of 11, with marker 5 active on player13, selects PInformation11
                // and stores 1 under "player11position".
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 1)
                {
                    who = PInformation1;
                    PlayerPrefs.SetInt("player1position", PlayerPositionTwo);
                }

                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 2)
                {
                    who = PInformation2;
                    PlayerPrefs.SetInt("player2position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 3)
                {
                    who = PInformation3;
                    PlayerPrefs.SetInt("player3position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 4)
                {
                    who = PInformation4;
                    PlayerPrefs.SetInt("player4position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 5)
                {
                    who = PInformation5;
                    PlayerPrefs.SetInt("player5position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 6)
                {
                    who = PInformation6;
                    PlayerPrefs.SetInt("player6position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 7)
                {
                    who = PInformation7;
                    PlayerPrefs.SetInt("player7position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 8)
                {
                    who = PInformation8;
                    PlayerPrefs.SetInt("player8position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 9)
                {
                    who = PInformation9;
                    PlayerPrefs.SetInt("player9position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 10)
                {
                    who = PInformation10;
                    PlayerPrefs.SetInt("player10position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 11)
                {
                    who = PInformation11;
                    PlayerPrefs.SetInt("player11position", PlayerPositionTwo);
                }
                
                // The captured values must already be held in the ...Two fields here, because
                // these lines replace player13's name, avatar, number and id with the saved ones.
                player13[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
                who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;

                player13[10].GetComponent<RawImage>().texture = PlayerImg [PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
                who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg [ExchacngeAvatarTwo];

                player13[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
                who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo;

                player13[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
                who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;

                // Reading who[6] before overwriting it is what makes the index-1 flag trade places
                // rather than copy one way.
                if(who[6].activeSelf)
                {
                    player13[1].SetActive(true);
                }
                else
                {
                    player13[1].SetActive(false);
                }

                if(ExchangePlayerYellowTwo == true)
                {
                    who[6].SetActive(true);
                }
                else
                {
                    who[6].SetActive(false);
                }

                if(PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1)
                {
                    player13[4].SetActive(true);
                }
                else
                {
                    player13[4].SetActive(false);
                }

                if (ExchangePlayerCaptainTwo == 1)
                {
                    who[3].SetActive(true);
                }
                else
                {
                    who[3].SetActive(false);
                }

                // For example, a "PlayerPosition" of 2 falls in 2 to 4 and leaves only player13's
                // child 6 active.
                if(PlayerPrefs.GetInt("PlayerPosition") == 1)
                {
                    player13[5].SetActive (true);
                    player13[6].SetActive (false);
                    player13[7].SetActive (false);
                    player13[8].SetActive (false);
                }
                
                if(PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition") < 5)
                {
                    player13[5].SetActive (false);
                    player13[6].SetActive (true);
                    player13[7].SetActive (false);
                    player13[8].SetActive (false);
                }
                
                if(PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition") < 8)
                {
                    player13[5].SetActive (false);
                    player13[6].SetActive (false);
                    player13[7].SetActive (true);
                    player13[8].SetActive (false);
                }

                if(PlayerPrefs.GetInt("PlayerPosition") > 7)
                {
                    player13[5].SetActive (false);
                    player13[6].SetActive (false);
                    player13[7].SetActive (false);
                    player13[8].SetActive (true);
                }

                if(PlayerPositionTwo == 1)
                {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.5f,0.9f,1);
                }

                if(PlayerPositionTwo == 4)
                {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.5f,0.125f,1);
                }

                if(PlayerPositionTwo == 6)
                {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.9f,0.125f,1);
                }

                if(PlayerPositionTwo == 8)
                {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.125f,0.125f,1);
                }
                
                who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f,0.99f,0.99f,0.99f);
                
                // Clearing the key only after every write means a failure part-way through, such
                // as a bad PlayerImg index, leaves exchange mode still pending.
                PlayerPrefs.SetInt("ExchacngePlayerOne",0);
                
            }
            else
            {
                playSfx(TapError);
            }
        }
        else
        {
        playSfx (tapSfx);
		
        // PlayerActiveId is set before PlayerInformation starts, so it sees player13's id.
        playerId = int.Parse(player13[11].GetComponent<Text>().text);
        PlayerPrefs.SetInt("PlayerActiveId", playerId);
        StartCoroutine(PlayerInformation());

        // The tint comparison decides cantrain alone; playernumber is set to 13 on both branches.
        if(player13[10].GetComponent<RawImage>().color == new Color(0.5f,0.5f, 0.5f, 1))
        {
            cantrain = 0;
            playernumber = 13;
        }
        else
        {
            playernumber = 13;
            cantrain = 1;
        }

        ActiveTrainPlayer = int.Parse(player13[11].GetComponent<Text>().text);

        // Only player13's child 12 is turned on; the lines for all other arrays, player12
        // included, turn theirs off.
        player1[12].SetActive(false);
        player13[12].SetActive(true);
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
        player2[12].SetActive(false);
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
    /// Same two-mode handler as Player12, working on the slot array player14; the selection branch
    /// sets playernumber to 14.
    /// </summary>
    public void Player14 ()
    {
        if(PlayerPrefs.GetInt("ExchacngePlayerOne") != 0)
        {
            // The swap is rejected, with TapError, when player14's id equals the id saved under
            // "ExchacngePlayerIdOne" or when any of its children 0, 2 or 3 is active.
            if(player14[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne") && player14[0].activeSelf == false && player14[2].activeSelf == false && player14[3].activeSelf == false)
            {
                playSfx(TapExchange);

                ExchacngePlayerNameTwo = player14[9].GetComponent<Text>().text;
                // The texture name must parse as an integer index into PlayerImg. For example, a
                // texture named "7" yields ExchacngeAvatarTwo 7, which is later applied to who[0]
                // as PlayerImg[7].
                ExchacngeAvatarTwo = int.Parse(player14[10].GetComponent<RawImage>().texture.name);
                ExchacngePlayerNumberTwo = player14[13].GetComponent<Text>().text;
                ExchangePlayerIdTwo = player14[11].GetComponent<Text>().text;
                ExchangePlayerYellowTwo = player14[1].activeSelf;

                if(player14[4].activeSelf)
                {
                    ExchangePlayerCaptainTwo = 1;
                }
                else
                {
                    ExchangePlayerCaptainTwo = 0;
                }

                // With player14's marker 8 active, PlayerPositionTwo becomes 8. With no marker
                // active, the previous value is reused.
                if(player14[5].activeSelf)
                {
                    PlayerPositionTwo = 1;
                }

                if(player14[6].activeSelf)
                {
                    PlayerPositionTwo = 4;
                }

                if(player14[7].activeSelf)
                {
                    PlayerPositionTwo = 6;
                }

                if(player14[8].activeSelf)
                {
                    PlayerPositionTwo = 8;
                }

                // For example, a pending value of 1 selects PInformation1 and writes the slot's
                // code under "player1position". Values outside 1 to 11 select nothing new.
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 1)
                {
                    who = PInformation1;
                    PlayerPrefs.SetInt("player1position", PlayerPositionTwo);
                }

                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 2)
                {
                    who = PInformation2;
                    PlayerPrefs.SetInt("player2position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 3)
                {
                    who = PInformation3;
                    PlayerPrefs.SetInt("player3position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 4)
                {
                    who = PInformation4;
                    PlayerPrefs.SetInt("player4position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 5)
                {
                    who = PInformation5;
                    PlayerPrefs.SetInt("player5position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 6)
                {
                    who = PInformation6;
                    PlayerPrefs.SetInt("player6position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 7)
                {
                    who = PInformation7;
                    PlayerPrefs.SetInt("player7position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 8)
                {
                    who = PInformation8;
                    PlayerPrefs.SetInt("player8position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 9)
                {
                    who = PInformation9;
                    PlayerPrefs.SetInt("player9position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 10)
                {
                    who = PInformation10;
                    PlayerPrefs.SetInt("player10position", PlayerPositionTwo);
                }
                
                if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 11)
                {
                    who = PInformation11;
                    PlayerPrefs.SetInt("player11position", PlayerPositionTwo);
                }
                
                // From here the slot shows the player saved in PlayerPrefs, and who shows the
                // values captured from player14.
                player14[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
                who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;

                player14[10].GetComponent<RawImage>().texture = PlayerImg [PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
                who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg [ExchacngeAvatarTwo];

                player14[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
                who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo;

                player14[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
                who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;

                // who[6] must be read before the next block sets it from the captured flag.
                if(who[6].activeSelf)
                {
                    player14[1].SetActive(true);
                }
                else
                {
                    player14[1].SetActive(false);
                }

                if(ExchangePlayerYellowTwo == true)
                {
                    who[6].SetActive(true);
                }
                else
                {
                    who[6].SetActive(false);
                }

                if(PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1)
                {
                    player14[4].SetActive(true);
                }
                else
                {
                    player14[4].SetActive(false);
                }

                if (ExchangePlayerCaptainTwo == 1)
                {
                    who[3].SetActive(true);
                }
                else
                {
                    who[3].SetActive(false);
                }

                // player14's markers come from the "PlayerPosition" key, not from a swapped value.
                // For example, 9 is above 7 and shows only marker 8.
                if(PlayerPrefs.GetInt("PlayerPosition") == 1)
                {
                    player14[5].SetActive (true);
                    player14[6].SetActive (false);
                    player14[7].SetActive (false);
                    player14[8].SetActive (false);
                }
                
                if(PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition") < 5)
                {
                    player14[5].SetActive (false);
                    player14[6].SetActive (true);
                    player14[7].SetActive (false);
                    player14[8].SetActive (false);
                }
                
                if(PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition") < 8)
                {
                    player14[5].SetActive (false);
                    player14[6].SetActive (false);
                    player14[7].SetActive (true);
                    player14[8].SetActive (false);
                }

                if(PlayerPrefs.GetInt("PlayerPosition") > 7)
                {
                    player14[5].SetActive (false);
                    player14[6].SetActive (false);
                    player14[7].SetActive (false);
                    player14[8].SetActive (true);
                }

                // For example, a captured code of 4 gives who[5] the tint (0.9, 0.5, 0.125).
                if(PlayerPositionTwo == 1)
                {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.5f,0.9f,1);
                }

                if(PlayerPositionTwo == 4)
                {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.5f,0.125f,1);
                }

                if(PlayerPositionTwo == 6)
                {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f,0.9f,0.125f,1);
                }

                if(PlayerPositionTwo == 8)
                {
                    who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f,0.125f,0.125f,1);
                }

                who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f,0.99f,0.99f,0.99f);
                
                // Once this key is 0, a later tap on player14 takes the selection branch below.
                PlayerPrefs.SetInt("ExchacngePlayerOne",0);
                
            }
            else
            {
                playSfx(TapError);
            }
        }
        else
        {
        playSfx (tapSfx);
		
        // The id text is parsed twice in this branch, here and for ActiveTrainPlayer; both parses
        // throw on non-numeric text.
        playerId = int.Parse(player14[11].GetComponent<Text>().text);
        PlayerPrefs.SetInt("PlayerActiveId", playerId);
        StartCoroutine(PlayerInformation());

        // An avatar tinted exactly Color(0.5, 0.5, 0.5, 1) sets cantrain to 0; any other tint sets
        // it to 1.
        if(player14[10].GetComponent<RawImage>().color == new Color(0.5f,0.5f, 0.5f, 1))
        {
            cantrain = 0;
            playernumber = 14;
        }
        else
        {
            playernumber = 14;
            cantrain = 1;
        }

        ActiveTrainPlayer = int.Parse(player14[11].GetComponent<Text>().text);

        // This list ends the handler: player14's child 12 is turned on and every other roster
        // array's child 12 is turned off.
        player1[12].SetActive(false);
        player14[12].SetActive(true);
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
        player2[12].SetActive(false);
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

	////////////////////// EVENTS ///////////////////
}
