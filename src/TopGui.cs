/*
 * Loads a ranking of up to 51 teams through a web form post, draws it as a scrollable IMGUI list,
 * and opens a profile popup when a row is tapped. Start applies the audio setting and launches
 * checktop. checktop posts the request chosen by the stored "page" value and hands the pending
 * download to result, which splits the reply into numbered per-row fields and sets nitro. OnGUI
 * draws the rows only while nitro or the "nitro" PlayerPrefs flag is set, and Update scrolls them
 * by touch under the same gate. A tap stores the row's raw name in PlayerPrefs, clears nitro and
 * runs ShowProfile, whose reply ShowProfileReturn writes into text meshes and textures. The
 * PlayerPrefs keys "page", "nitro" and "rechecktop" carry state between this component and others.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System.Collections.Generic; 

/// <summary>
/// Keeps each ranking row as five parallel sets of numbered string fields: display name, raw name,
/// image index, level and label. Slot k of every set describes the same row. result writes the
/// slots by number, and OnGUI reads them back one row at a time through an if/else chain into
/// shared scratch fields before drawing.
/// </summary>
public class TopGui : MonoBehaviour
{
	int HoWButton;
	private string rankLVLSe;
	private bool executed;
	private bool shown;
	private GUIStyle boxStyle;
	int Ido;
	int HowIdo;
	string idtime;

	/// <summary>
	/// Display names for rows 1 to 51, each passed through Fa.faConvert. result sets slot k only
	/// when ops is at least k, so a slot beyond the current ops keeps whatever an earlier load left
	/// in it, or null before any load.
	/// </summary>
	private string rank1;
	private string rank2;
	private string rank3;
	private string rank4;
	private string rank5;
	private string rank6;
	private string rank7;
	private string rank8;
	private string rank9;
	private string rank10;
	
		private string rank11;
	private string rank12;
	private string rank13;
		
		private string rank14;
	private string rank15;
	private string rank16;
	private string rank17;
	private string rank18;
	private string rank19;
	private string rank20;
	private string rank21;
	private string rank22;
	private string rank23;
	private string rank24;
	private string rank25;
	private string rank26;
	private string rank27;
	private string rank28;
	private string rank29;
	private string rank30;
	private string rank31;
	private string rank32;
	private string rank33;
	private string rank34;
	private string rank35;
	private string rank36;
	private string rank37;
	private string rank38;
	private string rank39;
	private string rank40;
	private string rank41;
	private string rank42;
	private string rank43;
	private string rank44;
	private string rank45;
	private string rank46;
	private string rank47;
	private string rank48;
	private string rank49;
	private string rank50;
	private string rank51;

	/// <summary>
	/// Raw names exactly as received. Unlike the display names, result assigns all 51 of these on
	/// every successful load whatever ops is. A tapped row's raw name becomes the teamname sent in
	/// the profile request, while the converted name is only displayed.
	/// </summary>
	private string rank01;
	private string rank02;
	private string rank03;
	private string rank04;
	private string rank05;
	private string rank06;
	private string rank07;
	private string rank08;
	private string rank09;
	private string rank010;
	private string rank011;
	private string rank012;
	private string rank013;
	
	private string rank014;
	private string rank015;
	private string rank016;
	private string rank017;
	private string rank018;
	private string rank019;
	private string rank020;
	private string rank021;
	private string rank022;
	private string rank023;
	private string rank024;
	private string rank025;
	private string rank026;
	private string rank027;
	private string rank028;
	private string rank029;
	private string rank030;
	private string rank031;
	private string rank032;
	private string rank033;
	private string rank034;
	private string rank035;
	private string rank036;
	private string rank037;
	private string rank038;
	private string rank039;
	private string rank040;
	private string rank041;
	private string rank042;
	private string rank043;
	private string rank044;
	private string rank045;
	private string rank046;
	private string rank047;
	private string rank048;
	private string rank049;
	private string rank050;
	private string rank051;
	
	/// <summary>
	/// Image indexes kept as text. OnGUI parses them with int.Parse and uses them to index img. A
	/// null or empty value is replaced with "0" at draw time, so a row without a cover shows
	/// img[0].
	/// </summary>
	private string rankimg1;
	private string rankimg2;
	private string rankimg3;
	private string rankimg4;
	private string rankimg5;
	private string rankimg6;
	private string rankimg7;
	private string rankimg8;
	private string rankimg9;
	private string rankimg10;
	private string rankimg11;
	private string rankimg12;
	private string rankimg13;
	
		private string rankimg14;
	private string rankimg15;
	private string rankimg16;
	private string rankimg17;
	private string rankimg18;
	private string rankimg19;
	private string rankimg20;
	private string rankimg21;
	private string rankimg22;
	private string rankimg23;
	private string rankimg24;
	private string rankimg25;
	private string rankimg26;
	private string rankimg27;
	private string rankimg28;
	private string rankimg29;
	private string rankimg30;
	private string rankimg31;
	private string rankimg32;
	private string rankimg33;
	private string rankimg34;
	private string rankimg35;
	private string rankimg36;
	private string rankimg37;
	private string rankimg38;
	private string rankimg39;
	private string rankimg40;
	private string rankimg41;
	private string rankimg42;
	private string rankimg43;
	private string rankimg44;
	private string rankimg45;
	private string rankimg46;
	private string rankimg47;
	private string rankimg48;
	private string rankimg49;
	private string rankimg50;
	private string rankimg51;
	
	/// <summary>
	/// Level values kept as text. They are drawn unchanged in each row's small box, and parsed to
	/// int when that row is tapped to choose one of the fifteen lable titles.
	/// </summary>
	private string rankLVL1;
	private string rankLVL2;
	private string rankLVL3;
	private string rankLVL4;
	private string rankLVL5;
	private string rankLVL6;
	private string rankLVL7;
	private string rankLVL8;
	private string rankLVL9;
	private string rankLVL10;
	private string rankLVL11;
	private string rankLVL12;
	private string rankLVL13;
	
	private string rankLVL14;
	private string rankLVL15;
	private string rankLVL16;
	private string rankLVL17;
	private string rankLVL18;
	private string rankLVL19;
	private string rankLVL20;
	private string rankLVL21;
	private string rankLVL22;
	private string rankLVL23;
	private string rankLVL24;
	private string rankLVL25;
	private string rankLVL26;
	private string rankLVL27;
	private string rankLVL28;
	private string rankLVL29;
	private string rankLVL30;
	private string rankLVL31;
	private string rankLVL32;
	private string rankLVL33;
	private string rankLVL34;
	private string rankLVL35;
	private string rankLVL36;
	private string rankLVL37;
	private string rankLVL38;
	private string rankLVL39;
	private string rankLVL40;
	private string rankLVL41;
	private string rankLVL42;
	private string rankLVL43;
	private string rankLVL44;
	private string rankLVL45;
	private string rankLVL46;
	private string rankLVL47;
	private string rankLVL48;
	private string rankLVL49;
	private string rankLVL50;
	private string rankLVL51;
	
	/// <summary>
	/// Per-row label values. After a tap the tapped row's value is shown on profilelabl3 and,
	/// through rankLableo, sent as the TeamId field of the profile request.
	/// </summary>
	private string rankLable1;
	private string rankLable2;
	private string rankLable3;
	private string rankLable4;
	private string rankLable5;
	private string rankLable6;
	private string rankLable7;
	private string rankLable8;
	private string rankLable9;
	private string rankLable10;
	private string rankLable11;
	private string rankLable12;
	private string rankLable13;
	
	private string rankLable14;
	private string rankLable15;
	private string rankLable16;
	private string rankLable17;
	private string rankLable18;
	private string rankLable19;
	private string rankLable20;
	private string rankLable21;
	private string rankLable22;
	private string rankLable23;
	private string rankLable24;
	private string rankLable25;
	private string rankLable26;
	private string rankLable27;
	private string rankLable28;
	private string rankLable29;
	private string rankLable30;
	private string rankLable31;
	private string rankLable32;
	private string rankLable33;
	private string rankLable34;
	private string rankLable35;
	private string rankLable36;
	private string rankLable37;
	private string rankLable38;
	private string rankLable39;
	private string rankLable40;
	private string rankLable41;
	private string rankLable42;
	private string rankLable43;
	private string rankLable44;
	private string rankLable45;
	private string rankLable46;
	private string rankLable47;
	private string rankLable48;
	private string rankLable49;
	private string rankLable50;
	private string rankLable51;
	
	/// <summary>
	/// Texture of the row currently being drawn, picked from img on each loop pass just before the
	/// row's DrawTexture call.
	/// </summary>
	private Texture aTexture;
	public Texture aTexturee;
	private string ProfileTeamNames;
	/// <summary>
	/// Hidden when the ranking request fails and on every pass in which the list is drawn.
	/// </summary>
	public GameObject loadingTop;
	string someText = string.Empty;
	string someText1 = string.Empty;
	string someText2 = string.Empty;
	string someText3 = string.Empty;
	string someText4 = string.Empty;
	string someText5 = string.Empty;
	string someText6 = string.Empty;
	string someText7 = string.Empty;
	string someText8 = string.Empty;
	string someText9 = string.Empty;
	string someText10 = string.Empty;
	/// <summary>
	/// Scroll offset of the list. result resets it to 0 after each successful load, Update moves it
	/// by touch drags, and GUI.BeginScrollView in OnGUI returns the updated value each GUI event.
	/// </summary>
	Vector2 scrollPosition;
	/// <summary>
	/// Scratch copies of the row being drawn. OnGUI overwrites these, together with rank0, on every
	/// loop pass, so a tap handled inside a pass sees the tapped row's values. After the loop they
	/// hold the last drawn row.
	/// </summary>
	string rank = "0";
	string rankIMG = "0";
	string rankLVL = "0";
	string rankLable = "0";
	/// <summary>
	/// Row 1's display name with a space prefix and with a colon-and-space prefix. Any row whose
	/// display name equals either form is drawn as "...". Both stay "0" until a load succeeds.
	/// </summary>
	string nameZ = "0";
	string nameZe = "0";
	public GameObject profilelabl2;
	public GameObject profilelabl3;
	/// <summary>
	/// Textures indexed by the numeric Cover values of the rows and by the Logo value of a profile.
	/// An index at or beyond Length throws, so the server's numbers must stay inside this array.
	/// </summary>
	public Texture2D[] img;
	/// <summary>
	/// Styles whose fontSize Start scales from the stored screen width, once per run.
	/// </summary>
	public GUIStyle styleo;
	public GUIStyle style;
	public GUIStyle styles;
	public GUIStyle styless;
	public GUIStyle ButtonStyle;
	private string numing;
	/// <summary>
	/// Gate for drawing and touch scrolling. OnGUI draws the list, and Update scrolls it, only
	/// while this is true or the "nitro" PlayerPrefs value is 1. result sets it, and a row tap or a
	/// "rechecktop" request clears it.
	/// </summary>
	bool nitro;
	string labele = "0";
	bool canTap = true;
	public AudioClip tapSfx;
	public GameObject backtomenubuttonProfile;
	public GameObject backtomenubuttonTop;
	public GameObject ProfileList;
	public GameObject ProfileTexture;
	public GameObject profilelabl1;
	public GameObject profilelistnumber;
	public Camera camera;
	/// <summary>
	/// Fifteen level titles, chosen in OnGUI's tap handler by level thresholds. They are assigned
	/// unchanged to profilelabl2.
	/// </summary>
	private static string lable1 = "»jIQ";
	private static string lable2 = "pIMow";
	private static string lable3 = "¾i¼]ow";
	private static string lable4 = "·H¼Tw";
	private static string lable5 = "·H»ow";
	private static string lable6 = "jo¬ow";
	private static string lable7 = "ª¹Àow";
	private static string lable8 = "OÃUow";
	private static string lable9 = "o§z²ow";
	private static string lable10 = "kL¿Pw";
	private static string lable11 = "kLzUnH";
	private static string lable12 = "n¯IwIÄnj";
	private static string lable13 = "kMIÄnj";
	private static string lable14 = "HkiIº";
	private static string lable15 = "½I{jIQ";
	private Texture btnTexture;
	public Texture GuiBg;
	
	public GameObject SponserPopUp;
	public GameObject soundsource;
	public GameObject soundClicksource;
	int touchCount = 0;
	/// <summary>
	/// First touch as last sampled by Update. OnGUI reads its phase to drop a button press made
	/// while the finger is moving. Update refreshes it only while a touch exists and the list is
	/// ready, so at other times it keeps the phase of an older touch.
	/// </summary>
	Touch touch;
	/// <summary>
	/// Raw name of the row currently being drawn, paired with rank. This is the value stored as
	/// "ProfileTeamNames" on a tap.
	/// </summary>
	private string rank0;
	 
	int ioh;
	int iio;
	/// <summary>
	/// Reply split on ';'. Only the first piece is read. result and ShowProfileReturn both
	/// overwrite this field, and each reads it only during its own run.
	/// </summary>
	string[] items;
	/// <summary>
	/// Number of rows to draw: 50 or 51 according to HowMode, otherwise the HowMany value from the
	/// reply. The draw loop runs i from 1 to ops.
	/// </summary>
	int ops;
	/// <summary>
	/// Layout selector set by result: 1300 picks the scroll geometry for that mode, and any other
	/// load sets 1200, which uses the other geometry.
	/// </summary>
	int page;
	/// <summary>
	/// Value parsed from "RankT : " when the page is 1300. It is shown after the name on row 51 in
	/// place of a position number.
	/// </summary>
	int RankT;
	/// <summary>
	/// Set to the opposite of nitro at the end of a successful load.
	/// </summary>
	bool GameOn;
	
	public GameObject PopUpProfile;
    public GameObject ProfileTeamName;
    public GameObject CheckActive;
    public GameObject rotbekol;
    public GameObject bordbakht;
    public GameObject tournomentrank;
    public GameObject leaguerank;
    public GameObject ttaesis;
    public GameObject views;
    public GameObject system;
    public GameObject strategy;
    public GameObject lastlogin;
    public GameObject ProfileLogo;
    public GameObject cup1;
	public GameObject cup2;
	public GameObject cup3;
	public GameObject cup4;
	public GameObject cup5;
	public GameObject cup6;
	public GameObject cup7;
	public GameObject employ1;
	public GameObject employ2;
	public GameObject employ3;
	public GameObject employ4;
	public GameObject employ5;
	public GameObject employ6;
	public GameObject numcup1;
	public GameObject numcup2;
	public GameObject numcup3;
	public GameObject numcup4;
	public GameObject numcup5;
	public GameObject numcup6;
	public GameObject numcup7;
	public GameObject PopUpLoading;
	public GameObject PopUpBox;
	/// <summary>
	/// Trophy textures. ShowProfileReturn uses Cups[k] for a trophy with a count above zero and
	/// Cups[k + 7] otherwise, for k from 0 to 6, so entries 0 to 13 are read.
	/// </summary>
	public Texture2D[] Cups;
	/// <summary>
	/// Copy of the tapped row's rankLable, read by ShowProfile after the tap handler has returned
	/// and the scratch fields have moved on to later rows.
	/// </summary>
	string rankLableo;
	public GameObject FirendllyRegText;
	public GameObject FriendllyGameActive;
	public Texture2D imgnofriendly;
	public Texture2D imgyesfriendly;
	public GameObject ProfileChatIcon;

    /// <summary>
    /// Runs once. It applies the audio setting, starts the ranking request, records the screen size
    /// on first launch, and sizes four styles' fonts from the recorded width.
    /// </summary>
    void Start()
    {
		// Sound is switched off when the stored "audio" value is 0 or when the click source's
		// AudioSource is already disabled. Otherwise both the listener and the click source are
		// enabled.
		if(PlayerPrefs.GetInt("audio") == 0 || soundClicksource.GetComponent<AudioSource>().enabled == false)
    	{
	        soundsource.GetComponent<AudioListener>().enabled = false;
	        soundClicksource.GetComponent<AudioSource>().enabled = false;
    	}
    	else
		{
	        soundsource.GetComponent<AudioListener>().enabled = true;
	        soundClicksource.GetComponent<AudioSource>().enabled = true;
		}
   
    // The request starts before the fonts are sized. Because checktop yields one frame before
    // building its form, the font code below has already run by then.
    StartCoroutine(checktop());
   
    // Size is written only while either stored value is still 0, so later launches keep the first
    // recorded size even if the screen changes. The key is spelled "Hight" and must match wherever
    // it is read.
    if(PlayerPrefs.GetInt("Hight") == 0 || PlayerPrefs.GetInt("Width") == 0)
		{
			 PlayerPrefs.SetInt("Hight", Screen.height);
			 PlayerPrefs.SetInt("Width", Screen.width);
		}
		
		 // Integer division runs before the multiply. A stored width of 1080 gives 1080 / 4 = 270,
		 // times 3 = 810. A width of 1081 also gives 810.
		 int ho = PlayerPrefs.GetInt("Width")/4*3; 
 
 		// With ho = 810, the two large styles get 810 × 0.0535 = 43.3, floored to 43. The two
 		// small styles below get 810 × 0.0475 = 38.5, floored to 38.
 		styleo.fontSize = Mathf.FloorToInt(ho * 0.0535f); 
       style.fontSize = Mathf.FloorToInt(ho * 0.0535f); 
       styles.fontSize = Mathf.FloorToInt(ho * 0.0475f);
	   styless.fontSize = Mathf.FloorToInt(ho * 0.0475f);
    }
    
    
     /// <summary>
     /// Counts frames with a touch and scrolls the list from the first finger's movement.
     /// </summary>
     void Update ()
        {
            // touchCount grows by one each frame while any finger is down, and falls back to 0 on
            // the first frame without one.
            if (Input.touchCount > 0)
             {
                   touchCount = touchCount + 1;
              }
              else
              {
                touchCount = 0;
              }
           
             // Scrolling applies only once the list is ready, under the same nitro or stored-flag
             // gate that OnGUI uses for drawing.
             if (Input.touchCount > 0 && Input.touchCount < 100)
             {
                 if(nitro || PlayerPrefs.GetInt("nitro") == 1)
                 {
                     touch = Input.touches[0];
                    if (touch.phase == TouchPhase.Moved) {
                     // Movement is scaled by 220 and by frame time. A 10-pixel delta in a 0.016 s
                     // frame adds 10 × 220 × 0.016 = 35.2 to the vertical offset. Horizontal
                     // movement is ignored.
                     scrollPosition.y += touch.deltaPosition.y*220*Time.deltaTime;
                     }
                  }
              }
                
        }
    
    
    /// <summary>
    /// Builds the ranking request from the stored "page" value and passes the pending download to
    /// result. This coroutine does not wait for the reply itself.
    /// </summary>
    IEnumerator checktop()
	 {
		// Waits one frame before building the form.
		yield return false;
		WWWForm form = new WWWForm();
		
		// Page 1200 asks for TopType 2 and sends the stored rank. Page 1100 asks for TopType 1.
		// Any other value, 1300 for example, asks for TopType 0 and sends the team id.
		if(PlayerPrefs.GetInt("page") == 1200)
		{
			 form.AddField("TopType","2");
	         form.AddField("rank",PlayerPrefs.GetInt("rank"));
		}
		else if(PlayerPrefs.GetInt("page") == 1100 ){
				
					form.AddField("TopType","1");
		}
		else
		{
	       form.AddField("teamid",PlayerPrefs.GetString("teamid"));
	       form.AddField("TopType","0");
	     }
	     // These fields are added for every page value, after the branch.
	     form.AddField("type","TopLeague");
	    form.AddField("teamid",PlayerPrefs.GetString("teamid"));
	       form.AddField("sec","SECRET_PLACEHOLDER");
	       
		// The download starts here. result resumes when it finishes.
		WWW w = new WWW("https://game.example/signin.php", form);
		   
		StartCoroutine(result(w));

	}

	
	/// <summary>
	/// Waits for the ranking download and fills the row fields. On a network error only the loading
	/// indicator is hidden: nitro stays as it was and the list keeps its previous state.
	/// </summary>
	IEnumerator result(WWW w)
	{
	
		// Resumes when the download finishes, whether it succeeded or not.
		yield return w;
		if(w.error == null)
		{
			string wString = w.text;
			// Split on ';', taking the first char of ";". Every lookup below reads items[0], so
			// all the reply's fields must sit before the first ';'.
			items = wString.Split(";"[0]);
			// Set before parsing begins. Its final value is decided by the HowMode check at the
			// end.
			nitro = true;
				// The page value stored when the reply arrives picks the layout. Only 1300 reads
				// RankT and records "pageo".
				if(PlayerPrefs.GetInt("page") == 1300)
				{
					page = 1300;
					RankT = int.Parse((GetDataValue(items[0], "RankT : ")));
					PlayerPrefs.SetInt("pageo",1300);
				}
				else
				{
					page = 1200;
				}
			
			// The stored page becomes 1100 after every successful load. A later checktop call
			// therefore sends TopType 1 unless something changes "page" first.
			PlayerPrefs.SetInt("page",1100);
			// HowMode 1 fixes 50 rows and HowMode 2 fixes 51. Any other mode takes the count from
			// HowMany. For example, HowMode 0 with HowMany 12 gives ops = 12.
			if(int.Parse((GetDataValue(items[0], "HowMode : "))) == 1)
			{
			ops = 50;
			}
	        else if(int.Parse((GetDataValue(items[0], "HowMode : "))) == 2)
			{
			ops = 51;
			}
	         else
	        {
			ops = int.Parse((GetDataValue(items[0], "HowMany : ")));
			}
			// Returns to the top of the list for the new data.
			scrollPosition.y = 0;
  			
          // Slot k's display name is set only when ops is at least k, while the raw name on the
          // following line is set for every slot. For example, ops = 3 fills rank1 to rank3 but
          // all of rank01 to rank051.
          if (ops > 0){
            rank1 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name1 : "));
          }
          rank01 = GetDataValue(items[0], "name1 : ");
          // Mask forms built from rank1, whether it was just converted or left over from an
          // earlier load.
          nameZ = " "+rank1;
          nameZe = ": "+rank1;
          if (ops > 1){
            rank2 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name2 : "));
          }
          rank02 = GetDataValue(items[0], "name2 : ");
          if (ops > 2){
			rank3 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name3 : "));
          }
          rank03 = GetDataValue(items[0], "name3 : ");
          if (ops > 3){
            rank4 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name4 : "));
          }
          rank04 = GetDataValue(items[0], "name4 : ");
          if (ops > 4){
            rank5 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name5 : "));
          }
          rank05 = GetDataValue(items[0], "name5 : ");
          if (ops > 5){
            rank6 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name6 : "));
          }
          rank06 = GetDataValue(items[0], "name6 : ");
          if (ops > 6){
            rank7 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name7 : "));
          }
          rank07 = GetDataValue(items[0], "name7 : ");
          if (ops > 7){
            rank8 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name8 : "));
          }
          rank08 = GetDataValue(items[0], "name8 : ");
          if (ops > 8){
            rank9 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name9 : "));
          }
          rank09 = GetDataValue(items[0], "name9 : ");
          if (ops > 9){
            rank10 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name10 : "));
          }
          rank010 = GetDataValue(items[0], "name10 : ");
          if (ops > 10){
            rank11 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name11 : "));
          }
          rank011 = GetDataValue(items[0], "name11 : ");
          if (ops > 11){
            rank12 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name12 : "));
          }
          rank012 = GetDataValue(items[0], "name12 : ");
          if (ops > 12){
            rank13 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name13 : "));
          }
          rank013 = GetDataValue(items[0], "name13 : ");
          if (ops > 13){
            rank14 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name14 : "));
          }
          rank014 = GetDataValue(items[0], "name14 : ");
          if (ops > 14){
            rank15 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name15 : "));
          }
          rank015 = GetDataValue(items[0], "name15 : ");
          if (ops > 15){
            rank16 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name16 : "));
          }
          rank016 = GetDataValue(items[0], "name16 : ");
          if (ops > 16){
            rank17 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name17 : "));
          }
          rank017 = GetDataValue(items[0], "name17 : ");
          if (ops > 17){
            rank18 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name18 : "));
          }
          rank018 = GetDataValue(items[0], "name18 : ");
          if (ops > 18){
            rank19 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name19 : "));
          }
          rank019 = GetDataValue(items[0], "name19 : ");
          if (ops > 19)
          {
            rank20 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name20 : "));
          }
           rank020 = GetDataValue(items[0], "name20 : ");
          if (ops > 20){
            rank21 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name21 : "));
          }
          rank021 = GetDataValue(items[0], "name21 : ");
          if (ops > 21){
            rank22 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name22 : "));
          }
          rank022 = GetDataValue(items[0], "name22 : ");
          if (ops > 22){
            rank23 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name23 : "));
          }
          rank023 = GetDataValue(items[0], "name23 : ");
          if (ops > 23){
            rank24 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name24 : "));
          }
          rank024 = GetDataValue(items[0], "name24 : ");
          if (ops > 24){
            rank25 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name25 : "));
          }
          rank025 = GetDataValue(items[0], "name25 : ");
          if (ops > 25){
            rank26 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name26 : "));
          }
          rank026 = GetDataValue(items[0], "name26 : ");
          if (ops > 26){
            rank27 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name27 : "));
          }
          rank027 = GetDataValue(items[0], "name27 : ");
          if (ops > 27){
            rank28 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name28 : "));
          }
          rank028 = GetDataValue(items[0], "name28 : ");
          if (ops > 28){
            rank29 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name29 : "));
          }
          rank029 = GetDataValue(items[0], "name29 : ");
          if (ops > 29){
            rank30 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name30 : "));
          }
          rank030 = GetDataValue(items[0], "name30 : ");
          if (ops > 30){
            rank31 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name31 : "));
          }
          rank031 = GetDataValue(items[0], "name31 : ");
          if (ops > 31){
            rank32 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name32 : "));
          }
          rank032 = GetDataValue(items[0], "name32 : ");
          if (ops > 32){
            rank33 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name33 : "));
          }
          rank033 = GetDataValue(items[0], "name33 : ");
          if (ops > 33){
           rank34 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name34 : "));
          }
          rank034 = GetDataValue(items[0], "name34 : ");
          if (ops > 34){
            rank35 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name35 : "));
          }
          rank035 = GetDataValue(items[0], "name35 : ");
          if (ops > 35){
            rank36 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name36 : "));
          }
          rank036 = GetDataValue(items[0], "name36 : ");
          if (ops > 36){
            rank37 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name37 : "));
          }
          rank037 = GetDataValue(items[0], "name37 : ");
          if (ops > 37){
            rank38 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name38 : "));
          }
          rank038 = GetDataValue(items[0], "name38 : ");
          if (ops > 38){
            rank39 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name39 : "));
          }
          rank039 = GetDataValue(items[0], "name39 : ");
          if (ops > 39){
            rank40 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name40 : "));
          }
          rank040 = GetDataValue(items[0], "name40 : ");
          if (ops > 40){
            rank41 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name41 : "));
          }
          rank041 = GetDataValue(items[0], "name41 : ");
          if (ops > 41){
            rank42 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name42 : "));
          }
          rank042 = GetDataValue(items[0], "name42 : ");
          if (ops > 42){
            rank43 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name43 : "));
          }
          rank043 = GetDataValue(items[0], "name43 : ");
          if (ops > 43){
            rank44 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name44 : "));
          }
          rank044 = GetDataValue(items[0], "name44 : ");
          if (ops > 44){
            rank45 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name45 : "));
          }
          rank045 = GetDataValue(items[0], "name45 : ");
          if (ops > 45){
            rank46 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name46 : "));
          }
          rank046 = GetDataValue(items[0], "name46 : ");
          if (ops > 46){
            rank47 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name47 : "));
          }
          rank047 = GetDataValue(items[0], "name47 : ");
          if (ops > 47){
            rank48 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name48 : "));
          }
          rank048 = GetDataValue(items[0], "name48 : ");
          if (ops > 48){
            rank49 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name49 : "));
          }
          rank049 = GetDataValue(items[0], "name49 : ");
          if (ops > 49){
            rank50 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name50 : "));
          }
          rank050 = GetDataValue(items[0], "name50 : ");
          if (ops > 50){
            rank51 = System.Collections.Fa.faConvert(GetDataValue(items[0], "name51 : "));
          }
          rank051 = GetDataValue(items[0], "name51 : ");  
        
          // Covers follow the same rule as display names: slot k is filled only when ops is at
          // least k.
          if (ops > 0){
            rankimg1 = GetDataValue(items[0], "Cover1 : ");
          }
          if (ops > 1){
            rankimg2 = GetDataValue(items[0], "Cover2 : ");
          }
          if (ops > 2){
            rankimg3 = GetDataValue(items[0], "Cover3 : ");
          }
          if (ops > 3){
            rankimg4 = GetDataValue(items[0], "Cover4 : ");
          }
          if (ops > 4){
            rankimg5 = GetDataValue(items[0], "Cover5 : ");
          }
          if (ops > 5){
            rankimg6 = GetDataValue(items[0], "Cover6 : ");
          }
          if (ops > 6){
            rankimg7 = GetDataValue(items[0], "Cover7 : ");
          }
          if (ops > 7){
            rankimg8 = GetDataValue(items[0], "Cover8 : ");
          }
          if (ops > 8){
            rankimg9 = GetDataValue(items[0], "Cover9 : ");
          }
          if (ops > 9){
            rankimg10 = GetDataValue(items[0], "Cover10 : ");
          }
           if (ops > 10){
            rankimg11 = GetDataValue(items[0], "Cover11 : ");
          }
          if (ops > 11){
            rankimg12 = GetDataValue(items[0], "Cover12 : ");
          }
          if (ops > 12){
            rankimg13 = GetDataValue(items[0], "Cover13 : ");
          }
          if (ops > 13){
            rankimg14 = GetDataValue(items[0], "Cover14 : ");
          }
          if (ops > 14){
            rankimg15 = GetDataValue(items[0], "Cover15 : ");
          }
          if (ops > 15){
            rankimg16 = GetDataValue(items[0], "Cover16 : ");
          }
          if (ops > 16){
            rankimg17 = GetDataValue(items[0], "Cover17 : ");
          }
          if (ops > 17){
            rankimg18 = GetDataValue(items[0], "Cover18 : ");
          }
          if (ops > 18){
            rankimg19 = GetDataValue(items[0], "Cover19 : ");
          }
          if (ops > 19){
            rankimg20 = GetDataValue(items[0], "Cover20 : ");
          }
          if (ops > 20){
            rankimg21 = GetDataValue(items[0], "Cover21 : ");
          }
          if (ops > 21){
            rankimg22 = GetDataValue(items[0], "Cover22 : ");
          }
          if (ops > 22){
            rankimg23 = GetDataValue(items[0], "Cover23 : ");
          }
          if (ops > 23){
            rankimg24 = GetDataValue(items[0], "Cover24 : ");
          }
          if (ops > 24){
            rankimg25 = GetDataValue(items[0], "Cover25 : ");
          }
          if (ops > 25){
            rankimg26 = GetDataValue(items[0], "Cover26 : ");
          }
          if (ops > 26){
            rankimg27 = GetDataValue(items[0], "Cover27 : ");
          }
          if (ops > 27){
            rankimg28 = GetDataValue(items[0], "Cover28 : ");
          }
          if (ops > 28){
            rankimg29 = GetDataValue(items[0], "Cover29 : ");
          }
          if (ops > 29){
            rankimg30 = GetDataValue(items[0], "Cover30 : ");
          }
          if (ops > 30){
            rankimg31 = GetDataValue(items[0], "Cover31 : ");
          }
          if (ops > 31){
            rankimg32 = GetDataValue(items[0], "Cover32 : ");
          }
          if (ops > 32){
            rankimg33 = GetDataValue(items[0], "Cover33 : ");
          }
          if (ops > 33){
            rankimg34 = GetDataValue(items[0], "Cover34 : ");
          }
          if (ops > 34){
            rankimg35 = GetDataValue(items[0], "Cover35 : ");
          }
          if (ops > 35){
            rankimg36 = GetDataValue(items[0], "Cover36 : ");
          }
          if (ops > 36){
            rankimg37 = GetDataValue(items[0], "Cover37 : ");
          }
          if (ops > 37){
            rankimg38 = GetDataValue(items[0], "Cover38 : ");
          }
          if (ops > 38){
            rankimg39 = GetDataValue(items[0], "Cover39 : ");
          }
          if (ops > 39){
            rankimg40 = GetDataValue(items[0], "Cover40 : ");
          }
          if (ops > 40){
            rankimg41 = GetDataValue(items[0], "Cover41 : ");
          }
          if (ops > 41){
            rankimg42 = GetDataValue(items[0], "Cover42 : ");
          }
          if (ops > 42){
            rankimg43 = GetDataValue(items[0], "Cover43 : ");
          }
          if (ops > 43){
            rankimg44 = GetDataValue(items[0], "Cover44 : ");
          }
          if (ops > 44){
            rankimg45 = GetDataValue(items[0], "Cover45 : ");
          }
          if (ops > 45){
            rankimg46 = GetDataValue(items[0], "Cover46 : ");
          }
          if (ops > 46){
            rankimg47 = GetDataValue(items[0], "Cover47 : ");
          }
          if (ops > 47){
            rankimg48 = GetDataValue(items[0], "Cover48 : ");
          }
          if (ops > 48){
            rankimg49 = GetDataValue(items[0], "Cover49 : ");
          }
          if (ops > 49){
            rankimg50 = GetDataValue(items[0], "Cover50 : ");
          }
          if (ops > 50){
            rankimg51 = GetDataValue(items[0], "Cover51 : ");
          }
          
          // Levels follow the same gate. Since the draw loop only reaches i up to ops, each level
          // it parses was filled by this load.
          if (ops > 0){
            rankLVL1 = GetDataValue(items[0], "LVL1 : ");
          }
          if (ops > 1){
            rankLVL2 = GetDataValue(items[0], "LVL2 : ");
          }
          if (ops > 2){
            rankLVL3 = GetDataValue(items[0], "LVL3 : ");
          }
          if (ops > 3){
            rankLVL4 = GetDataValue(items[0], "LVL4 : ");
          }
          if (ops > 4){
            rankLVL5 = GetDataValue(items[0], "LVL5 : ");
          }
          if (ops > 5){
            rankLVL6 = GetDataValue(items[0], "LVL6 : ");
          }
          if (ops > 6){
            rankLVL7 = GetDataValue(items[0], "LVL7 : ");
          }
          if (ops > 7){
            rankLVL8 = GetDataValue(items[0], "LVL8 : ");
          }
          if (ops > 8){
            rankLVL9 = GetDataValue(items[0], "LVL9 : ");
          }
          if (ops > 9){
            rankLVL10 = GetDataValue(items[0], "LVL10 : ");
          }
          if (ops > 10){
            rankLVL11 = GetDataValue(items[0], "LVL11 : ");
          }
          if (ops > 11){
            rankLVL12 = GetDataValue(items[0], "LVL12 : ");
          }
          
          if (ops > 12){
            rankLVL13 = GetDataValue(items[0], "LVL13 : ");
          }
          if (ops > 13){
            rankLVL14 = GetDataValue(items[0], "LVL14 : ");
          }
          if (ops > 14){
            rankLVL15 = GetDataValue(items[0], "LVL15 : ");
          }
          if (ops > 15){
            rankLVL16 = GetDataValue(items[0], "LVL16 : ");
          }
          if (ops > 16){
            rankLVL17 = GetDataValue(items[0], "LVL17 : ");
          }
          if (ops > 17){
            rankLVL18 = GetDataValue(items[0], "LVL18 : ");
          }
          if (ops > 18){
            rankLVL19 = GetDataValue(items[0], "LVL19 : ");
          }
          if (ops > 19){
            rankLVL20 = GetDataValue(items[0], "LVL20 : ");
          }
          if (ops > 20){
            rankLVL21 = GetDataValue(items[0], "LVL21 : ");
          }
          if (ops > 21){
            rankLVL22 = GetDataValue(items[0], "LVL22 : ");
          }
          if (ops > 22){
            rankLVL23 = GetDataValue(items[0], "LVL23 : ");
          }
          if (ops > 23){
            rankLVL24 = GetDataValue(items[0], "LVL24 : ");
          }
          if (ops > 24){
            rankLVL25 = GetDataValue(items[0], "LVL25 : ");
          }
          if (ops > 25){
            rankLVL26 = GetDataValue(items[0], "LVL26 : ");
          }
          if (ops > 26){
            rankLVL27 = GetDataValue(items[0], "LVL27 : ");
          }
          if (ops > 27){
            rankLVL28 = GetDataValue(items[0], "LVL28 : ");
          }
          if (ops > 28){
            rankLVL29 = GetDataValue(items[0], "LVL29 : ");
          }
          if (ops > 29){
            rankLVL30 = GetDataValue(items[0], "LVL30 : ");
          }
          if (ops > 30){
            rankLVL31 = GetDataValue(items[0], "LVL31 : ");
          }
          if (ops > 31){
            rankLVL32 = GetDataValue(items[0], "LVL32 : ");
          }
          if (ops > 32){
            rankLVL33 = GetDataValue(items[0], "LVL33 : ");
          }
          if (ops > 33){
            rankLVL34 = GetDataValue(items[0], "LVL34 : ");
          }
          if (ops > 34){
            rankLVL35 = GetDataValue(items[0], "LVL35 : ");
          }
          if (ops > 35){
            rankLVL36 = GetDataValue(items[0], "LVL36 : ");
          }
          if (ops > 36){
            rankLVL37 = GetDataValue(items[0], "LVL37 : ");
          }
          if (ops > 37){
            rankLVL38 = GetDataValue(items[0], "LVL38 : ");
          }
          if (ops > 38){
            rankLVL39 = GetDataValue(items[0], "LVL39 : ");
          }
          if (ops > 39){
            rankLVL40 = GetDataValue(items[0], "LVL40 : ");
          }
          if (ops > 40){
            rankLVL41 = GetDataValue(items[0], "LVL41 : ");
          }
          if (ops > 41){
            rankLVL42 = GetDataValue(items[0], "LVL42 : ");
          }
          if (ops > 42){
            rankLVL43 = GetDataValue(items[0], "LVL43 : ");
          }
          if (ops > 43){
            rankLVL44 = GetDataValue(items[0], "LVL44 : ");
          }
          if (ops > 44){
            rankLVL45 = GetDataValue(items[0], "LVL45 : ");
          }
          if (ops > 45){
            rankLVL46 = GetDataValue(items[0], "LVL46 : ");
          }
          if (ops > 46){
            rankLVL47 = GetDataValue(items[0], "LVL47 : ");
          }
          if (ops > 47){
            rankLVL48 = GetDataValue(items[0], "LVL48 : ");
          }
          if (ops > 48){
            rankLVL49 = GetDataValue(items[0], "LVL49 : ");
          }
          if (ops > 49){
            rankLVL50 = GetDataValue(items[0], "LVL50 : ");
          }
          if (ops > 50){
            rankLVL51 = GetDataValue(items[0], "LVL51 : ");
          }
          
          // Labels follow the same gate as the other per-row sets.
          if (ops > 0){
            rankLable1 = GetDataValue(items[0], "LVLLABLE1 : ");
          }
          if (ops > 1){
            rankLable2 = GetDataValue(items[0], "LVLLABLE2 : ");
          }
          if (ops > 2){
            rankLable3 = GetDataValue(items[0], "LVLLABLE3 : ");
          }
          if (ops > 3){
            rankLable4 = GetDataValue(items[0], "LVLLABLE4 : ");
          }
          if (ops > 4){
            rankLable5 = GetDataValue(items[0], "LVLLABLE5 : ");
          }
          if (ops > 5){
            rankLable6 = GetDataValue(items[0], "LVLLABLE6 : ");
          }
          if (ops > 6){
            rankLable7 = GetDataValue(items[0], "LVLLABLE7 : ");
          }
          if (ops > 7){
            rankLable8 = GetDataValue(items[0], "LVLLABLE8 : ");
          }
          if (ops > 8){
            rankLable9 = GetDataValue(items[0], "LVLLABLE9 : ");
          }
          if (ops > 9){
            rankLable10 = GetDataValue(items[0], "LVLLABLE10 : ");
          }
          if (ops > 10){
            rankLable11 = GetDataValue(items[0], "LVLLABLE11 : ");
          }
          if (ops > 11){
            rankLable12 = GetDataValue(items[0], "LVLLABLE12 : ");
          }
          if (ops > 12){
            rankLable13 = GetDataValue(items[0], "LVLLABLE13 : ");
          }
          
           if (ops > 13){
            rankLable14 = GetDataValue(items[0], "LVLLABLE14 : ");
          }
          if (ops > 14){
            rankLable15 = GetDataValue(items[0], "LVLLABLE15 : ");
          }
          if (ops > 15){
            rankLable16 = GetDataValue(items[0], "LVLLABLE16 : ");
          }
          if (ops > 16){
            rankLable17 = GetDataValue(items[0], "LVLLABLE17 : ");
          }
          if (ops > 17){
            rankLable18 = GetDataValue(items[0], "LVLLABLE18 : ");
          }
          if (ops > 18){
            rankLable19 = GetDataValue(items[0], "LVLLABLE19 : ");
          }
          if (ops > 19){
            rankLable20 = GetDataValue(items[0], "LVLLABLE20 : ");
          }
          if (ops > 20){
            rankLable21 = GetDataValue(items[0], "LVLLABLE21 : ");
          }
          if (ops > 21){
            rankLable22 = GetDataValue(items[0], "LVLLABLE22 : ");
          }
          if (ops > 22){
            rankLable23 = GetDataValue(items[0], "LVLLABLE23 : ");
          }
          if (ops > 23){
            rankLable24 = GetDataValue(items[0], "LVLLABLE24 : ");
          }
          if (ops > 24){
            rankLable25 = GetDataValue(items[0], "LVLLABLE25 : ");
          }
          if (ops > 25){
            rankLable26 = GetDataValue(items[0], "LVLLABLE26 : ");
          }
          if (ops > 26){
            rankLable27 = GetDataValue(items[0], "LVLLABLE27 : ");
          }
          if (ops > 27){
            rankLable28 = GetDataValue(items[0], "LVLLABLE28 : ");
          }
          if (ops > 28){
            rankLable29 = GetDataValue(items[0], "LVLLABLE29 : ");
          }
          if (ops > 29){
            rankLable30 = GetDataValue(items[0], "LVLLABLE30 : ");
          }
          if (ops > 30){
            rankLable31 = GetDataValue(items[0], "LVLLABLE31 : ");
          }
          if (ops > 31){
            rankLable32 = GetDataValue(items[0], "LVLLABLE32 : ");
          }
          if (ops > 32){
            rankLable33 = GetDataValue(items[0], "LVLLABLE33 : ");
          }
          if (ops > 33){
            rankLable34 = GetDataValue(items[0], "LVLLABLE34 : ");
          }
          if (ops > 34){
            rankLable35 = GetDataValue(items[0], "LVLLABLE35 : ");
          }
          if (ops > 35){
            rankLable36 = GetDataValue(items[0], "LVLLABLE36 : ");
          }
          if (ops > 36){
            rankLable37 = GetDataValue(items[0], "LVLLABLE37 : ");
          }
          if (ops > 37){
            rankLable38 = GetDataValue(items[0], "LVLLABLE38 : ");
          }
          if (ops > 38){
            rankLable39 = GetDataValue(items[0], "LVLLABLE39 : ");
          }
          if (ops > 39){
            rankLable40 = GetDataValue(items[0], "LVLLABLE40 : ");
          }
          if (ops > 40){
            rankLable41 = GetDataValue(items[0], "LVLLABLE41 : ");
          }
          if (ops > 41){
            rankLable42 = GetDataValue(items[0], "LVLLABLE42 : ");
          }
          if (ops > 42){
            rankLable43 = GetDataValue(items[0], "LVLLABLE43 : ");
          }
          if (ops > 43){
            rankLable44 = GetDataValue(items[0], "LVLLABLE44 : ");
          }
          if (ops > 44){
            rankLable45 = GetDataValue(items[0], "LVLLABLE45 : ");
          }
          if (ops > 45){
            rankLable46 = GetDataValue(items[0], "LVLLABLE46 : ");
          }
          if (ops > 46){
            rankLable47 = GetDataValue(items[0], "LVLLABLE47 : ");
          }
          if (ops > 47){
            rankLable48 = GetDataValue(items[0], "LVLLABLE48 : ");
          }
          if (ops > 48){
            rankLable49 = GetDataValue(items[0], "LVLLABLE49 : ");
          }
          if (ops > 49){
            rankLable50 = GetDataValue(items[0], "LVLLABLE50 : ");
          }
          if (ops > 50){
            rankLable51 = GetDataValue(items[0], "LVLLABLE51 : ");
          }
          
          // HowMode 1 or 2 leaves the list drawable through nitro. Any other mode clears nitro, so
          // OnGUI then draws only while the stored "nitro" flag is 1.
          if(int.Parse(GetDataValue(items[0], "HowMode : ")) == 1 || int.Parse(GetDataValue(items[0], "HowMode : ")) == 2 )
	      {
	        nitro = true;
	        GameOn = false;	
	      }
          else
          {
	        nitro = false;
	        GameOn = true;	
		  }
          
        }
        else
        {
        	// On a network error the loading object is hidden. The row fields, ops and the stored
        	// page stay as they were.
        	loadingTop.SetActive(false);
        }
       
	}


	/// <summary>
	/// Returns the text after the first occurrence of index, up to the next '|' or the end of data.
	/// Example: data "HowMode : 1|name1 : Ali|" with index "name1 : " gives "Ali|", then "Ali". The
	/// trailing " : " in each key keeps "name1 : " from matching inside "name10 : ".
	/// </summary>
	string GetDataValue(string data, string index)
	{
        string value = data.Substring(data.IndexOf(index)+index.Length);
        // With no '|' after the key, the rest of the string is returned.
        if(value.Contains("|")) value = value.Remove(value.IndexOf("|"));
        return value;
    }
    
    
   
	 /// <summary>
	 /// Runs for every GUI event. It first handles a pending reload request. Then, on a ranking
	 /// page, with the camera past x = 24 and the list ready, it draws the rows inside a scroll
	 /// view and handles taps on them.
	 /// </summary>
	 void OnGUI()
    {
      GUI.skin.button = ButtonStyle;
       // Another component can ask for a reload by setting "rechecktop" to 1. The flag is cleared
       // first so the request starts only once, and the list stays hidden until result sets nitro
       // again.
       if( PlayerPrefs.GetInt("rechecktop")== 1)
		{
			PlayerPrefs.SetInt("rechecktop",0);
			PlayerPrefs.SetInt("nitro",0);
			nitro = false;
			StartCoroutine(checktop());
		}
		// "page" is 1100 after any successful load, so after a load this passes unless another
		// component changes the stored page.
		if(PlayerPrefs.GetInt("page")== 1100 || PlayerPrefs.GetInt("page")== 1200 || PlayerPrefs.GetInt("page")== 1300)
		{
      // Drawing depends on the camera's x position. At x of 24 or less, no row is drawn or
      // tappable.
      if(camera.transform.position.x > 24)
      {
       if(nitro || PlayerPrefs.GetInt("nitro") == 1)
       {
      	loadingTop.SetActive(false);
      	if(page == 1300)
				{
      // Page 1300 layout: the visible area starts at 0.24 of the height, and the content rect
      // starts at 0.195 with a height of 7.15 screens. The other layout uses 0.18, 0.33 and 6.95.
      // The content height limits how far the list can scroll.
      scrollPosition = GUI.BeginScrollView(new Rect(Screen.width*0.18f,Screen.height*0.24f,Screen.width*0.96f,Screen.height),scrollPosition, new Rect(Screen.width*0.1f, Screen.height*0.195f, Screen.width*0.13f, Screen.height*7.15f),GUIStyle.none, GUIStyle.none);      
}
else
{
	scrollPosition = GUI.BeginScrollView(new Rect(Screen.width*0.18f,Screen.height*0.18f,Screen.width*0.96f,Screen.height),scrollPosition, new Rect(Screen.width*0.1f, Screen.height*0.33f, Screen.width*0.13f, Screen.height*6.95f),GUIStyle.none, GUIStyle.none);      
}
        // Lower depth values draw on top, so this component's GUI is placed above components using
        // a higher depth.
        GUI.depth = -1000;
			// Each pass copies slot i into the shared scratch fields and then draws row i. Because
			// i runs from 1 to ops, the extra row only appears when ops is 51.
			for (int i = 1; i < ops+1; i++)
            {	
            	
			        // Slot 51 is tested first, then slots 1 to 50. An i above 51 matches no branch
			        // and reuses the values from the previous pass.
			        if(i == 51)
                    {	rank0 = rank051;
                    	rank = rank51;
						rankIMG = rankimg51;
						rankLVL = rankLVL51;
						rankLable = rankLable51;
                     }
					else if(i == 1)
                    {	rank0 = rank01;
                    	rank = rank1;
						rankIMG = rankimg1;
						rankLVL = rankLVL1;
						rankLable = rankLable1;
                     }
                     else if(i == 2)
                     {
                     rank0 = rank02;
                     rank = rank2;
						rankIMG = rankimg2;
						rankLVL = rankLVL2;
						rankLable = rankLable2;
                     }
                     else if(i == 3)
                     {
                     rank0 = rank03;
                     rank = rank3;
						rankIMG = rankimg3;
						rankLVL = rankLVL3;
						rankLable = rankLable3;
                     }
                     else if(i == 4)
                     {
                     	rank0 = rank04;
                     	rank = rank4;
						rankIMG = rankimg4;
						rankLVL = rankLVL4;
						rankLable = rankLable4;
                     }
                     else if(i == 5)
                     {
                     rank0 = rank05;
                     rank = rank5;
						rankIMG = rankimg5;
						rankLVL = rankLVL5;
						rankLable = rankLable5;
                     }
                     else if(i == 6)
                     {
                     rank0 = rank06;
                     rank = rank6;
						rankIMG = rankimg6;
						rankLVL = rankLVL6;
						rankLable = rankLable6;
                     }
                     else if(i == 7)
                     {
                     	rank0 = rank07;
                     	rank = rank7;
						rankIMG = rankimg7;
						rankLVL = rankLVL7;
						rankLable = rankLable7;
                     }
                     else if(i == 8)
                     {
                     rank0 = rank08;
                     rank = rank8;
						rankIMG = rankimg8;
						rankLVL = rankLVL8;
						rankLable = rankLable8;
                     }
                     else if(i == 9){
                     rank0 = rank09;
                     rank = rank9;
						rankIMG = rankimg9;
						rankLVL = rankLVL9;
						rankLable = rankLable9;
                     }
                     else if(i == 10){
                     rank0 = rank010;
                     rank = rank10;
						rankIMG = rankimg10;
						rankLVL = rankLVL10;
						rankLable = rankLable10;
                     }
                     else if(i == 11)
                     {
                     rank0 = rank011;
                     rank = rank11;
						rankIMG = rankimg11;
						rankLVL = rankLVL11;
						rankLable = rankLable11;
                     }
                     else if(i == 12)
                     {
                     rank0 = rank012;
                     rank = rank12;
						rankIMG = rankimg12;
						rankLVL = rankLVL12;
						rankLable = rankLable12;
                     }
                     else if(i == 13)
                     {
                     rank0 = rank013;
                     rank = rank13;
						rankIMG = rankimg13;
						rankLVL = rankLVL13;
						rankLable = rankLable13;
                     }
                     else if(i == 14)
                     {
                     rank0 = rank014;
                     rank = rank14;
						rankIMG = rankimg14;
						rankLVL = rankLVL14;
						rankLable = rankLable14;
                     }
                     else if(i == 15)
                     {
                     rank0 = rank015;
                     rank = rank15;
						rankIMG = rankimg15;
						rankLVL = rankLVL15;
						rankLable = rankLable15;
                     }
                     else if(i == 16)
                     {
                     rank0 = rank016;
                     rank = rank16;
						rankIMG = rankimg16;
						rankLVL = rankLVL16;
						rankLable = rankLable16;
                     }
                     else if(i == 17)
                     {
                     rank0 = rank017;
                     rank = rank17;
						rankIMG = rankimg17;
						rankLVL = rankLVL17;
						rankLable = rankLable17;
                     }
                     else if(i == 18)
                     {
                     rank0 = rank018;
                     rank = rank18;
						rankIMG = rankimg18;
						rankLVL = rankLVL18;
						rankLable = rankLable18;
                     }
                     else if(i == 19)
                     {
                     rank0 = rank019;
                     rank = rank19;
						rankIMG = rankimg19;
						rankLVL = rankLVL19;
						rankLable = rankLable19;
                     }
                     else if(i == 20)
                     {
                     rank0 = rank020;
                     rank = rank20;
						rankIMG = rankimg20;
						rankLVL = rankLVL20;
						rankLable = rankLable20;
                     }
                     else if(i == 21)
                     {
                     rank0 = rank021;
                     rank = rank21;
						rankIMG = rankimg21;
						rankLVL = rankLVL21;
						rankLable = rankLable21;
                     }
                     else if(i == 22)
                     {
                     	rank0 = rank022;
                     	rank = rank22;
						rankIMG = rankimg22;
						rankLVL = rankLVL22;
						rankLable = rankLable22;
                     }
                     else if(i == 23)
                     {
                     rank0 = rank023;
                     rank = rank23;
						rankIMG = rankimg23;
						rankLVL = rankLVL23;
						rankLable = rankLable23;
                     }
                     else if(i == 24)
                     {
                     rank0 = rank024;
                     rank = rank24;
						rankIMG = rankimg24;
						rankLVL = rankLVL24;
						rankLable = rankLable24;
                     }
                     else if(i == 25){
                     rank0 = rank025;
                     rank = rank25;
						rankIMG = rankimg25;
						rankLVL = rankLVL25;
						rankLable = rankLable25;
                     }
                     else if(i == 26)
                     {
                     rank0 = rank026;
                     rank = rank26;
						rankIMG = rankimg26;
						rankLVL = rankLVL26;
						rankLable = rankLable26;
                     }
                     else if(i == 27)
                     {
                     rank0 = rank027;
                     rank = rank27;
						rankIMG = rankimg27;
						rankLVL = rankLVL27;
						rankLable = rankLable27;
                     }
                     else if(i == 28)
                     {
                     rank0 = rank028;
                     rank = rank28;
						rankIMG = rankimg28;
						rankLVL = rankLVL28;
						rankLable = rankLable28;
                     }
                     else if(i == 29)
                     {
                     rank0 = rank029;
                     rank = rank29;
						rankIMG = rankimg29;
						rankLVL = rankLVL29;
						rankLable = rankLable29;
                     }
                     else if(i == 30)
                     {
                     rank0 = rank030;
                     rank = rank30;
						rankIMG = rankimg30;
						rankLVL = rankLVL30;
						rankLable = rankLable30;
                     }
                     else if(i == 31)
                     {
                     	rank0 = rank031;
                     	rank = rank31;
						rankIMG = rankimg31;
						rankLVL = rankLVL31;
						rankLable = rankLable31;
                     }
                     else if(i == 32)
                     {
                     rank0 = rank032;
                     rank = rank32;
						rankIMG = rankimg32;
						rankLVL = rankLVL32;
						rankLable = rankLable32;
                     }
                     else if(i == 33)
                     {
                     rank0 = rank033;
                     rank = rank33;
						rankIMG = rankimg33;
						rankLVL = rankLVL33;
						rankLable = rankLable33;
                     }
                     else if(i == 34)
                     {
                     rank0 = rank034;
                     rank = rank34;
						rankIMG = rankimg34;
						rankLVL = rankLVL34;
						rankLable = rankLable34;
                     }
                     else if(i == 35){
                     rank0 = rank035;
                     rank = rank35;
						rankIMG = rankimg35;
						rankLVL = rankLVL35;
						rankLable = rankLable35;
                     }
                     else if(i == 36)
                     {
                     rank0 = rank036;
                     rank = rank36;
						rankIMG = rankimg36;
						rankLVL = rankLVL36;
						rankLable = rankLable36;
                     }
                     else if(i == 37)
                     {
                     rank0 = rank037;
                     rank = rank37;
						rankIMG = rankimg37;
						rankLVL = rankLVL37;
						rankLable = rankLable37;
                     }
                     else if(i == 38)
                     {
                     rank0 = rank038;
                     rank = rank38;
						rankIMG = rankimg38;
						rankLVL = rankLVL38;
						rankLable = rankLable38;
                     }
                     else if(i == 39)
                     {
                     	rank0 = rank039;
                     	rank = rank39;
						rankIMG = rankimg39;
						rankLVL = rankLVL39;
						rankLable = rankLable39;
                     }
                     else if(i == 40)
                     {
                     rank0 = rank040;
                     rank = rank40;
						rankIMG = rankimg40;
						rankLVL = rankLVL40;
						rankLable = rankLable40;
                     }
                     else if(i == 41)
                     {
                     rank0 = rank041;
                     rank = rank41;
						rankIMG = rankimg41;
						rankLVL = rankLVL41;
						rankLable = rankLable41;
                     }
                     else if(i == 42)
                     {
                     rank0 = rank042;
                     rank = rank42;
						rankIMG = rankimg42;
						rankLVL = rankLVL42;
						rankLable = rankLable42;
                     }
                     else if(i == 43){
                     rank0 = rank043;
                     rank = rank43;
						rankIMG = rankimg43;
						rankLVL = rankLVL43;
						rankLable = rankLable43;
                     }
                     else if(i == 44)
                     {
                     rank0 = rank044;
                     rank = rank44;
						rankIMG = rankimg44;
						rankLVL = rankLVL44;
						rankLable = rankLable44;
                     }
                     else if(i == 45)
                     {
                     	rank0 = rank045;
                     	rank = rank45;
						rankIMG = rankimg45;
						rankLVL = rankLVL45;
						rankLable = rankLable45;
                     }
                     else if(i == 46)
                     {
                     rank0 = rank046;
                     rank = rank46;
						rankIMG = rankimg46;
						rankLVL = rankLVL46;
						rankLable = rankLable46;
                     }
                     else if(i == 47)
                     {
                     rank0 = rank047;
                     rank = rank47;
						rankIMG = rankimg47;
						rankLVL = rankLVL47;
						rankLable = rankLable47;
                     }
                     else if(i == 48)
                     {
                     rank0 = rank048;
                     rank = rank48;
						rankIMG = rankimg48;
						rankLVL = rankLVL48;
						rankLable = rankLable48;
                     }
                     else if(i == 49){
                     rank0 = rank049;
                     rank = rank49;
						rankIMG = rankimg49;
						rankLVL = rankLVL49;
						rankLable = rankLable49;
                     }
                     else if(i == 50){
                     rank0 = rank050;
                     rank = rank50;
						rankIMG = rankimg50;
						rankLVL = rankLVL50;
						rankLable = rankLable50;
                     }
                      // A row whose name equals row 1's name with a space or colon prefix is shown
                      // as "...". Row 1 itself is never masked, since rank1 is shorter than either
                      // form.
                      if(rank == nameZ || rank == nameZe)
                     {
                     	rank = "...";
                     }
                      // A missing image index falls back to entry 0 of img.
                      if(rankIMG == null  || rankIMG == ""){
                     rankIMG = "0";
                     }
				// rankIMG must be a whole number below img.Length at this point, or the lookup
				// throws.
				aTexture = img[int.Parse(rankIMG)];	
                
				// Each row is 0.135 of the screen height below the previous one, starting at 0.2
				// of the height. For example, with a height of 1000, row 3 starts at 200 + 3 × 135
				// = 605. Row 51's button sits in the top slot, where that row is drawn. The phase
				// check keeps a finger drag over a row from being taken as a tap.
				if(GUI.Button(new Rect(Screen.width*0.12f, Screen.height*0.2f+((i == 51 ? 0 : i)*Screen.height*0.135f), Screen.width*0.475f, Screen.height*0.125f),btnTexture) && touch.phase != TouchPhase.Moved )
				{numing = rankIMG;
					// The tap sound goes through playSfx, which honours the "audio" setting.
					playSfx(tapSfx);
					// Both popups move to the main camera's x so they appear in front of the
					// current view. Their z values, -23 and -28, fix which one is nearer.
					PopUpProfile.transform.position = new Vector3(UnityEngine.Camera.main.transform.position.x,0,-23);
					SponserPopUp.transform.position = new Vector3(UnityEngine.Camera.main.transform.position.x,0,-28);
					PopUpProfile.SetActive(true);
					// The raw name is written to PlayerPrefs before ShowProfile starts, because
					// ShowProfile reads the team name from there. The converted name only goes
					// onto the popup's title mesh.
					PlayerPrefs.SetString("ProfileTeamNames",rank0);
					rankLableo = rankLable;
					ProfileTeamNames = rank0;
					ProfileTeamName.GetComponent<TextMesh>().text = rank;
					StartCoroutine(ShowProfile());
					// Clearing the field and the stored flag stops the list from being drawn,
					// tapped or scrolled while the profile popup is open.
					nitro = false;
                    PlayerPrefs.SetInt("nitro" ,0);
					
					
					PlayerPrefs.SetInt("NitroPage",1);
					// Each branch covers levels up to its bound, inclusive. Example: 150 fails "≤
					// 100" and passes "≤ 200", giving lable5. 3500 gives lable14 and 3501 gives
					// lable15. Every int falls into exactly one branch.
					int level = int.Parse(rankLVL);
						if(level <= 10){
							labele = lable1;
						}
						else if(level <= 20){
							labele = lable2;
						}
						else if(level <= 50){
							labele = lable3;
						}
						else if(level <= 100){
							labele = lable4;
						}
						else if(level <= 200){
							labele = lable5;
						}
						else if(level <= 300){
							labele = lable6;
						}
						else if(level <= 500){
							labele = lable7;
						}
						else if(level <= 800){
							labele = lable8;
						}
						else if(level <= 1200){
							labele = lable9;
						}
						else if(level <= 1600){
							labele = lable10;
						}
						else if(level <= 2000){
							labele = lable11;
						}
						else if(level <= 2500){
							labele = lable12;
						}
						else if(level <= 3000){
							labele = lable13;
						}
						else if(level <= 3500){
							labele = lable14;
						}
						else if(level > 3500){
							labele = lable15;
						}
					profilelabl2.GetComponent<TextMesh>().text = labele;
					profilelabl3.GetComponent<TextMesh>().text = rankLable;
			}
			// Row 51 is drawn at offset 0, above row 1, rather than at its own index, like its
			// button above.
			if(i == 51)
			{
				// Row 51 shows RankT after its name instead of a position number, using offset 0
				// like its button.
				GUI.Box(new Rect(Screen.width*0.06f, Screen.height*0.2f+(0*Screen.height*0.135f), Screen.width*0.475f, Screen.height*0.125f), rank+" : "+ RankT,style);
				GUI.Box(new Rect(Screen.width*0.085f,Screen.height*0.193f+(0*Screen.height*0.135f), Screen.width*0.35f, Screen.height*0.045f),rankLVL,styles);
				GUI.Box(new Rect(Screen.width*0.54f, Screen.height*0.2f+(0*Screen.height*0.135f), Screen.width*0.16f, Screen.height*0.125f), " ",styless);
				GUI.DrawTexture(new Rect(Screen.width*0.51f, Screen.height*0.2f+(0*Screen.height*0.135f), Screen.width*0.223f, Screen.height*0.121f), aTexture, ScaleMode.ScaleToFit, true, 3/4F );
			}
			else{
				// Each row draws four parts at its offset: a name-and-position box; a level box
				// starting 0.007 of the height higher; an empty styled box; and the image scaled
				// to fit with a 3:4 aspect ratio.
				GUI.Box(new Rect(Screen.width*0.06f, Screen.height*0.2f+(i*Screen.height*0.135f), Screen.width*0.475f, Screen.height*0.125f), rank+" : "+ i,style);
				GUI.Box(new Rect(Screen.width*0.085f,Screen.height*0.193f+(i*Screen.height*0.135f), Screen.width*0.35f, Screen.height*0.045f),rankLVL,styles);
				GUI.Box(new Rect(Screen.width*0.54f, Screen.height*0.2f+(i*Screen.height*0.135f), Screen.width*0.16f, Screen.height*0.125f), " ",styless);
				GUI.DrawTexture(new Rect(Screen.width*0.51f, Screen.height*0.2f+(i*Screen.height*0.135f), Screen.width*0.223f, Screen.height*0.121f), aTexture, ScaleMode.ScaleToFit, true, 3/4F );
				
				// Exact float comparison with the x scale of CheckActive. When it equals 1.65,
				// rows 1 to 10 get an extra box 0.085 of the height below their top edge.
				if(CheckActive.transform.localScale.x == 1.65F)
				{
					if(i == (1))
					{
						// The amounts fall by 1,000,000 per row: row i shows (11 − i) million, so
						// row 3 shows 8,000,000. Rows past 10 get no amount box.
						GUI.Box(new Rect(Screen.width*0.06f, Screen.height*0.285f+(i*Screen.height*0.135f), Screen.width*0.275f, Screen.height*0.04f),"     10,000,000",styleo);
								
					}
					if(i == (2))
					{
						GUI.Box(new Rect(Screen.width*0.06f, Screen.height*0.285f+(i*Screen.height*0.135f), Screen.width*0.275f, Screen.height*0.04f),"    9,000,000",styleo);		
					}
					if(i == (3))
					{
						GUI.Box(new Rect(Screen.width*0.06f, Screen.height*0.285f+(i*Screen.height*0.135f), Screen.width*0.275f, Screen.height*0.04f),"    8,000,000",styleo);			
					}
					if(i == (4))
					{
						GUI.Box(new Rect(Screen.width*0.06f, Screen.height*0.285f+(i*Screen.height*0.135f), Screen.width*0.275f, Screen.height*0.04f),"    7,000,000",styleo);		
					}
					if(i == (5))
					{
						GUI.Box(new Rect(Screen.width*0.06f, Screen.height*0.285f+(i*Screen.height*0.135f), Screen.width*0.275f, Screen.height*0.04f),"    6,000,000",styleo);			
					}
					if(i == (6))
					{
						GUI.Box(new Rect(Screen.width*0.06f, Screen.height*0.285f+(i*Screen.height*0.135f), Screen.width*0.275f, Screen.height*0.04f),"    5,000,000",styleo);		
					}
					if(i == (7))
					{
						GUI.Box(new Rect(Screen.width*0.06f, Screen.height*0.285f+(i*Screen.height*0.135f), Screen.width*0.275f, Screen.height*0.04f),"    4,000,000",styleo);			
					}
					if(i == (8))
					{
						GUI.Box(new Rect(Screen.width*0.06f, Screen.height*0.285f+(i*Screen.height*0.135f), Screen.width*0.275f, Screen.height*0.04f),"    3,000,000",styleo);		
					}
					if(i == (9))
					{
						GUI.Box(new Rect(Screen.width*0.06f, Screen.height*0.285f+(i*Screen.height*0.135f), Screen.width*0.275f, Screen.height*0.04f),"    2,000,000",styleo);			
					}
					if(i == (10))
					{
						GUI.Box(new Rect(Screen.width*0.06f, Screen.height*0.285f+(i*Screen.height*0.135f), Screen.width*0.275f, Screen.height*0.04f),"    1,000,000",styleo);		
					}
				}
				
			}
				}
				// Closes the scroll view opened by whichever layout branch ran above.
				GUI.EndScrollView();
			// Drawn through GUILayout after the scroll view has closed, so it sits outside the
			// list, 300 units tall.
			GUILayout.Button(string.Empty, GUILayout.Height(300));
            }
        }
		}
    }
/// <summary>
/// Requests the tapped team's profile and passes the download to ShowProfileReturn, which fills the
/// popup.
/// </summary>
IEnumerator ShowProfile()
		{
			// Waits one frame before switching the popup to its loading state.
			yield return false;
			// The loading box replaces the popup content until the reply arrives. On an error or a
			// "FALSE" reply the loading box is hidden and the content stays hidden.
			PopUpLoading.SetActive(true);
			PopUpBox.SetActive(false);
			WWWForm form = new WWWForm();
			// Both identifiers come from the tap handler: the raw name through PlayerPrefs and the
			// label through rankLableo.
			form.AddField("teamname", PlayerPrefs.GetString("ProfileTeamNames"));
			form.AddField("TeamId", rankLableo);
	        form.AddField("type","ProfileView");
	       form.AddField("sec","SECRET_PLACEHOLDER");
	       
		WWW w = new WWW("https://game.example/signin.php", form);
		   
		StartCoroutine(ShowProfileReturn(w));
		}
	/// <summary>
	/// Fills the profile popup from the reply. The trophy and employee values are read only when
	/// the reply is not an error and not "FALSE".
	/// </summary>
	IEnumerator ShowProfileReturn(WWW w)
	{
		yield return w;
		// The loading box is hidden as soon as the download ends, before any checks.
		PopUpLoading.SetActive(false);
		if(w.error == null){	
		string wString = w.text;
		items = wString.Split(";"[0]);
          // The whole reply text must equal "FALSE" to count as a refusal. Any other text is
          // parsed as a profile.
          if(w.text != "FALSE"){
          	// The profile's User_ID is parsed to an int and stored as "PCell".
          	PlayerPrefs.SetInt("PCell",int.Parse(GetDataValue(items[0], "User_ID : ")));
          	FirendllyRegText.GetComponent<TextMesh>().text ="¾ºITw»j ÁpIM SwH¼inj";
          	// A Friendlly flag of 1 shows the yes texture and enables the invite collider. Any
          	// other value shows the no texture, disables the collider and replaces the text set
          	// just above.
          	if(int.Parse(GetDataValue(items[0], "Friendlly : ")) == 1)
          	{
          		FriendllyGameActive.GetComponent<MeshRenderer>().material.mainTexture = imgyesfriendly;
          		FriendllyGameActive.GetComponent<BoxCollider>().enabled = true;
          	}
          	else
          	{
          				FirendllyRegText.GetComponent<TextMesh>().text ="SwH ½k{ ÏIwnH SwH¼inj";
          		FriendllyGameActive.GetComponent<MeshRenderer>().material.mainTexture = imgnofriendly;
          		FriendllyGameActive.GetComponent<BoxCollider>().enabled = false;
          	}
          	// When the viewed team's name matches the stored "name", the chat icon is hidden and
          	// the invite is disabled whatever the flag was, because this check runs after the one
          	// above and overrides it.
          	if(PlayerPrefs.GetString("ProfileTeamNames") == PlayerPrefs.GetString("name"))
          	{
          		ProfileChatIcon.SetActive(false);
          		FriendllyGameActive.GetComponent<MeshRenderer>().material.mainTexture = imgnofriendly;
          		FriendllyGameActive.GetComponent<BoxCollider>().enabled = false;
          		FirendllyRegText.GetComponent<TextMesh>().text = "Iµ{ ´ÃU ®ÄIÎ»oQ";
          	}
          	else
          	{
          		ProfileChatIcon.SetActive(true);
          	}
				PopUpLoading.SetActive(false);			
				PopUpBox.SetActive(true); 	
				// Stat fields are shown as received. Only Strategy passes through Fa.faConvert
				// below.
				rotbekol.GetComponent<TextMesh>().text = GetDataValue(items[0], "TotalRank : ");
				bordbakht.GetComponent<TextMesh>().text = GetDataValue(items[0], "WinLOstEqual : ");
				tournomentrank.GetComponent<TextMesh>().text = GetDataValue(items[0], "TournomentRank : ");
				leaguerank.GetComponent<TextMesh>().text = GetDataValue(items[0], "LeagueRank : ");
				ttaesis.GetComponent<TextMesh>().text = GetDataValue(items[0], "Ttaesis : ");
				views.GetComponent<TextMesh>().text = GetDataValue(items[0], "TotalViews : ");
				system.GetComponent<TextMesh>().text = GetDataValue(items[0], "System : ");
				strategy.GetComponent<TextMesh>().text = System.Collections.Fa.faConvert(GetDataValue(items[0], "Strategy : "));
				// Logo is parsed and used as an index into img, the same way row covers are.
				ProfileLogo.GetComponent<MeshRenderer>().material.mainTexture = img[int.Parse((GetDataValue(items[0], "Logo : ")))];
        		
        		// For each of the seven trophies, a count above 0 uses Cups[k] and anything else
        		// uses Cups[k + 7]. Example: League2Hero 0 gives Cups[8], and League2Hero 2 gives
        		// Cups[1].
        		if(int.Parse((GetDataValue(items[0], "League1Hero : "))) > 0)
        		{
        			cup1.GetComponent<MeshRenderer>().material.mainTexture = Cups[0];
        		}
        		else
        		{
        			cup1.GetComponent<MeshRenderer>().material.mainTexture = Cups[7];
        		}
        		 if(int.Parse((GetDataValue(items[0], "League2Hero : "))) > 0)
        		{
        			cup2.GetComponent<MeshRenderer>().material.mainTexture = Cups[1];
        		}
        		else
        		{
        			cup2.GetComponent<MeshRenderer>().material.mainTexture = Cups[8];
        		}
        		 if(int.Parse((GetDataValue(items[0], "League3Hero : "))) > 0)
        		{
        			cup3.GetComponent<MeshRenderer>().material.mainTexture = Cups[2];
        		}
        		else
        		{
        			cup3.GetComponent<MeshRenderer>().material.mainTexture = Cups[9];
        		}
        		 if(int.Parse((GetDataValue(items[0], "PlayOff : "))) > 0)
        		{
        			cup4.GetComponent<MeshRenderer>().material.mainTexture = Cups[3];
        		}
        		else
        		{
        			cup4.GetComponent<MeshRenderer>().material.mainTexture = Cups[10];
        		}
        		 if(int.Parse((GetDataValue(items[0], "Champions : "))) > 0)
        		{
        			cup5.GetComponent<MeshRenderer>().material.mainTexture = Cups[4];
        		}
        		else
        		{
        			cup5.GetComponent<MeshRenderer>().material.mainTexture = Cups[11];
        		}
        		 if(int.Parse((GetDataValue(items[0], "UserCup : "))) > 0)
        		{
        			cup6.GetComponent<MeshRenderer>().material.mainTexture = Cups[5];
        		}
        		else
        		{
        			cup6.GetComponent<MeshRenderer>().material.mainTexture = Cups[12];
        		}
        		 if(int.Parse((GetDataValue(items[0], "GoldenCup : "))) > 0)
        		{
        			cup7.GetComponent<MeshRenderer>().material.mainTexture = Cups[6];
        		}
        		else
        		{
        			cup7.GetComponent<MeshRenderer>().material.mainTexture = Cups[13];
        		}
        		// Counts are shown as raw text, including 0.
        		numcup1.GetComponent<TextMesh>().text = (GetDataValue(items[0], "League1Hero : "));
				numcup2.GetComponent<TextMesh>().text = (GetDataValue(items[0], "League2Hero : "));
				numcup3.GetComponent<TextMesh>().text = (GetDataValue(items[0], "League3Hero : "));
				numcup4.GetComponent<TextMesh>().text = (GetDataValue(items[0], "PlayOff : "));
				numcup5.GetComponent<TextMesh>().text = (GetDataValue(items[0], "Champions : "));
				numcup6.GetComponent<TextMesh>().text = (GetDataValue(items[0], "UserCup : "));
				numcup7.GetComponent<TextMesh>().text = (GetDataValue(items[0], "GoldenCup : "));
				// Levels are read from the keys "Empoly1Level : " to "Empoly6Level : ", spelled as
				// here. These keys must match the reply exactly.
				employ1.GetComponent<TextMesh>().text = (GetDataValue(items[0], "Empoly1Level : "));
				employ2.GetComponent<TextMesh>().text = (GetDataValue(items[0], "Empoly2Level : "));
				employ3.GetComponent<TextMesh>().text = (GetDataValue(items[0], "Empoly3Level : "));
				employ4.GetComponent<TextMesh>().text = (GetDataValue(items[0], "Empoly4Level : "));
				employ5.GetComponent<TextMesh>().text = (GetDataValue(items[0], "Empoly5Level : "));
				employ6.GetComponent<TextMesh>().text = (GetDataValue(items[0], "Empoly6Level : "));
			}
          }
	}
    
	
	/// <summary>
	/// Sets the clip on this object's AudioSource. Play is called only when nothing is already
	/// playing and the stored "audio" value is not 0.
	/// </summary>
	private void playSfx(AudioClip _clip){
		GetComponent<AudioSource>().clip = _clip;
		
		if (!GetComponent<AudioSource>().isPlaying){
			if(PlayerPrefs.GetInt("audio") == 0){
				
			}
			else{
				GetComponent<AudioSource>().Play();
			}
		}
	}
}
