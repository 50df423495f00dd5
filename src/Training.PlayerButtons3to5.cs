/*
 * Handles taps on roster rows 3, 4 and 5 of the training screen, with one public method per row
 * and all three sharing the same fields and PlayerPrefs keys. Each tap works in one of two modes,
 * chosen by the ExchacngePlayerOne pref. If the pref is nonzero, the tap finishes a pending swap:
 * the row's name, avatar, number, id, yellow flag, captain flag and position trade places with a
 * lineup slot whose details sit in the ...One prefs and in a PInformation array, and the pref is
 * then reset to zero. If the pref is zero, the tap selects the row for training and moves the
 * highlight to it.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Training : MonoBehaviour
{
    /// <summary>
    /// Elements of player3 are used by index: 9 name, 10 avatar, 11 id, 13 number, 1 yellow flag, 4
    /// captain, 5 to 8 position markers and 12 the selection highlight. Elements 0, 2 and 3 block a
    /// swap while any of them is active.
    /// </summary>
    public void Player3()
    {
        // A value of zero means no swap is pending. Any other value signals one, and a value from
        // 1 to 11 also picks which PInformation array receives row 3's details.
        if (PlayerPrefs.GetInt("ExchacngePlayerOne") != 0)
        {
            // The id texts are compared as strings, so a player cannot be swapped with itself. A
            // match only plays TapError and leaves the pending swap in place, because the pref is
            // not reset on that path.
            if (player3[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne"))
            {
                // If any of the three blocking elements is shown, the tap plays TapError and the
                // pending swap stays open for another row.
                if (!player3[0].activeSelf && !player3[2].activeSelf && !player3[3].activeSelf)
                {
                    playSfx(TapExchange);

                    // Row 3's current details are saved into fields before any widget is
                    // overwritten. The later steps replace row 3's name, avatar, number and id
                    // with the pending player's, so these values would otherwise be lost.
                    ExchacngePlayerNameTwo = player3[9].GetComponent<Text>().text;
                    // The avatar's texture name must be a decimal integer because it is later used
                    // as an index into PlayerImg. A texture named "7" yields 7, while a
                    // non-numeric name makes int.Parse throw before anything has been changed.
                    ExchacngeAvatarTwo = int.Parse(player3[10].GetComponent<RawImage>().texture.name);
                    ExchacngePlayerNumberTwo = player3[13].GetComponent<Text>().text;
                    ExchangePlayerIdTwo = player3[11].GetComponent<Text>().text;

                    ExchangePlayerYellowTwo = player3[1].activeSelf;
                    if (player3[4].activeSelf)
                    {
                        // The captain flag is kept as 1 or 0, the same form in which the
                        // ExchacngePlayerCaptainOne pref is tested further down.
                        ExchangePlayerCaptainTwo = 1;
                    }
                    else
                    {
                        ExchangePlayerCaptainTwo = 0;
                    }

                    // Markers 5, 6, 7 and 8 map to position codes 1, 4, 6 and 8. If several are
                    // active, the last check wins. If none is active, PlayerPositionTwo keeps
                    // whatever value an earlier call left in it.
                    if (player3[5].activeSelf) { PlayerPositionTwo = 1; }
                    if (player3[6].activeSelf) { PlayerPositionTwo = 4; }
                    if (player3[7].activeSelf) { PlayerPositionTwo = 6; }
                    if (player3[8].activeSelf) { PlayerPositionTwo = 8; }

                    // Values 1 to 11 pick the matching PInformation array as the swap target and
                    // store row 3's position code under that slot's playerNposition key. For
                    // example, a pending value of 7 with marker 7 active writes 6 to
                    // player7position. Any other nonzero value leaves who pointing at the array
                    // chosen by an earlier call and writes no key.
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 1)
                    {
                        who = PInformation1;
                        PlayerPrefs.SetInt("player1position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 2)
                    {
                        who = PInformation2;
                        PlayerPrefs.SetInt("player2position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 3)
                    {
                        who = PInformation3;
                        PlayerPrefs.SetInt("player3position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 4)
                    {
                        who = PInformation4;
                        PlayerPrefs.SetInt("player4position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 5)
                    {
                        who = PInformation5;
                        PlayerPrefs.SetInt("player5position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 6)
                    {
                        who = PInformation6;
                        PlayerPrefs.SetInt("player6position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 7)
                    {
                        who = PInformation7;
                        PlayerPrefs.SetInt("player7position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 8)
                    {
                        who = PInformation8;
                        PlayerPrefs.SetInt("player8position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 9)
                    {
                        who = PInformation9;
                        PlayerPrefs.SetInt("player9position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 10)
                    {
                        who = PInformation10;
                        PlayerPrefs.SetInt("player10position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 11)
                    {
                        who = PInformation11;
                        PlayerPrefs.SetInt("player11position", PlayerPositionTwo);
                    }

                    //NOMBRE
                    player3[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
                    // Each detail is swapped in two halves: row 3's UI Text takes the pending
                    // player's value from PlayerPrefs, and the slot's TextMesh takes row 3's saved
                    // value. In who, entries 1, 2 and 4 hold text, 0 is the avatar mesh, 3 the
                    // captain marker, 5 the position-coloured mesh and 6 the yellow flag.
                    who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;

                    //AVATAR
                    player3[10].GetComponent<RawImage>().texture = PlayerImg[PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
                    // Both the avatar pref and ExchacngeAvatarTwo are indexes into PlayerImg, so
                    // either one falling outside the array makes the assignment throw partway
                    // through the swap.
                    who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[ExchacngeAvatarTwo];

                    //NUMERO
                    player3[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
                    who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo;

                    //ID
                    player3[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
                    who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;

                    //AMARILLO
                    if (who[6].activeSelf) { player3[1].SetActive(true); } else { player3[1].SetActive(false); }
                    // The yellow state crosses over in an order that matters. The line above
                    // copies who[6]'s current state into row 3 before this line overwrites who[6]
                    // with row 3's saved state; swapping the two lines would give row 3 its own
                    // flag back. Unlike the other details, the slot's side is read from the scene
                    // rather than from a pref.
                    if (ExchangePlayerYellowTwo) { who[6].SetActive(true); } else { who[6].SetActive(false); }

                    //CAPITAN
                    if (PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1) { player3[4].SetActive(true); } else { player3[4].SetActive(false); }
                    // Row 3's captain marker is shown only when the pref equals exactly 1, so any
                    // other stored value clears it.
                    if (ExchangePlayerCaptainTwo == 1) { who[3].SetActive(true); } else { who[3].SetActive(false); }

                    //POSICION
                    if (PlayerPrefs.GetInt("PlayerPosition") == 1)
                    {
                        // Row 3's markers follow the PlayerPosition pref by range: 1 shows marker
                        // 5, 2 to 4 marker 6, 5 to 7 marker 7, and 8 or more marker 8. A stored 4
                        // therefore lights marker 6 and a stored 6 lights marker 7, with the other
                        // three turned off. Zero or a negative value matches no range and leaves
                        // the markers unchanged.
                        player3[5].SetActive(true);
                        player3[6].SetActive(false);
                        player3[7].SetActive(false);
                        player3[8].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition") < 5)
                    {
                        player3[5].SetActive(false);
                        player3[6].SetActive(true);
                        player3[7].SetActive(false);
                        player3[8].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition") < 8)
                    {
                        player3[5].SetActive(false);
                        player3[6].SetActive(false);
                        player3[7].SetActive(true);
                        player3[8].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("PlayerPosition") > 7)
                    {
                        player3[5].SetActive(false);
                        player3[6].SetActive(false);
                        player3[7].SetActive(false);
                        player3[8].SetActive(true);
                    }
                    //INFORMATION

                    if (PlayerPositionTwo == 1) { who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f); }
                    // Together with the line above, the slot's who[5] colour follows row 3's
                    // position code: 1 gives a blue tone, 4 orange, 6 green and 8 red. Any other
                    // code leaves the colour as it was.
                    if (PlayerPositionTwo == 4) { who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f); }
                    if (PlayerPositionTwo == 6) { who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f); }
                    if (PlayerPositionTwo == 8) { who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f); }

                    // The avatar material is reset to a near-white, near-opaque colour, replacing
                    // any tint it had so the swapped-in texture shows in its own colours.
                    who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
                    // Resetting the pref ends the swap, so the next tap on any row takes the
                    // selection branch. This line is reached only after a completed swap, never
                    // after a TapError.
                    PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
                }
                else
                {
                    playSfx(TapError);
                }
            }
            else
            {
                playSfx(TapError);
            }
        }
        else
        {
            playSfx(tapSfx);

            // The id text must parse as an integer, or this throws before any state changes. The
            // same text is parsed again for ActiveTrainPlayer below, so both fields end up holding
            // the same id.
            playerId = int.Parse(player3[11].GetComponent<Text>().text);
            // The id is stored before StartCoroutine, which runs the coroutine synchronously up to
            // its first yield, so that first stretch already sees the new pref value.
            PlayerPrefs.SetInt("PlayerActiveId", playerId);
            StartCoroutine(PlayerInformation());

            // The avatar tint decides cantrain: exact mid grey gives 0 and any other colour gives
            // 1. The three-argument Color constructor sets alpha to 1, so a grey with a different
            // alpha counts as trainable.
            if (player3[10].GetComponent<RawImage>().color == new Color(0.5f, 0.5f, 0.5f))
            {
                cantrain = 0;
                playernumber = 3;
            }
            else
            {
                playernumber = 3;
                cantrain = 1;
            }
            ActiveTrainPlayer = int.Parse(player3[11].GetComponent<Text>().text);

            // After this block, element 12 is active on row 3 and inactive on the other 29 rows,
            // so only one of player1 to player30 is highlighted at a time.
            player1[12].SetActive(false);
            player3[12].SetActive(true);
            player2[12].SetActive(false);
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
    /// Same two-mode handler as Player3, applied to the player4 elements with playernumber 4. It
    /// uses the same shared fields and prefs, so a swap started from any row can be completed from
    /// row 4.
    /// </summary>
    public void Player4()
    {
        if (PlayerPrefs.GetInt("ExchacngePlayerOne") != 0)
        {
            // Tapping row 4 when it is itself the pending player plays TapError and leaves
            // ExchacngePlayerOne nonzero.
            if (player4[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne"))
            {
                // Row 4 is rejected when element 0, 2 or 3 is active, and the pending swap then
                // survives for another row.
                if (!player4[0].activeSelf && !player4[2].activeSelf && !player4[3].activeSelf)
                {
                    playSfx(TapExchange);

                    // These are the same shared fields that Player3 and Player5 fill, so they hold
                    // only the values from the most recent swap and must be read before anything
                    // overwrites row 4.
                    ExchacngePlayerNameTwo = player4[9].GetComponent<Text>().text;
                    // A non-numeric texture name on row 4's avatar throws here, which happens
                    // before any widget or pref is modified.
                    ExchacngeAvatarTwo = int.Parse(player4[10].GetComponent<RawImage>().texture.name);
                    ExchacngePlayerNumberTwo = player4[13].GetComponent<Text>().text;
                    ExchangePlayerIdTwo = player4[11].GetComponent<Text>().text;

                    ExchangePlayerYellowTwo = player4[1].activeSelf;
                    if (player4[4].activeSelf)
                    {
                        ExchangePlayerCaptainTwo = 1;
                    }
                    else
                    {
                        ExchangePlayerCaptainTwo = 0;
                    }

                    // The four checks run in order without else, so marker 8 overrides marker 5 if
                    // both are active. With no marker active, the code left by the previous swap
                    // is reused.
                    if (player4[5].activeSelf) { PlayerPositionTwo = 1; }
                    if (player4[6].activeSelf) { PlayerPositionTwo = 4; }
                    if (player4[7].activeSelf) { PlayerPositionTwo = 6; }
                    if (player4[8].activeSelf) { PlayerPositionTwo = 8; }

                    // For example, a pending value of 2 targets PInformation2 and writes row 4's
                    // position code to player2position.
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 1)
                    {
                        who = PInformation1;
                        PlayerPrefs.SetInt("player1position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 2)
                    {
                        who = PInformation2;
                        PlayerPrefs.SetInt("player2position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 3)
                    {
                        who = PInformation3;
                        PlayerPrefs.SetInt("player3position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 4)
                    {
                        who = PInformation4;
                        PlayerPrefs.SetInt("player4position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 5)
                    {
                        who = PInformation5;
                        PlayerPrefs.SetInt("player5position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 6)
                    {
                        who = PInformation6;
                        PlayerPrefs.SetInt("player6position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 7)
                    {
                        who = PInformation7;
                        PlayerPrefs.SetInt("player7position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 8)
                    {
                        who = PInformation8;
                        PlayerPrefs.SetInt("player8position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 9)
                    {
                        who = PInformation9;
                        PlayerPrefs.SetInt("player9position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 10)
                    {
                        who = PInformation10;
                        PlayerPrefs.SetInt("player10position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 11)
                    {
                        who = PInformation11;
                        PlayerPrefs.SetInt("player11position", PlayerPositionTwo);
                    }

                    //NOMBRE
                    player4[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
                    who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;

                    //AVATAR
                    player4[10].GetComponent<RawImage>().texture = PlayerImg[PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
                    // Row 4's saved avatar index selects the slot's texture, so it must be a valid
                    // PlayerImg index.
                    who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[ExchacngeAvatarTwo];

                    //NUMERO
                    player4[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
                    who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo;

                    //ID
                    player4[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
                    who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;

                    //AMARILLO
                    if (who[6].activeSelf) { player4[1].SetActive(true); } else { player4[1].SetActive(false); }
                    // The line above has already copied who[6] into row 4, so overwriting who[6]
                    // here does not lose the slot's yellow state.
                    if (ExchangePlayerYellowTwo) { who[6].SetActive(true); } else { who[6].SetActive(false); }

                    //CAPITAN
                    if (PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1) { player4[4].SetActive(true); } else { player4[4].SetActive(false); }
                    if (ExchangePlayerCaptainTwo == 1) { who[3].SetActive(true); } else { who[3].SetActive(false); }

                    //POSICION
                    if (PlayerPrefs.GetInt("PlayerPosition") == 1)
                    {
                        // Range example for row 4: a PlayerPosition of 3 lights marker 6 and a
                        // value of 9 lights marker 8. A value of 0 leaves all four markers as they
                        // were.
                        player4[5].SetActive(true);
                        player4[6].SetActive(false);
                        player4[7].SetActive(false);
                        player4[8].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition") < 5)
                    {
                        player4[5].SetActive(false);
                        player4[6].SetActive(true);
                        player4[7].SetActive(false);
                        player4[8].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition") < 8)
                    {
                        player4[5].SetActive(false);
                        player4[6].SetActive(false);
                        player4[7].SetActive(true);
                        player4[8].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("PlayerPosition") > 7)
                    {
                        player4[5].SetActive(false);
                        player4[6].SetActive(false);
                        player4[7].SetActive(false);
                        player4[8].SetActive(true);
                    }
                    //INFORMATION

                    if (PlayerPositionTwo == 1) { who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f); }
                    // With the line above, row 4's code 1, 4, 6 or 8 picks one of four tints for
                    // who[5]. Any other code keeps the current tint.
                    if (PlayerPositionTwo == 4) { who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f); }
                    if (PlayerPositionTwo == 6) { who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f); }
                    if (PlayerPositionTwo == 8) { who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f); }


                    // The slot's avatar tint is reset so the swapped texture is shown uncoloured.
                    who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
                    // Only this completed path clears the pending swap; both TapError branches
                    // leave it set.
                    PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
                }
                else
                {
                    playSfx(TapError);
                }
            }
            else
            {
                playSfx(TapError);
            }
        }
        else
        {
            playSfx(tapSfx);

            // Row 4's id must be numeric text. It becomes both playerId and, below,
            // ActiveTrainPlayer.
            playerId = int.Parse(player4[11].GetComponent<Text>().text);
            PlayerPrefs.SetInt("PlayerActiveId", playerId);
            // PlayerActiveId is written first, so the coroutine's synchronous start reads row 4's
            // id.
            StartCoroutine(PlayerInformation());

            // Only an exact mid grey tint with alpha 1 marks row 4 as not trainable; every other
            // tint sets cantrain to 1.
            if (player4[10].GetComponent<RawImage>().color == new Color(0.5f, 0.5f, 0.5f))
            {
                cantrain = 0;
                playernumber = 4;
            }
            else
            {
                playernumber = 4;
                cantrain = 1;
            }
            ActiveTrainPlayer = int.Parse(player4[11].GetComponent<Text>().text);

            player1[12].SetActive(false);
            // Row 4 gains the highlight and the other 29 rows lose it, so exactly one of the 30
            // rows stays marked.
            player4[12].SetActive(true);
            player3[12].SetActive(false);
            player2[12].SetActive(false);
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
    /// Row 5 version of the same handler, writing playernumber 5 and reading and writing the
    /// player5 elements at the same indexes.
    /// </summary>
    public void Player5()
    {
        if (PlayerPrefs.GetInt("ExchacngePlayerOne") != 0)
        {
            // A tap on row 5 that names the pending player itself is refused with TapError, and
            // the swap stays pending.
            if (player5[11].GetComponent<Text>().text != PlayerPrefs.GetString("ExchacngePlayerIdOne"))
            {
                // Any one of row 5's elements 0, 2 or 3 being active blocks the swap.
                if (!player5[0].activeSelf && !player5[2].activeSelf && !player5[3].activeSelf)
                {
                    playSfx(TapExchange);

                    // Row 5's details go into the shared ...Two fields before the pending player's
                    // prefs overwrite its widgets.
                    ExchacngePlayerNameTwo = player5[9].GetComponent<Text>().text;
                    ExchacngeAvatarTwo = int.Parse(player5[10].GetComponent<RawImage>().texture.name);
                    ExchacngePlayerNumberTwo = player5[13].GetComponent<Text>().text;
                    ExchangePlayerIdTwo = player5[11].GetComponent<Text>().text;

                    ExchangePlayerYellowTwo = player5[1].activeSelf;
                    if (player5[4].activeSelf)
                    {
                        ExchangePlayerCaptainTwo = 1;
                    }
                    else
                    {
                        ExchangePlayerCaptainTwo = 0;
                    }

                    // The position code comes from the last active marker among 5 to 8, or stays
                    // at its previous value if none is active.
                    if (player5[5].activeSelf) { PlayerPositionTwo = 1; }
                    if (player5[6].activeSelf) { PlayerPositionTwo = 4; }
                    if (player5[7].activeSelf) { PlayerPositionTwo = 6; }
                    if (player5[8].activeSelf) { PlayerPositionTwo = 8; }

                    // A pending value of 11, for instance, targets PInformation11 and stores row
                    // 5's code under player11position.
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 1)
                    {
                        who = PInformation1;
                        PlayerPrefs.SetInt("player1position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 2)
                    {
                        who = PInformation2;
                        PlayerPrefs.SetInt("player2position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 3)
                    {
                        who = PInformation3;
                        PlayerPrefs.SetInt("player3position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 4)
                    {
                        who = PInformation4;
                        PlayerPrefs.SetInt("player4position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 5)
                    {
                        who = PInformation5;
                        PlayerPrefs.SetInt("player5position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 6)
                    {
                        who = PInformation6;
                        PlayerPrefs.SetInt("player6position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 7)
                    {
                        who = PInformation7;
                        PlayerPrefs.SetInt("player7position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 8)
                    {
                        who = PInformation8;
                        PlayerPrefs.SetInt("player8position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 9)
                    {
                        who = PInformation9;
                        PlayerPrefs.SetInt("player9position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 10)
                    {
                        who = PInformation10;
                        PlayerPrefs.SetInt("player10position", PlayerPositionTwo);
                    }
                    if (PlayerPrefs.GetInt("ExchacngePlayerOne") == 11)
                    {
                        who = PInformation11;
                        PlayerPrefs.SetInt("player11position", PlayerPositionTwo);
                    }

                    //NOMBRE
                    player5[9].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNameOne");
                    who[1].GetComponent<TextMesh>().text = ExchacngePlayerNameTwo;

                    //AVATAR
                    player5[10].GetComponent<RawImage>().texture = PlayerImg[PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
                    who[0].GetComponent<MeshRenderer>().material.mainTexture = PlayerImg[ExchacngeAvatarTwo];

                    //NUMERO
                    player5[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
                    who[2].GetComponent<TextMesh>().text = ExchacngePlayerNumberTwo;

                    //ID
                    player5[11].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerIdOne");
                    who[4].GetComponent<TextMesh>().text = ExchangePlayerIdTwo;

                    //AMARILLO
                    if (who[6].activeSelf) { player5[1].SetActive(true); } else { player5[1].SetActive(false); }
                    // This runs after the slot's yellow state was copied into row 5, keeping the
                    // exchange correct in both directions.
                    if (ExchangePlayerYellowTwo) { who[6].SetActive(true); } else { who[6].SetActive(false); }

                    //CAPITAN
                    if (PlayerPrefs.GetInt("ExchacngePlayerCaptainOne") == 1) { player5[4].SetActive(true); } else { player5[4].SetActive(false); }
                    if (ExchangePlayerCaptainTwo == 1) { who[3].SetActive(true); } else { who[3].SetActive(false); }

                    //POSICION
                    if (PlayerPrefs.GetInt("PlayerPosition") == 1)
                    {
                        // Row 5's markers take the PlayerPosition pref's range: 1, then 2 to 4,
                        // then 5 to 7, then 8 upward. Each matching range leaves exactly one
                        // marker active.
                        player5[5].SetActive(true);
                        player5[6].SetActive(false);
                        player5[7].SetActive(false);
                        player5[8].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("PlayerPosition") > 1 && PlayerPrefs.GetInt("PlayerPosition") < 5)
                    {
                        player5[5].SetActive(false);
                        player5[6].SetActive(true);
                        player5[7].SetActive(false);
                        player5[8].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("PlayerPosition") > 4 && PlayerPrefs.GetInt("PlayerPosition") < 8)
                    {
                        player5[5].SetActive(false);
                        player5[6].SetActive(false);
                        player5[7].SetActive(true);
                        player5[8].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("PlayerPosition") > 7)
                    {
                        player5[5].SetActive(false);
                        player5[6].SetActive(false);
                        player5[7].SetActive(false);
                        player5[8].SetActive(true);
                    }
                    //INFORMATION

                    if (PlayerPositionTwo == 1) { who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.5f, 0.9f); }
                    // With the neighbouring lines, row 5's code tints who[5]. Codes outside 1, 4,
                    // 6 and 8 change nothing.
                    if (PlayerPositionTwo == 4) { who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.5f, 0.125f); }
                    if (PlayerPositionTwo == 6) { who[5].GetComponent<MeshRenderer>().material.color = new Color(0.125f, 0.9f, 0.125f); }
                    if (PlayerPositionTwo == 8) { who[5].GetComponent<MeshRenderer>().material.color = new Color(0.9f, 0.125f, 0.125f); }


                    who[0].GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
                    // Clearing the pref returns every row's next tap to selection mode.
                    PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
                }
                else
                {
                    playSfx(TapError);
                }
            }
            else
            {
                playSfx(TapError);
            }
        }
        else
        {
            playSfx(tapSfx);

            // A non-numeric id on row 5 throws here, before PlayerActiveId or the highlight
            // change.
            playerId = int.Parse(player5[11].GetComponent<Text>().text);
            PlayerPrefs.SetInt("PlayerActiveId", playerId);
            StartCoroutine(PlayerInformation());

            // Mid grey with alpha 1 sets cantrain to 0; any other tint sets it to 1. playernumber
            // is 5 either way.
            if (player5[10].GetComponent<RawImage>().color == new Color(0.5f, 0.5f, 0.5f))
            {
                cantrain = 0;
                playernumber = 5;
            }
            else
            {
                playernumber = 5;
                cantrain = 1;
            }
            ActiveTrainPlayer = int.Parse(player5[11].GetComponent<Text>().text);

            player1[12].SetActive(false);
            // Only row 5 keeps element 12 active; the other 29 rows are switched off.
            player5[12].SetActive(true);
            player3[12].SetActive(false);
            player4[12].SetActive(false);
            player2[12].SetActive(false);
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
