/*
 * Handles taps on roster slots 18, 19 and 20, and the PlayerPrefs key "ExchacngePlayerOne" decides
 * what each tap does. When the key holds a field slot from 1 to 11, the tapped roster entry swaps
 * places with the 3D figure in PInformation1–11. The field player's details come from PlayerPrefs
 * keys ending in "One", and the roster player's details are copied off the slot's UI children into
 * the shared fields ending in "Two". Each side then receives the other's values. When the key is
 * 0, the tap instead selects the player for training: it sets PlayerActiveId, cantrain,
 * playernumber and ActiveTrainPlayer and moves the index-12 marker to this slot.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Training : MonoBehaviour {

	//////////////////// Player Exchange ////////////////////
	public void Player18()
	{
		
		
		
		// A nonzero value means an exchange is pending and holds the field slot (1–11) picked
		// first; zero sends this tap to the selection branch below.
		if(PlayerPrefs.GetInt("ExchacngePlayerOne")!=0)
		{	
			// The swap needs a different player than the pending one, compared by the id text at
			// index 11, and the children at indexes 0, 2 and 3 must all be hidden. If either test
			// fails, the error sound plays and the pending exchange stays set.
			if(player18[11].GetComponent<Text>().text!=PlayerPrefs.GetString("ExchacngePlayerIdOne")&&player18[0].activeSelf==false&&player18[2].activeSelf==false&&player18[3].activeSelf==false)
			{	
				playSfx(TapExchange); 
				
				// The roster player's details are captured before this slot's UI is overwritten
				// below. The avatar index comes from parsing the texture's name as an int, so a
				// texture with a non-numeric name makes int.Parse throw, and the swap stops with
				// the key still set.
				ExchacngePlayerNameTwo = player18[9].GetComponent<Text>().text;
				ExchacngeAvatarTwo = int.Parse (player18[10].GetComponent<RawImage>().texture.name);
				ExchacngePlayerNumberTwo = player18[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo=player18[11].GetComponent<Text>().text;
				
				// Yellow is the active state of index 1, and captain becomes 1 or 0 from index 4.
				ExchangePlayerYellowTwo=player18[1].activeSelf;
				if(player18[4].activeSelf==true)
				{
					ExchangePlayerCaptainTwo=1;
				}
				else
				{
					ExchangePlayerCaptainTwo=0;
				}
				// Whichever of the badges at indexes 5–8 is active becomes position code 1, 4, 6
				// or 8; if several are active the last one wins. If none is, PlayerPositionTwo
				// keeps its value from an earlier call.
				if(player18[5].activeSelf==true)
				{
					PlayerPositionTwo=1;
				}
				if(player18[6].activeSelf==true)
				{
					PlayerPositionTwo=4;
				}
				if(player18[7].activeSelf==true)
				{
					PlayerPositionTwo=6;
				}
				if(player18[8].activeSelf==true)
				{
					PlayerPositionTwo=8;
				}
				
				// Picks the field figure for the pending slot and stores the roster player's code
				// under that slot's "playerNposition" key. For example, pending 3 with badge 6
				// active stores 4 under "player3position". A value outside 1–11 matches no branch,
				// so who keeps the array it last held and no position is saved.
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==1)
				{
					who = PInformation1;
					PlayerPrefs.SetInt ("player1position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==2)
				{
					who = PInformation2;
					
					PlayerPrefs.SetInt ("player2position",PlayerPositionTwo);
					
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==3)
				{
					who = PInformation3;
					
					PlayerPrefs.SetInt ("player3position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==4)
				{
					who = PInformation4;
					
					PlayerPrefs.SetInt ("player4position",PlayerPositionTwo);
					
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==5)
				{
					who = PInformation5;
					
					PlayerPrefs.SetInt ("player5position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==6)
				{
					who = PInformation6;
					
					PlayerPrefs.SetInt ("player6position",PlayerPositionTwo);
					
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==7)
				{
					who = PInformation7;
					
					PlayerPrefs.SetInt ("player7position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==8)
				{
					who =PInformation8;
					
					PlayerPrefs.SetInt ("player8position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==9)
				{
					who = PInformation9;
					
					PlayerPrefs.SetInt ("player9position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==10)
				{
					who = PInformation10;
					
					PlayerPrefs.SetInt ("player10position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==11)
				{
					who = PInformation11;
					
					PlayerPrefs.SetInt ("player11position",PlayerPositionTwo);
					
				}
				
				// Each pair crosses one value: the stored field value goes into this slot, and the
				// captured roster value goes into who (index 1 name, 0 avatar texture, 2 number, 4
				// id). Both avatar indexes must fall inside PlayerImg.
				player18[9].GetComponent<Text>().text=  PlayerPrefs.GetString("ExchacngePlayerNameOne");
				who[1].GetComponent<TextMesh>().text=  ExchacngePlayerNameTwo;
				
				player18[10].GetComponent<RawImage>().texture = PlayerImg[ PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				who[0].GetComponent<MeshRenderer>().material.mainTexture =PlayerImg[ ExchacngeAvatarTwo];
				
				player18[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh>().text=  ExchacngePlayerNumberTwo;
				
				player18[11].GetComponent<Text>().text=  PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh>().text=  ExchangePlayerIdTwo; 
				
				// The roster yellow copies who[6] before who[6] is overwritten. Swapping these two
				// blocks would copy the new value straight back and lose the field player's state.
				if(who[6].activeSelf==true)
				{
					player18[1].SetActive(true);
				}
				else
				{
					player18[1].SetActive(false);
				}
				if(ExchangePlayerYellowTwo==true)
				{
					who[6].SetActive(true);
				}
				else
				{
					who[6].SetActive(false);
				}
				
				// Captain flags cross the same way: the roster side reads the
				// "ExchacngePlayerCaptainOne" key, and the field side uses the captured code.
				if(PlayerPrefs.GetInt("ExchacngePlayerCaptainOne")==1)
				{
					player18[4].SetActive(true);
				}
				else
				{
					player18[4].SetActive(false);
				}
				
				if(ExchangePlayerCaptainTwo==1)
				{
					who[3].SetActive(true);
				}
				else
				{
					who[3].SetActive(false);
				}
				
				// The roster badge is chosen by range from the "PlayerPosition" key: 1 shows index
				// 5, 2–4 index 6, 5–7 index 7, and 8 or more index 8. So codes 1, 4, 6 and 8 each
				// land on their own badge, while 0 or less leaves all four badges as they were.
				if(PlayerPrefs.GetInt("PlayerPosition")==1)
				{	player18[5].SetActive(true);
					player18[6].SetActive(false);
					player18[7].SetActive(false);
					player18[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition")>1&&PlayerPrefs.GetInt("PlayerPosition")<5)
				{	player18[5].SetActive(false);
					player18[6].SetActive(true);
					player18[7].SetActive(false);
					player18[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition")>4&&PlayerPrefs.GetInt("PlayerPosition")<8)
				{
					player18[5].SetActive(false);
					player18[6].SetActive(false);
					player18[7].SetActive(true);
					player18[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition")>7)
				{
					player18[5].SetActive(false);		
					player18[6].SetActive(false);
					player18[7].SetActive(false);
					player18[8].SetActive(true);
				}
				// Tints the figure's index-5 mesh by the captured code: 1 blue, 4 orange, 6 green,
				// 8 red; any other code leaves the color unchanged.
				if(PlayerPositionTwo==1)
				{
					who[5].GetComponent<MeshRenderer>().material.color=new Color(0.125f,0.5f,0.9f); 
				}
				if(PlayerPositionTwo==4)
				{
					who[5].GetComponent<MeshRenderer>().material.color=new Color(0.9f,0.5f,0.125f);	
					
				}
				if(PlayerPositionTwo==6)
				{
					who[5].GetComponent<MeshRenderer>().material.color=new Color(0.125f,0.9f,0.125f);	
					
				}
				if(PlayerPositionTwo==8)
				{
					who[5].GetComponent<MeshRenderer>().material.color=new Color(0.9f,0.125f,0.125f);	
					
				}
				
				// The figure's avatar material is set to near-white with 0.99 alpha.
				who[0].GetComponent<MeshRenderer>().material.color=new Color(  0.99f,  0.99f, 0.99f, 0.99f);
				
				// Clearing the key ends the exchange, so the next roster tap takes the selection
				// branch.
				PlayerPrefs.SetInt("ExchacngePlayerOne",0);
				
				
			}
			else
			{	
				// The pending exchange is kept, so another slot can still be tapped to finish it.
				playSfx(TapError); 
			}
		}
		else   
		{
			playSfx(tapSfx); 
			
			// The id text must parse as an int; it is stored as PlayerActiveId before the
			// PlayerInformation coroutine starts.
			playerId = int.Parse(player18[11].GetComponent<Text>().text); 

			PlayerPrefs.SetInt("PlayerActiveId", playerId);
			
			
			StartCoroutine (PlayerInformation());
			
			
			// An avatar tinted exactly (0.5, 0.5, 0.5, 1) gives cantrain 0, and any other tint
			// gives 1; playernumber is 18 in both cases.
			if(player18[10].GetComponent<RawImage>().color == new Color (0.5f, 0.5f, 0.5f, 1f))
			{
				cantrain=0;
				playernumber=18;
			}
			else
			{
				playernumber=18;
				cantrain=1;
			}
			
			// ActiveTrainPlayer gets the same id parsed again from index 11.
			ActiveTrainPlayer=int.Parse(player18[11].GetComponent<Text>().text);
			
			//TRAIN
			
			player1[12].SetActive(false);
			
			// The index-12 marker is shown on this slot and hidden on every other slot from 1 to
			// 30, including slot 1 just above. The marker therefore ends up on slot 18 alone.
			player18[12].SetActive(true);
			
			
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
			
			player2[12].SetActive(false);
			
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
	//////////////////// Player Exchange ////////////////////
	public void Player19()
	{
		
		
		
		// Same two-way dispatch as slot 18, here reading player19 and setting slot number 19.
		if(PlayerPrefs.GetInt("ExchacngePlayerOne")!=0)
		{	
			// The guard rejects tapping the pending player again or a slot whose index 0, 2 or 3
			// child is shown.
			if(player19[11].GetComponent<Text>().text!=PlayerPrefs.GetString("ExchacngePlayerIdOne")&&player19[0].activeSelf==false&&player19[2].activeSelf==false&&player19[3].activeSelf==false)
			{	
				playSfx(TapExchange); 
				
				ExchacngePlayerNameTwo = player19[9].GetComponent<Text>().text;
				// A texture named "7", for example, gives avatar index 7, which later picks
				// PlayerImg[7] for the field figure.
				ExchacngeAvatarTwo = int.Parse (player19[10].GetComponent<RawImage>().texture.name);
				ExchacngePlayerNumberTwo = player19[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo=player19[11].GetComponent<Text>().text;
				
				ExchangePlayerYellowTwo=player19[1].activeSelf;
				if(player19[4].activeSelf==true)
				{
					ExchangePlayerCaptainTwo=1;
				}
				else
				{
					ExchangePlayerCaptainTwo=0;
				}
				// Badges map to codes 5→1, 6→4, 7→6, 8→8, with a later active badge overriding an
				// earlier one.
				if(player19[5].activeSelf==true)
				{
					PlayerPositionTwo=1;
				}
				if(player19[6].activeSelf==true)
				{
					PlayerPositionTwo=4;
				}
				if(player19[7].activeSelf==true)
				{
					PlayerPositionTwo=6;
				}
				if(player19[8].activeSelf==true)
				{
					PlayerPositionTwo=8;
				}
				
				// For example, pending 11 points who at PInformation11 and writes the code to
				// "player11position".
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==1)
				{
					who = PInformation1;
					PlayerPrefs.SetInt ("player1position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==2)
				{
					who = PInformation2;
					
					PlayerPrefs.SetInt ("player2position",PlayerPositionTwo);
					
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==3)
				{
					who = PInformation3;
					
					PlayerPrefs.SetInt ("player3position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==4)
				{
					who = PInformation4;
					
					PlayerPrefs.SetInt ("player4position",PlayerPositionTwo);
					
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==5)
				{
					who = PInformation5;
					
					PlayerPrefs.SetInt ("player5position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==6)
				{
					who = PInformation6;
					
					PlayerPrefs.SetInt ("player6position",PlayerPositionTwo);
					
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==7)
				{
					who = PInformation7;
					
					PlayerPrefs.SetInt ("player7position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==8)
				{
					who =PInformation8;
					
					PlayerPrefs.SetInt ("player8position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==9)
				{
					who = PInformation9;
					
					PlayerPrefs.SetInt ("player9position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==10)
				{
					who = PInformation10;
					
					PlayerPrefs.SetInt ("player10position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==11)
				{
					who = PInformation11;
					
					PlayerPrefs.SetInt ("player11position",PlayerPositionTwo);
					
				}
				
				// The four cross-writes must come after the captures above, since they overwrite
				// the very texts that were read.
				player19[9].GetComponent<Text>().text=  PlayerPrefs.GetString("ExchacngePlayerNameOne");
				who[1].GetComponent<TextMesh>().text=  ExchacngePlayerNameTwo;
				
				player19[10].GetComponent<RawImage>().texture = PlayerImg[ PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				who[0].GetComponent<MeshRenderer>().material.mainTexture =PlayerImg[ ExchacngeAvatarTwo];
				
				player19[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh>().text=  ExchacngePlayerNumberTwo;
				
				player19[11].GetComponent<Text>().text=  PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh>().text=  ExchangePlayerIdTwo; 
				
				// Read who[6] first, then overwrite it, so each side gets the other's yellow
				// state.
				if(who[6].activeSelf==true)
				{
					player19[1].SetActive(true);
				}
				else
				{
					player19[1].SetActive(false);
				}
				if(ExchangePlayerYellowTwo==true)
				{
					who[6].SetActive(true);
				}
				else
				{
					who[6].SetActive(false);
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerCaptainOne")==1)
				{
					player19[4].SetActive(true);
				}
				else
				{
					player19[4].SetActive(false);
				}
				
				if(ExchangePlayerCaptainTwo==1)
				{
					who[3].SetActive(true);
				}
				else
				{
					who[3].SetActive(false);
				}
				
				// For example, a "PlayerPosition" of 6 falls in 5–7 and shows only index 7 on this
				// slot.
				if(PlayerPrefs.GetInt("PlayerPosition")==1)
				{	player19[5].SetActive(true);
					player19[6].SetActive(false);
					player19[7].SetActive(false);
					player19[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition")>1&&PlayerPrefs.GetInt("PlayerPosition")<5)
				{	player19[5].SetActive(false);
					player19[6].SetActive(true);
					player19[7].SetActive(false);
					player19[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition")>4&&PlayerPrefs.GetInt("PlayerPosition")<8)
				{
					player19[5].SetActive(false);
					player19[6].SetActive(false);
					player19[7].SetActive(true);
					player19[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition")>7)
				{
					player19[5].SetActive(false);		
					player19[6].SetActive(false);
					player19[7].SetActive(false);
					player19[8].SetActive(true);
				}
				// Code 8, for example, paints who[5] with (0.9, 0.125, 0.125).
				if(PlayerPositionTwo==1)
				{
					who[5].GetComponent<MeshRenderer>().material.color=new Color(0.125f,0.5f,0.9f); 
				}
				if(PlayerPositionTwo==4)
				{
					who[5].GetComponent<MeshRenderer>().material.color=new Color(0.9f,0.5f,0.125f);	
					
				}
				if(PlayerPositionTwo==6)
				{
					who[5].GetComponent<MeshRenderer>().material.color=new Color(0.125f,0.9f,0.125f);	
					
				}
				if(PlayerPositionTwo==8)
				{
					who[5].GetComponent<MeshRenderer>().material.color=new Color(0.9f,0.125f,0.125f);	
					
				}
				
				who[0].GetComponent<MeshRenderer>().material.color=new Color(  0.99f,  0.99f, 0.99f, 0.99f);
				
				// Ends the exchange so the next tap on any roster slot selects instead of
				// swapping.
				PlayerPrefs.SetInt("ExchacngePlayerOne",0);
				
				
			}
			else
			{	
				// Rejected taps leave all state untouched apart from the sound.
				playSfx(TapError); 
			}
		}
		else   
		{
			playSfx(tapSfx); 
			
			// A non-numeric id text makes int.Parse throw before any selection state changes.
			playerId = int.Parse(player19[11].GetComponent<Text>().text); 

			PlayerPrefs.SetInt("PlayerActiveId", playerId);
			
			
			StartCoroutine (PlayerInformation());
			
			
			// The gray tint marks a slot that cannot train: cantrain becomes 0, otherwise 1, with
			// playernumber 19.
			if(player19[10].GetComponent<RawImage>().color == new Color (0.5f, 0.5f, 0.5f, 1f))
			{
				cantrain=0;
				playernumber=19;
			}
			else
			{
				playernumber=19;
				cantrain=1;
			}
			
			ActiveTrainPlayer=int.Parse(player19[11].GetComponent<Text>().text);
			
			//TRAIN
			
			player1[12].SetActive(false);
			
			// Only slot 19 keeps its index-12 marker; slots 1–18 and 20–30 are hidden.
			player19[12].SetActive(true);
			
			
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
			
			player2[12].SetActive(false);
			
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
	//////////////////// Player Exchange ////////////////////
	public void Player20()
	{
		
		
		
		// Slot 20 uses the same dispatch: a pending exchange swaps, and no pending exchange
		// selects.
		if(PlayerPrefs.GetInt("ExchacngePlayerOne")!=0)
		{	
			// All four guard conditions must hold, otherwise the error branch runs.
			if(player20[11].GetComponent<Text>().text!=PlayerPrefs.GetString("ExchacngePlayerIdOne")&&player20[0].activeSelf==false&&player20[2].activeSelf==false&&player20[3].activeSelf==false)
			{	
				playSfx(TapExchange); 
				
				ExchacngePlayerNameTwo = player20[9].GetComponent<Text>().text;
				ExchacngeAvatarTwo = int.Parse (player20[10].GetComponent<RawImage>().texture.name);
				ExchacngePlayerNumberTwo = player20[13].GetComponent<Text>().text;
				ExchangePlayerIdTwo=player20[11].GetComponent<Text>().text;
				
				ExchangePlayerYellowTwo=player20[1].activeSelf;
				if(player20[4].activeSelf==true)
				{
					ExchangePlayerCaptainTwo=1;
				}
				else
				{
					ExchangePlayerCaptainTwo=0;
				}
				// Positions are encoded 1, 4, 6 or 8 from the active badge among indexes 5–8.
				if(player20[5].activeSelf==true)
				{
					PlayerPositionTwo=1;
				}
				if(player20[6].activeSelf==true)
				{
					PlayerPositionTwo=4;
				}
				if(player20[7].activeSelf==true)
				{
					PlayerPositionTwo=6;
				}
				if(player20[8].activeSelf==true)
				{
					PlayerPositionTwo=8;
				}
				
				// The pending slot number picks both the figure array and the "playerNposition"
				// key written.
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==1)
				{
					who = PInformation1;
					PlayerPrefs.SetInt ("player1position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==2)
				{
					who = PInformation2;
					
					PlayerPrefs.SetInt ("player2position",PlayerPositionTwo);
					
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==3)
				{
					who = PInformation3;
					
					PlayerPrefs.SetInt ("player3position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==4)
				{
					who = PInformation4;
					
					PlayerPrefs.SetInt ("player4position",PlayerPositionTwo);
					
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==5)
				{
					who = PInformation5;
					
					PlayerPrefs.SetInt ("player5position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==6)
				{
					who = PInformation6;
					
					PlayerPrefs.SetInt ("player6position",PlayerPositionTwo);
					
				}
				
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==7)
				{
					who = PInformation7;
					
					PlayerPrefs.SetInt ("player7position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==8)
				{
					who =PInformation8;
					
					PlayerPrefs.SetInt ("player8position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==9)
				{
					who = PInformation9;
					
					PlayerPrefs.SetInt ("player9position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==10)
				{
					who = PInformation10;
					
					PlayerPrefs.SetInt ("player10position",PlayerPositionTwo);
					
				}
				if(PlayerPrefs.GetInt("ExchacngePlayerOne")==11)
				{
					who = PInformation11;
					
					PlayerPrefs.SetInt ("player11position",PlayerPositionTwo);
					
				}
				
				// Roster side takes the stored "One" strings and avatar; the figure takes the
				// captured "Two" values.
				player20[9].GetComponent<Text>().text=  PlayerPrefs.GetString("ExchacngePlayerNameOne");
				who[1].GetComponent<TextMesh>().text=  ExchacngePlayerNameTwo;
				
				player20[10].GetComponent<RawImage>().texture = PlayerImg[ PlayerPrefs.GetInt("ExchacngePlayerAvatarOne")];
				who[0].GetComponent<MeshRenderer>().material.mainTexture =PlayerImg[ ExchacngeAvatarTwo];
				
				player20[13].GetComponent<Text>().text = PlayerPrefs.GetString("ExchacngePlayerNumberOne");
				who[2].GetComponent<TextMesh>().text=  ExchacngePlayerNumberTwo;
				
				player20[11].GetComponent<Text>().text=  PlayerPrefs.GetString("ExchacngePlayerIdOne");
				who[4].GetComponent<TextMesh>().text=  ExchangePlayerIdTwo; 
				
				// Order matters: who[6] is read before it is set from ExchangePlayerYellowTwo.
				if(who[6].activeSelf==true)
				{
					player20[1].SetActive(true);
				}
				else
				{
					player20[1].SetActive(false);
				}
				if(ExchangePlayerYellowTwo==true)
				{
					who[6].SetActive(true);
				}
				else
				{
					who[6].SetActive(false);
				}
				
				// Only a stored captain value of exactly 1 shows index 4; any other value hides
				// it.
				if(PlayerPrefs.GetInt("ExchacngePlayerCaptainOne")==1)
				{
					player20[4].SetActive(true);
				}
				else
				{
					player20[4].SetActive(false);
				}
				
				if(ExchangePlayerCaptainTwo==1)
				{
					who[3].SetActive(true);
				}
				else
				{
					who[3].SetActive(false);
				}
				
				// For example, a "PlayerPosition" of 3 shows index 6 and hides 5, 7 and 8.
				if(PlayerPrefs.GetInt("PlayerPosition")==1)
				{	player20[5].SetActive(true);
					player20[6].SetActive(false);
					player20[7].SetActive(false);
					player20[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition")>1&&PlayerPrefs.GetInt("PlayerPosition")<5)
				{	player20[5].SetActive(false);
					player20[6].SetActive(true);
					player20[7].SetActive(false);
					player20[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition")>4&&PlayerPrefs.GetInt("PlayerPosition")<8)
				{
					player20[5].SetActive(false);
					player20[6].SetActive(false);
					player20[7].SetActive(true);
					player20[8].SetActive(false);
				}
				if(PlayerPrefs.GetInt("PlayerPosition")>7)
				{
					player20[5].SetActive(false);		
					player20[6].SetActive(false);
					player20[7].SetActive(false);
					player20[8].SetActive(true);
				}
				// Code 6, for example, paints who[5] green (0.125, 0.9, 0.125).
				if(PlayerPositionTwo==1)
				{
					who[5].GetComponent<MeshRenderer>().material.color=new Color(0.125f,0.5f,0.9f); 
				}
				if(PlayerPositionTwo==4)
				{
					who[5].GetComponent<MeshRenderer>().material.color=new Color(0.9f,0.5f,0.125f);	
					
				}
				if(PlayerPositionTwo==6)
				{
					who[5].GetComponent<MeshRenderer>().material.color=new Color(0.125f,0.9f,0.125f);	
					
				}
				if(PlayerPositionTwo==8)
				{
					who[5].GetComponent<MeshRenderer>().material.color=new Color(0.9f,0.125f,0.125f);	
					
				}
				
				who[0].GetComponent<MeshRenderer>().material.color=new Color(  0.99f,  0.99f, 0.99f, 0.99f);
				
				// The key goes back to 0, the value that means no exchange is pending.
				PlayerPrefs.SetInt("ExchacngePlayerOne",0);
				
				
			}
			else
			{	
				playSfx(TapError); 
			}
		}
		else   
		{
			playSfx(tapSfx); 
			
			// The id is parsed and stored as PlayerActiveId, and PlayerInformation is started
			// afterwards.
			playerId = int.Parse(player20[11].GetComponent<Text>().text); 

			PlayerPrefs.SetInt("PlayerActiveId", playerId);
			
			
			StartCoroutine (PlayerInformation());
			
			
			// The gray avatar tint sets cantrain 0, otherwise 1; playernumber is 20 either way.
			if(player20[10].GetComponent<RawImage>().color == new Color (0.5f, 0.5f, 0.5f, 1f))
			{
				cantrain=0;
				playernumber=20;
			}
			else
			{
				playernumber=20;
				cantrain=1;
			}
			
			ActiveTrainPlayer=int.Parse(player20[11].GetComponent<Text>().text);
			
			//TRAIN
			
			player1[12].SetActive(false);
			
			// The index-12 marker is left on slot 20 only; the other 29 slots, 1–19 and 21–30, are
			// hidden.
			player20[12].SetActive(true);
			
			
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
			
			player2[12].SetActive(false);
			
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
