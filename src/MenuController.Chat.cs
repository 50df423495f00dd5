/*
 * Drives the chat panel and two lineup actions for MenuController: sending messages, banning a
 * user, opening a sender's profile, selling a player and removing a player. Each of the ten chat
 * rows has its own showprofile, Ban and Replay handler. Ban and Replay copy the row's name, image
 * and user id into the ban or reply panel and set the shared UserIdo, which UserBan and ChatSender
 * later send. Server calls wait one frame, post a WWWForm with teamid, UserId and a type field,
 * and start a Return coroutine that waits on the WWW and updates panels. PChat selects which
 * loading views SendChat and ChatSenderReturn use.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;

public partial class MenuController : MonoBehaviour {
	
	IEnumerator UserBan ()
	{
		// Waiting one frame lets the loading view that BanUser turned on be drawn before the form
		// is built.
		yield return false;
		
		WWWForm form = new WWWForm();
		
		form.AddField("teamid", PlayerPrefs.GetString("teamid"));
		form.AddField("UserId", PlayerPrefs.GetInt("UserId"));
		// UserIdo is the id copied from a chat row by one of the Ban handlers, so one of them must
		// run before BanUser is pressed.
		form.AddField("UserIdo", UserIdo);
		form.AddField("type", "UserBan");
		form.AddField("sec", "SERVER_SECRET_PLACEHOLDER");
		
		WWW w = new WWW("https://game-server.example/signin.php", form);
		StartCoroutine(UserBanReturn(w));
	}	
	IEnumerator UserBanReturn(WWW w)
	{
		yield return w;
		string wString = w.text;
		
		items = wString.Split(';');
		
		// A successful ban starts ChatBoxo. On error the loading view is hidden and the ban panel
		// comes back so the user can try again.
		if(w.error == null)
		{
			StartCoroutine(ChatBoxo());
		}
		else
		{
			ChatBoxLoading.SetActive(false);
			ChatBan.SetActive(true);
		}
	}	
	
	IEnumerator ChatSender ()
	{
		yield return false;
		
		WWWForm form = new WWWForm();
		
		form.AddField("teamid", PlayerPrefs.GetString("teamid"));
		form.AddField("UserId", PlayerPrefs.GetInt("UserId"));
		// The typed text goes through Fa.faConvert before it is sent.
		form.AddField("Matn", Fa.faConvert(ChatInput.GetComponent<Text>().text));
		// img is the name of the texture in Imageo, which a Replay handler copied from the chosen
		// row.
		form.AddField("img", Imageo.GetComponent<RawImage>().texture.name);
		// toUser is the shared UserIdo, so the message goes to the row last picked by either a Ban
		// or a Replay handler.
		form.AddField("toUser", UserIdo);
		form.AddField("type", "ChatSend");
		form.AddField("sec", "SERVER_SECRET_PLACEHOLDER");
		
		WWW w = new WWW("https://game-server.example/signin.php", form);
		StartCoroutine(ChatSenderReturn(w));
	}
	
	IEnumerator ChatSenderReturn(WWW w)
	{
		yield return w;
		string wString = w.text;
		
		items = wString.Split(';');
		
		
		// On success all three input views are cleared, including the InputField itself, so the
		// next message starts empty.
		if(w.error == null)
		{
			ChatInputfirst.GetComponent<Text>().text = string.Empty;
			ChatInput.GetComponent<Text>().text = string.Empty;
			ChatInputfild.GetComponent<InputField>().text = string.Empty;
			
			// Only in PChat 0 does this reply change the loading views. In PChat 1 the timer in
			// yieldreturn closes the popup loading instead.
			if (PChat == 0)
			{
				ChatScroll.SetActive(true);
				ChatBoxLoading.SetActive(false);
			}
			
		}
		else if (PChat == 0)
		{
			// A failed send in PChat 0 reopens the reply panel so the text can be sent again. With
			// any other PChat value, a failure changes nothing here.
			ChatBoxLoading.SetActive(false);
			ChatReplay.SetActive(true);
		}
	}
	
	public void BanUser()
	{
        // BanUser shows the chat loading view and hides the ban panel before the request;
        // UserBanReturn brings the panel back on failure.
        playSfx(tapSfx);
		ChatBoxLoading.SetActive(true);
		ChatBan.SetActive(false);
		
		StartCoroutine(UserBan());
    }
	
	IEnumerator cellplayer ()
	{
		yield return false;
		
		WWWForm form = new WWWForm();
		
		form.AddField("teamid", PlayerPrefs.GetString("teamid"));
		form.AddField("UserId", PlayerPrefs.GetInt("UserId"));
		// cellplayer sends the price typed in InputPrice for the player held in the PlayerActiveId
		// pref.
		form.AddField("CellPrice", InputPrice.GetComponent<Text>().text);
		form.AddField("PlayerId", PlayerPrefs.GetInt("PlayerActiveId"));
		form.AddField("type", "CellPlayer");
		form.AddField("sec", "SERVER_SECRET_PLACEHOLDER");
		
		WWW w = new WWW("https://game-server.example/signin.php", form);
		StartCoroutine(cellplayerReturn(w));
		
		// These lines run right after the request starts and before any reply, because
		// StartCoroutine returns as soon as cellplayerReturn reaches its first yield.
		TarkibLoading.SetActive(true);
		TarkibPopUP.SetActive(true);
	}
	
	IEnumerator cellplayerReturn(WWW w)
	{
		yield return w;
		// On success TarkibPopUP is set active again; on error nothing changes. This coroutine
		// does not touch TarkibLoading.
		if(w.error == null)
		{
			TarkibPopUP.SetActive(true);
		}
	}
	
	
	IEnumerator yieldreturn()
	{
		// Waits one second regardless of the chat reply, then swaps the popup loading view for
		// PopUpBox.
		yield return new WaitForSeconds(1);
		
		PopUpLoading.SetActive(false);
		PopUpBox.SetActive(true);
	}
	
	public void SendChat()
	{
        playSfx(tapSfx);
		// An empty input sends nothing.
		if(ChatInput.GetComponent<Text>().text != string.Empty)
		{
			// PChat 1 uses the popup loading view and starts the one-second timer alongside the
			// request. Any other value uses the chat box loading view, which ChatSenderReturn
			// closes only when PChat is 0.
			if (PChat == 1)
			{
				PopUpLoading.SetActive(true);
				ChatReplay.SetActive(false);
				
				StartCoroutine(ChatSender());
				StartCoroutine(yieldreturn());
				
			}
			else
			{
				ChatBoxLoading.SetActive(true);
				ChatReplay.SetActive(false);
				
				StartCoroutine(ChatSender());
			}
		}
    }
	
	public void showprofile1()
	{
        playSfx(tapSfx);
		// chatProfile is set to 1 for the profile view, to 2 by the Ban handlers and to 3 by the
		// Replay handlers.
		chatProfile = 1;
		// The profile and sponsor popups are moved to the camera's current x, at z −23 and −28, so
		// they line up horizontally with wherever the view has scrolled.
		PopUpProfile.transform.position = new Vector3(Camera.main.transform.position.x, 0, -23);
		SponserPopUp.transform.position = new Vector3(Camera.main.transform.position.x, 0, -28);
		ChatScroll.SetActive(false);
		ChatBox.SetActive(false);
		// nitro and NitroPage are reset to 0 each time a profile opens.
		PlayerPrefs.SetInt("nitro", 0);
		PlayerPrefs.SetInt("NitroPage", 0);
		PopUpProfile.SetActive(true);
		ProfileTeamName.GetComponent<TextMesh>().text = name1.GetComponent<Text>().text;
		// The team name is stored in the ProfileTeamNames pref as well as being shown.
		PlayerPrefs.SetString("ProfileTeamNames", name1.GetComponent<Text>().text);
		
		// Element 4 of each chatbox row holds the user id text and element 0 holds its image.
		// ShowProfile starts only after ProfileId is set.
		ProfileId = chatbox1[4].GetComponent<Text>().text;
		
		StartCoroutine(ShowProfile());
	}
	
	public void showprofile2()
	{
        // showprofile2 to showprofile10 repeat showprofile1 for their own row, reading nameN and
        // chatboxN.
        playSfx(tapSfx);
		chatProfile = 1;
		PopUpProfile.transform.position = new Vector3(Camera.main.transform.position.x, 0, -23);
		SponserPopUp.transform.position = new Vector3(Camera.main.transform.position.x, 0, -28);
		ChatScroll.SetActive(false);
		ChatBox.SetActive(false);
		PlayerPrefs.SetInt("nitro", 0);
		PlayerPrefs.SetInt("NitroPage", 0);
		PopUpProfile.SetActive(true);
		ProfileTeamName.GetComponent<TextMesh>().text = name2.GetComponent<Text>().text;
		PlayerPrefs.SetString("ProfileTeamNames", name2.GetComponent<Text>().text);
		
		ProfileId = chatbox2[4].GetComponent<Text>().text;

		StartCoroutine(ShowProfile());
	}
	
	public void showprofile3()
	{
        playSfx(tapSfx);
		chatProfile = 1;
		PopUpProfile.transform.position = new Vector3(Camera.main.transform.position.x, 0, -23);
		SponserPopUp.transform.position = new Vector3(Camera.main.transform.position.x, 0, -28);
		ChatScroll.SetActive(false);
		ChatBox.SetActive(false);
		PlayerPrefs.SetInt("nitro", 0);
		PlayerPrefs.SetInt("NitroPage", 0);
		PopUpProfile.SetActive(true);
		ProfileTeamName.GetComponent<TextMesh>().text = name3.GetComponent<Text>().text;
		PlayerPrefs.SetString("ProfileTeamNames", name3.GetComponent<Text>().text);
		
		ProfileId = chatbox3[4].GetComponent<Text>().text;

		StartCoroutine(ShowProfile());
	}
	
	public void showprofile4()
	{
        playSfx(tapSfx);
		chatProfile = 1;
		PopUpProfile.transform.position = new Vector3(Camera.main.transform.position.x, 0, -23);
		SponserPopUp.transform.position = new Vector3(Camera.main.transform.position.x, 0, -28);
		ChatScroll.SetActive(false);
		ChatBox.SetActive(false);
		PlayerPrefs.SetInt("nitro", 0);
		PlayerPrefs.SetInt("NitroPage", 0);
		PopUpProfile.SetActive(true);
		ProfileTeamName.GetComponent<TextMesh>().text = name4.GetComponent<Text>().text;
		PlayerPrefs.SetString("ProfileTeamNames", name4.GetComponent<Text>().text);
		
		ProfileId = chatbox4[4].GetComponent<Text>().text;

		StartCoroutine(ShowProfile());
	}
	
	public void showprofile5()
	{
        playSfx(tapSfx);
		chatProfile = 1;
		PopUpProfile.transform.position = new Vector3(Camera.main.transform.position.x, 0, -23);
		SponserPopUp.transform.position = new Vector3(Camera.main.transform.position.x, 0, -28);
		ChatScroll.SetActive(false);
		ChatBox.SetActive(false);
		PlayerPrefs.SetInt("nitro", 0);
		PlayerPrefs.SetInt("NitroPage", 0);
		PopUpProfile.SetActive(true);
		ProfileTeamName.GetComponent<TextMesh>().text = name5.GetComponent<Text>().text;
		PlayerPrefs.SetString("ProfileTeamNames", name5.GetComponent<Text>().text);
		
		ProfileId = chatbox5[4].GetComponent<Text>().text;

		StartCoroutine(ShowProfile());
	}
	
	public void showprofile6()
	{
        playSfx(tapSfx);
		chatProfile = 1;
		PopUpProfile.transform.position = new Vector3(Camera.main.transform.position.x, 0, -23);
		SponserPopUp.transform.position = new Vector3(Camera.main.transform.position.x, 0, -28);
		ChatScroll.SetActive(false);
		ChatBox.SetActive(false);
		PlayerPrefs.SetInt("nitro", 0);
		PlayerPrefs.SetInt("NitroPage", 0);
		PopUpProfile.SetActive(true);
		ProfileTeamName.GetComponent<TextMesh>().text = name6.GetComponent<Text>().text;
		PlayerPrefs.SetString("ProfileTeamNames", name6.GetComponent<Text>().text);
		
		ProfileId = chatbox6[4].GetComponent<Text>().text;

		StartCoroutine(ShowProfile());
	}
	
	public void showprofile7()
	{
        playSfx(tapSfx);
		chatProfile = 1;
		PopUpProfile.transform.position = new Vector3(Camera.main.transform.position.x, 0, -23);
		SponserPopUp.transform.position = new Vector3(Camera.main.transform.position.x, 0, -28);
		ChatScroll.SetActive(false);
		ChatBox.SetActive(false);
		PlayerPrefs.SetInt("nitro", 0);
		PlayerPrefs.SetInt("NitroPage", 0);
		PopUpProfile.SetActive(true);
		ProfileTeamName.GetComponent<TextMesh>().text = name7.GetComponent<Text>().text;
		PlayerPrefs.SetString("ProfileTeamNames", name7.GetComponent<Text>().text);
		
		ProfileId = chatbox7[4].GetComponent<Text>().text;

		StartCoroutine(ShowProfile());
	}
	
	public void showprofile8()
	{
        playSfx(tapSfx);
		chatProfile = 1;
		PopUpProfile.transform.position = new Vector3(Camera.main.transform.position.x, 0, -23);
		SponserPopUp.transform.position = new Vector3(Camera.main.transform.position.x, 0, -28);
		ChatScroll.SetActive(false);
		ChatBox.SetActive(false);
		PlayerPrefs.SetInt("nitro", 0);
		PlayerPrefs.SetInt("NitroPage", 0);
		PopUpProfile.SetActive(true);
		ProfileTeamName.GetComponent<TextMesh>().text = name8.GetComponent<Text>().text;
		PlayerPrefs.SetString("ProfileTeamNames", name8.GetComponent<Text>().text);
		
		ProfileId = chatbox8[4].GetComponent<Text>().text;

		StartCoroutine(ShowProfile());
	}
	
	public void showprofile9()
	{
        playSfx(tapSfx);
		chatProfile = 1;
		PopUpProfile.transform.position = new Vector3(Camera.main.transform.position.x, 0, -23);
		SponserPopUp.transform.position = new Vector3(Camera.main.transform.position.x, 0, -28);
		ChatScroll.SetActive(false);
		ChatBox.SetActive(false);
		PlayerPrefs.SetInt("nitro", 0);
		PlayerPrefs.SetInt("NitroPage", 0);
		PopUpProfile.SetActive(true);
		ProfileTeamName.GetComponent<TextMesh>().text = name9.GetComponent<Text>().text;
		PlayerPrefs.SetString("ProfileTeamNames", name9.GetComponent<Text>().text);
		
		ProfileId = chatbox9[4].GetComponent<Text>().text;

		StartCoroutine(ShowProfile());
	}
	
	public void showprofile10()
	{
        playSfx(tapSfx);
		chatProfile = 1;
		PopUpProfile.transform.position = new Vector3(Camera.main.transform.position.x, 0, -23);
		SponserPopUp.transform.position = new Vector3(Camera.main.transform.position.x, 0, -28);
		ChatScroll.SetActive(false);
		ChatBox.SetActive(false);
		PlayerPrefs.SetInt("nitro", 0);
		PlayerPrefs.SetInt("NitroPage", 0);
		PopUpProfile.SetActive(true);
		ProfileTeamName.GetComponent<TextMesh>().text = name10.GetComponent<Text>().text;
		PlayerPrefs.SetString("ProfileTeamNames", name10.GetComponent<Text>().text);
		
		ProfileId = chatbox10[4].GetComponent<Text>().text;

		StartCoroutine(ShowProfile());
	}
	
	//Ban1
	public void Ban1()
	{
        playSfx(tapSfx);
		chatProfile = 2;
		// Ban1 to Ban10 open the ban panel for their row and record chatProfile 2.
		ChatBan.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name1.GetComponent<Text>().text);
		// The name is written to ProfileTeamNames and read straight back for Matnoo, so the panel
		// shows the value just stored.
		Matnoo.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageoo.GetComponent<RawImage>().texture = chatbox1[0].GetComponent<RawImage>().texture;
		// The UserIdo set here is what UserBan sends.
		UserIdo = chatbox1[4].GetComponent<Text>().text;
	}
	//Ban2
	public void Ban2()
	{
        playSfx(tapSfx);
		chatProfile = 2;
		ChatBan.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name2.GetComponent<Text>().text);
		Matnoo.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageoo.GetComponent<RawImage>().texture = chatbox2[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox2[4].GetComponent<Text>().text;
	}
	//Ban3
	public void Ban3()
	{
        playSfx(tapSfx);
		chatProfile = 2;
		ChatBan.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name3.GetComponent<Text>().text);
		Matnoo.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageoo.GetComponent<RawImage>().texture = chatbox3[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox3[4].GetComponent<Text>().text;
	}
	//Ban4
	public void Ban4()
	{
        playSfx(tapSfx);
		chatProfile = 2;
		ChatBan.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name4.GetComponent<Text>().text);
		Matnoo.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageoo.GetComponent<RawImage>().texture = chatbox4[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox4[4].GetComponent<Text>().text;
	}
	//Ban5
	public void Ban5()
	{
        playSfx(tapSfx);
		chatProfile = 2;
		ChatBan.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name5.GetComponent<Text>().text);
		Matnoo.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageoo.GetComponent<RawImage>().texture = chatbox5[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox5[4].GetComponent<Text>().text;
	}
	//Ban6
	public void Ban6()
	{
        playSfx(tapSfx);
		chatProfile = 2;
		ChatBan.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name6.GetComponent<Text>().text);
		Matnoo.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageoo.GetComponent<RawImage>().texture = chatbox6[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox6[4].GetComponent<Text>().text;
	}
	//Ban7
	public void Ban7()
	{
        playSfx(tapSfx);
		chatProfile = 2;
		ChatBan.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name7.GetComponent<Text>().text);
		Matnoo.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageoo.GetComponent<RawImage>().texture = chatbox7[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox7[4].GetComponent<Text>().text;
	}
	//Ban8
	public void Ban8()
	{
        playSfx(tapSfx);
		chatProfile = 2;
		ChatBan.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name8.GetComponent<Text>().text);
		Matnoo.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageoo.GetComponent<RawImage>().texture = chatbox8[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox8[4].GetComponent<Text>().text;
	}
	//Ban9
	public void Ban9()
	{
        playSfx(tapSfx);
		chatProfile = 2;
		ChatBan.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name9.GetComponent<Text>().text);
		Matnoo.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageoo.GetComponent<RawImage>().texture = chatbox9[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox9[4].GetComponent<Text>().text;
	}
	//Ban10
	public void Ban10()
	{
        playSfx(tapSfx);
		chatProfile = 2;
		ChatBan.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name10.GetComponent<Text>().text);
		Matnoo.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageoo.GetComponent<RawImage>().texture = chatbox10[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox10[4].GetComponent<Text>().text;
	}
	
	//Replay1
	public void Replay1()
	{
        playSfx(tapSfx);
		chatProfile = 3;
		// Replay1 to Replay10 fill the reply panel's Matno and Imageo, rather than the ban panel's
		// Matnoo and Imageoo, and record chatProfile 3.
		ChatReplay.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name1.GetComponent<Text>().text);
		Matno.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		// Copying the row texture into Imageo also sets the img value that ChatSender sends.
		Imageo.GetComponent<RawImage>().texture = chatbox1[0].GetComponent<RawImage>().texture;
		// UserIdo is shared with the Ban handlers, so whichever handler ran last decides the
		// message recipient or the ban target.
		UserIdo = chatbox1[4].GetComponent<Text>().text;
	}
	//Replay2
	public void Replay2()
	{
        playSfx(tapSfx);
		chatProfile = 3;
		ChatReplay.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name2.GetComponent<Text>().text);
		Matno.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageo.GetComponent<RawImage>().texture = chatbox2[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox2[4].GetComponent<Text>().text;
	}
	//Replay3
	public void Replay3()
	{
        playSfx(tapSfx);
		chatProfile = 3;
		ChatReplay.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name3.GetComponent<Text>().text);
		Matno.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageo.GetComponent<RawImage>().texture = chatbox3[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox3[4].GetComponent<Text>().text;
	}
	//Replay4
	public void Replay4()
	{
        playSfx(tapSfx);
		chatProfile = 3;
		ChatReplay.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name4.GetComponent<Text>().text);
		Matno.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageo.GetComponent<RawImage>().texture = chatbox4[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox4[4].GetComponent<Text>().text;
	}
	//Replay5
	public void Replay5()
	{
        playSfx(tapSfx);
		chatProfile = 3;
		ChatReplay.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name5.GetComponent<Text>().text);
		Matno.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageo.GetComponent<RawImage>().texture = chatbox5[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox5[4].GetComponent<Text>().text;
	}
	//Replay6
	public void Replay6()
	{
        playSfx(tapSfx);
		chatProfile = 3;
		ChatReplay.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name6.GetComponent<Text>().text);
		Matno.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageo.GetComponent<RawImage>().texture = chatbox6[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox6[4].GetComponent<Text>().text;
	}
	//Replay7
	public void Replay7()
	{
        playSfx(tapSfx);
		chatProfile = 3;
		ChatReplay.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name7.GetComponent<Text>().text);
		Matno.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageo.GetComponent<RawImage>().texture = chatbox7[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox7[4].GetComponent<Text>().text;
	}
	//Replay8
	public void Replay8()
	{
        playSfx(tapSfx);
		chatProfile = 3;
		ChatReplay.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name8.GetComponent<Text>().text);
		Matno.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageo.GetComponent<RawImage>().texture = chatbox8[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox8[4].GetComponent<Text>().text;
	}
	//Replay9
	public void Replay9()
	{
        playSfx(tapSfx);
		chatProfile = 3;
		ChatReplay.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name9.GetComponent<Text>().text);
		Matno.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageo.GetComponent<RawImage>().texture = chatbox9[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox9[4].GetComponent<Text>().text;
	}
	//Replay10
	public void Replay10()
	{
        playSfx(tapSfx);
		chatProfile = 3;
		ChatReplay.SetActive(true);
		ChatScroll.SetActive(false);
		PlayerPrefs.SetString("ProfileTeamNames", name10.GetComponent<Text>().text);
		Matno.GetComponent<Text>().text = PlayerPrefs.GetString("ProfileTeamNames");
		Imageo.GetComponent<RawImage>().texture = chatbox10[0].GetComponent<RawImage>().texture;
		UserIdo = chatbox10[4].GetComponent<Text>().text;
	}
	
	
	IEnumerator DeletPlayer ()
	{
		yield return false;
		
		WWWForm form = new WWWForm();
		
		form.AddField("teamid", PlayerPrefs.GetString("teamid"));
		form.AddField("UserId", PlayerPrefs.GetInt("UserId"));
		// DeletPlayer removes the player held in the PlayerActiveId pref, the same pref cellplayer
		// reads.
		form.AddField("PlayerId", PlayerPrefs.GetInt("PlayerActiveId"));
		form.AddField("type", "DeletPlayer");
		form.AddField("sec", "SERVER_SECRET_PLACEHOLDER");
		
		WWW w = new WWW("https://game-server.example/signin.php", form);
		
		StartCoroutine(DeletPlayerReturn(w));
	}
	
	IEnumerator DeletPlayerReturn(WWW w)
	{
		yield return w;
		// On success the exit popup closes and the lineup popup, TarkibGnu and the training view
		// are shown. On error the exit popup stays open.
		if(w.error == null)
		{
			PlayerExitTeamPopUP.SetActive(false);
			TarkibPopUP.SetActive(true);
			TarkibGnu.SetActive(true);
			TrainingUi.SetActive(true);
		}
	}
	
}
