/*
 * Runs a four-option purchase popup and loads a ten-row chat list from the server. The PlayerPrefs
 * key "TarkibPopUpNumber" picks the option (1 to 4). TakibePopUpOk compares the displayed gold
 * with the displayed price, shows a waiting label and starts TarkibPopUped. TarkibPopUpedReturn
 * then reads the server reply and either shows a status label or subtracts a league-dependent
 * amount from the gold. Gold lives only as the text of the golder TextMesh, parsed and rewritten
 * on each purchase. ChatBoxo posts a form whose reply ChatBoxoReturn spreads across the chat rows.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class MenuController : MonoBehaviour {

	/// <summary>
	/// Waits for the request to finish, then branches on the option key; each branch ends by
	/// starting resetTarkibPopUpText so the button label returns after a second.
	/// </summary>
	IEnumerator TarkibPopUpedReturn(WWW w){
		yield return w;
		if (w.error == null) {
			// For option 1, any reply other than the two exact status strings is taken as a
			// percentage, written to the description and to roohiyeteam with a "%" appended.
			if(PlayerPrefs.GetInt("TarkibPopUpNumber") == 1){
				if (w.text == "NoRavanShenas") {
					TakibePopUpOkText.GetComponent<Text> ().text = "kÃ¹¨ ³HkhTwH tI¹zºH»n";
					StartCoroutine (resetTarkibPopUpText ());
				}else if (w.text == "False!") {
					TakibePopUpOkText.GetComponent<Text> ().text = "nIL§Ä S–Iw 24 oÀ";
					StartCoroutine (resetTarkibPopUpText ());
				}else{
					// The deduction falls as the league level rises: level 1 costs 100000, level 8
					// costs 10000, and any other value, including 0, costs 5000. At level 2 with
					// gold showing "250000", gold becomes 170000.
					if(PlayerPrefs.GetInt("leagueLevel") == 1){
						Dopi=100000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 2){
						Dopi=80000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 3){
						Dopi=60000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 4){
						Dopi=50000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 5){
						Dopi=40000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 6){
						Dopi=30000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 7){
						Dopi=20000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 8){
						Dopi=10000;
					}else{
						Dopi=5000;
					}
					// The amount taken comes from this league table, not from TarkibPopUpPrice;
					// int.Parse throws if golder's text is not an integer.
					int newgold=int.Parse (golder.GetComponent<TextMesh> ().text)-Dopi;
					golder.GetComponent<TextMesh> ().text =(newgold).ToString();
					TarkibPopUpDescription.GetComponent<Text> ().text =" SÎn kÀH¼i ¯IM ´ÃU ¾Ãe»n ÂvºIzºH»n IM\n"+w.text+"% : ´ÃU Â±•Î ¾Ãe »n";
					TakibePopUpOkText.GetComponent<Text> ().text =".k{ ½jHj EI£UnH";
					roohiyeteam.GetComponent<TextMesh>().text=w.text+"%";
					StartCoroutine (resetTarkibPopUpText ());
				}
			}
			// These are separate ifs rather than else-ifs, but nothing inside them changes the
			// key, so at most one block runs.
			if(PlayerPrefs.GetInt("TarkibPopUpNumber") == 2){
				if (w.text == "NoBadansaz") {
					TakibePopUpOkText.GetComponent<Text> ().text = "kÃÄIµº ³HkhTwH pIvºkM";
					StartCoroutine (resetTarkibPopUpText ());
				}else if (w.text == "False2") {
					TakibePopUpOkText.GetComponent<Text> ().text = "nIL§Ä S–Iw 24 oÀ";
					StartCoroutine (resetTarkibPopUpText ());
				}else if (w.text == "AmadegiKamel") {
					TakibePopUpOkText.GetComponent<Text> ().text = "k{ILÃ¶ ®¶I¨ ·I¹§ÄpIM Â¬jI¶A";
					StartCoroutine (resetTarkibPopUpText ());
				}else{
					if(PlayerPrefs.GetInt("leagueLevel") == 1){
						Dopi=100000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 2){
						Dopi=80000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 3){
						Dopi=60000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 4){
						Dopi=50000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 5){
						Dopi=40000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 6){
						Dopi=30000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 7){
						Dopi=20000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 8){
						Dopi=10000;
					}else{
						Dopi=5000;
					}
					int newgold=int.Parse (golder.GetComponent<TextMesh> ().text)-Dopi;
					golder.GetComponent<TextMesh> ().text =(newgold).ToString();
					TakibePopUpOkText.GetComponent<Text> ().text =".k{ ½jHj EI£UnH";
					StartCoroutine (resetTarkibPopUpText ());
				}
			}
			if(PlayerPrefs.GetInt("TarkibPopUpNumber") == 3){
				if (w.text == "NowNow") {
					TakibePopUpOkText.GetComponent<Text> ().text = "¾Êd² ¸ÄH nj ÏI•ÎoÃš";
					StartCoroutine (resetTarkibPopUpText ());
				}else if (w.text == "Dopingi") {
					TakibePopUpOkText.GetComponent<Text> ().text = "SwH ½k{ ª¹ÃQ»j °L¤ ´ÃU";
					StartCoroutine (resetTarkibPopUpText ());
				}else{
					// Option 3 costs roughly ten times option 1, from 1000000 at level 1 down to
					// 100000 for unlisted levels.
					if(PlayerPrefs.GetInt("leagueLevel") == 1){
						Dopi=1000000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 2){
						Dopi=800000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 3){
						Dopi=700000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 4){
						Dopi=600000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 5){
						Dopi=500000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 6){
						Dopi=400000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 7){
						Dopi=300000;
					}else if (PlayerPrefs.GetInt("leagueLevel") == 8){
						Dopi=200000;
					}else{
						Dopi=100000;
					}
					int newgold=int.Parse (golder.GetComponent<TextMesh> ().text)-Dopi;
					golder.GetComponent<TextMesh> ().text =(newgold).ToString();
					TakibePopUpOkText.GetComponent<Text> ().text ="k{ ªÃQ»j SÃ£Î¼¶ IM ´ÃU";
					StartCoroutine (resetTarkibPopUpText ());
				}
			}
			// Option 4 has no status replies: every successful reply is charged and its text goes
			// into DrinkNum.
			if(PlayerPrefs.GetInt("TarkibPopUpNumber") == 4){
				if(PlayerPrefs.GetInt("leagueLevel") == 1){
					Dopi=200000;
				}else if (PlayerPrefs.GetInt("leagueLevel") == 2){
					Dopi=160000;
				}else if (PlayerPrefs.GetInt("leagueLevel") == 3){
					Dopi=140000;
				}else if (PlayerPrefs.GetInt("leagueLevel") == 4){
					Dopi=120000;
				}else if (PlayerPrefs.GetInt("leagueLevel") == 5){
					Dopi=100000;
				}else if (PlayerPrefs.GetInt("leagueLevel") == 6){
					Dopi=80000;
				}else if (PlayerPrefs.GetInt("leagueLevel") == 7){
					Dopi=60000;
				}else if (PlayerPrefs.GetInt("leagueLevel") == 8){
					Dopi=40000;
				}else{
					Dopi=20000;
				}
				int newgold=int.Parse (golder.GetComponent<TextMesh> ().text)-Dopi;
				golder.GetComponent<TextMesh> ().text =(newgold).ToString();
				TakibePopUpOkText.GetComponent<Text> ().text ="kÄjo¬ ¾ÎI†H SÃ£Î¼¶ IM";
				DrinkNum.GetComponent<TextMesh> ().text=w.text;
				StartCoroutine (resetTarkibPopUpText ());
			}
		} else {
			TakibePopUpOkText.GetComponent<Text> ().text = "jHj fn ÂÄI‰i";
			StartCoroutine (resetTarkibPopUpText ());
		}
	}

	/// <summary>
	/// Handler for the popup's confirm button.
	/// </summary>
	public void TakibePopUpOk(){
		// Both sides are parsed from UI text, so a non-numeric label throws FormatException before
		// any branch runs.
		if (int.Parse (golder.GetComponent<TextMesh> ().text) >= int.Parse (TarkibPopUpPrice.GetComponent<Text> ().text)) {
			if(PlayerPrefs.GetInt("TarkibPopUpNumber") != 0){
				if(PlayerPrefs.GetInt("TarkibPopUpNumber") == 1){
					// Option 1 is refused without a request when roohiyeteam already reads exactly
					// "100%", the same format written in TarkibPopUpedReturn.
					if(roohiyeteam.GetComponent<TextMesh>().text=="100%"){
						playSfx(tapSfx);
						TakibePopUpOkText.GetComponent<Text> ().text ="!k{ILÃ¶ ®¶I¨ ¾Ãe»n";
						StartCoroutine (resetTarkibPopUpText ());
					}
					else{
						playSfx(tapSfx);
						TakibePopUpOkText.GetComponent<Text> ().text = "...ÏIwnH ÏIe nj";
						StartCoroutine (TarkibPopUped ());
					}
				}
				if(PlayerPrefs.GetInt("TarkibPopUpNumber") == 2){
					playSfx(tapSfx);
					TakibePopUpOkText.GetComponent<Text> ().text = "...ÏIwnH ÏIe nj";
					StartCoroutine (TarkibPopUped ());
				}
				if(PlayerPrefs.GetInt("TarkibPopUpNumber") == 3){
					playSfx(tapSfx);
					TakibePopUpOkText.GetComponent<Text> ().text = "...ÏIwnH ÏIe nj";
					StartCoroutine (TarkibPopUped ());
				}
				if(PlayerPrefs.GetInt("TarkibPopUpNumber") == 4){
					playSfx(tapSfx);
					TakibePopUpOkText.GetComponent<Text> ().text = "...ÏIwnH ÏIe nj";
					StartCoroutine (TarkibPopUped ());
				}
			}
			else if (TakibePopUpOkText.GetComponent<Text> ().text != "...ÏIwnH ÏIe nj") {
				playSfx(tapSfx);
				TakibePopUpOkText.GetComponent<Text> ().text = "...ÏIwnH ÏIe nj";
			}
			else {
				playSfx(FalseSfx);
			}
		} else {
			playSfx(tapSfx);
			TakibePopUpOkText.GetComponent<Text> ().text = "!ÂÎI¨Iº ¾§w";
			StartCoroutine (resetTarkibPopUpText ());
		}
	}

	/// <summary>
	/// Several of these can overlap; each just writes the same default label after its own
	/// one-second wait.
	/// </summary>
	IEnumerator resetTarkibPopUpText(){
		yield return new WaitForSeconds (1.0F);
		TakibePopUpOkText.GetComponent<Text> ().text = "kÃÄIU";
	}

	/// <summary>
	/// The popup is hidden first, and the exit collider is re-enabled only 0.1 s later by Vaghfe.
	/// </summary>
	public void TakibePopUpExit(){
		playSfx(tapSfx);
		TarkibPopUp.SetActive (false);
		StartCoroutine (Vaghfe ());
	}
	IEnumerator Vaghfe(){
		yield return new WaitForSeconds(0.1F);
		TarkibBoxExit.GetComponent<BoxCollider> ().enabled = true;
	}

	#region ChatBox

	/// <summary>
	/// Yielding a plain value waits one frame before the form is built.
	/// </summary>
	IEnumerator ChatBoxo(){
		yield return false;
		WWWForm form = new WWWForm();
		form.AddField("teamid",PlayerPrefs.GetString("teamid"));
		form.AddField("UserId",PlayerPrefs.GetInt("UserId"));
		form.AddField("type","ChatBox");
		form.AddField("sec","SECRET_PLACEHOLDER");
		// The request is handed to ChatBoxoReturn, which waits for it to finish.
		WWW w = new WWW("https://game-server.example/signin.php",form);
		StartCoroutine (ChatBoxoReturn (w));
	}

	IEnumerator ChatBoxoReturn(WWW w)
	{
		yield return w;
		if (w.error == null)
		{
			// Only items[0] is read; every field is found inside it by its "key : " label through
			// GetDataValue.
			items = w.text.Split(';');
			GameObject[] names = { name1, name2, name3, name4, name5, name6, name7, name8, name9, name10 };
			GameObject[][] rows = { chatbox1, chatbox2, chatbox3, chatbox4, chatbox5, chatbox6, chatbox7, chatbox8, chatbox9, chatbox10 };
			// Rows up to count are filled and the rest are cleared; with count 3, rows 1–3 get
			// data, and rows 4–10 get empty text and a null logo.
			int count = int.Parse(GetDataValue(items[0], "count : "));
			for (int i = 1; i <= 10; i++)
			{
				bool shown = i <= count;
				names[i - 1].GetComponent<Text>().text = shown ? GetDataValue(items[0], "team" + i + " : ") : string.Empty;
				// The logo number indexes img directly, so a value outside its range throws.
				rows[i - 1][0].GetComponent<RawImage>().texture = shown ? img[int.Parse(GetDataValue(items[0], "logo" + i + " : "))] : null;
				// Only slots 0, 1 and 4 of each row are written; the other slots keep what they
				// had.
				rows[i - 1][1].GetComponent<Text>().text = shown ? GetDataValue(items[0], "text" + i + " : ") : string.Empty;
				rows[i - 1][4].GetComponent<Text>().text = shown ? GetDataValue(items[0], "userid" + i + " : ") : string.Empty;
			}
			// The scroll view appears only on success; on a request error the loading indicator
			// stays up.
			ChatScroll.SetActive(true);
			ChatBoxLoading.SetActive(false);
		}
	}
	#endregion
}
