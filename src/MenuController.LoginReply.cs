/*
 * Handles the server's reply to a login request as a Unity coroutine. It waits for the WWW
 * download, splits the text on ';' and reads labelled values from the first segment through
 * GetDataValue. It then fills the main menu's scene objects, saves much of the data in PlayerPrefs
 * and finally moves the background and camera into the menu. Single flag values decide which
 * panels show: the friendly popup, the last-match summary, the league table, the next-match card
 * and the update box. A download error, or a reply equal to one fixed string, sends the user back
 * to the login box with an error text; name, gold and team data are stored only when the reply's
 * version equals ThisVer.
 */
using UnityEngine;
using UnityEngine.UI; 
using System.Net.Sockets;
using System.Xml.XPath;
using System.Xml.Schema;
using System;	
using System.Text;
using System.Collections;
using System.Collections.Generic;

public partial class MenuController : MonoBehaviour {


	/// <summary>
	/// Started with the WWW of a login request and yields until the download is done, so everything
	/// after the first yield sees a finished w. The values of how and howpass are saved as they
	/// stand when this coroutine reaches its success branch, so they must be set before then.
	/// </summary>
	IEnumerator LoGviEW(WWW w){
		yield return w;
		// A null error means the download succeeded; the fixed-string check below then separates
		// the error-text reply from a data reply.
		if (w.error == null) {
			// The two-second pause comes before any prefs or UI change, even for the error-text
			// reply.
			yield return new WaitForSeconds(2f);
			// Both sound prefs are set to 1 on every successful download, replacing any earlier
			// value, before the reply's content is checked.
			PlayerPrefs.SetInt ("Sound", 1); 
			PlayerPrefs.SetInt ("SoundClick", 1);
			string wString= w.text;
			// Only the first segment is read below, so anything after the first ';' is ignored;
			// with no ';' in the text, items[0] is the whole reply.
			items = wString.Split (';');

			// Stored before the fixed-string check, so it is written even when the reply turns out
			// to be the error text.
			PlayerPrefs.SetString("Tournomento",GetDataValue(items [0],"Tournomento : "));

			// A reply equal to this fixed string takes the last else and is shown as the error
			// message; any other text is parsed as data.
			if (wString != "...¾ÀILT{H ½k{ jnH» RI~hz¶") {
				// Spirit is read as a whole number and scaled for the bar width: 100 gives 100 ×
				// 0.01134831 ≈ 1.135, 50 gives ≈ 0.567. int.Parse throws on a missing or
				// non-numeric value, which ends this coroutine at that point with no later UI set;
				// the same holds for every int.Parse below.
				float SpiritScale =int.Parse( GetDataValue (items [0], "Spirit : "));
				SpiritScale *= 0.01134831f;
				// The bar shifts left as spirit drops, by (100 − s) × −0.0042: 100 gives 0, 50
				// gives −0.21 and 0 gives −0.42. The y and z coordinates keep their current
				// values.
				float SpiritPosition =int.Parse( GetDataValue (items [0], "Spirit : "));
				SpiritPosition = 100f - SpiritPosition;
				SpiritPosition *= -0.42f/100;

				Spirit.transform.localPosition = new Vector3 (SpiritPosition,Spirit.transform.localPosition.y,Spirit.transform.localPosition.z) ;
				Spirit.transform.localScale = new Vector3 (SpiritScale,Spirit.transform.localScale.y,Spirit.transform.localScale.z) ;

				// Both flags are set to 1 for every data reply, before any of the later parsing
				// can fail.
				PlayerPrefs.SetInt ("InsertUser",1);
				PlayerPrefs.SetInt ("teaminsert",1);
				PlayerPrefs.SetInt("leagueLevel",int.Parse(GetDataValue (items [0], "leagueLevel : ")));
				PlayerPrefs.SetInt("AnalysorLevel",int.Parse(GetDataValue (items [0], "AnalysorLevel : ")));

					// A positive value opens the friendly popup and keeps its id in FReguest. The
					// name goes to the TextMesh through Fa.faConvert and to the child UI Text
					// unchanged, a pairing repeated for every name below.
					if(int.Parse(GetDataValue (items [0], "Friendlly : "))>0)
				{
						FReguest=int.Parse(GetDataValue (items [0], "FriendllyID : ")) ;
						FriendllyName.GetComponent<TextMesh>().text=Fa.faConvert(GetDataValue (items [0], "FriendllyNaAme : "));
						FriendllyName.GetComponentInChildren<Text>().text=GetDataValue (items [0], "FriendllyNaAme : ");
						// Logo values are indices into img; a value outside its range throws and
						// ends the coroutine, as for every img lookup below.
						FriendllyLogo.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue (items [0], "FriendllyLogo : "))];
						FriendllyPopUp.SetActive(true);
				}
						
				// The cover index is saved first and then read back from PlayerPrefs to pick the
				// button texture.
				PlayerPrefs.SetInt("img",int.Parse(GetDataValue (items [0], "cover : ")));
				BtnImg.GetComponent<MeshRenderer>().material.mainTexture=img[PlayerPrefs.GetInt("img")];
				
				PlayerPrefs.SetInt("UserId",int.Parse(GetDataValue (items [0], "UserId : ")));
				// The spin popup shows only when Reward is exactly 0; any other number hides it.
				if(int.Parse(GetDataValue (items [0], "Reward : "))==0){
					PopUpSpin.SetActive(true);
				}else{
					PopUpSpin.SetActive(false);
				}
				// Only 1 counts as having a last match: its id is saved as MatchId and the summary
				// panel replaces the empty one.
				if(int.Parse(GetDataValue (items [0], "lastmatch : "))==1){
					PlayerPrefs.SetInt("MatchId",int.Parse(GetDataValue(items [0], "lastmatchId : ")));
					lastmatchactive.SetActive(true);
					lastmatchfalse.SetActive(false);
					
					bestplayername.GetComponent<TextMesh>().text=Fa.faConvert(GetDataValue(items [0], "bestplayername : "));
					// Types 0 to 4 each pick a fixed label and any other number picks the last
					// one; the next-match card below uses the same labels in parentheses.
					if(int.Parse(GetDataValue(items [0], "lastmatchtype : "))==0){
						lastgametype="¾ºITw»j";
					}else	if(int.Parse(GetDataValue(items [0], "lastmatchtype : "))==1){
						lastgametype="ªÃ²";
					}else	if(int.Parse(GetDataValue(items [0], "lastmatchtype : "))==2){
						lastgametype="ÂÎme";
					}else	if(int.Parse(GetDataValue(items [0], "lastmatchtype : "))==3){
						lastgametype="·IºI¶o¿¤";
					}else	if(int.Parse(GetDataValue(items [0], "lastmatchtype : "))==4){
						lastgametype="¾LºI]k¹a";
					}else{
						lastgametype="ÂÄ°Š";
					}

					team1name.GetComponent<TextMesh>().text=Fa.faConvert(GetDataValue(items [0], "team_a_name : "));
					team1name.GetComponentInChildren<Text>().text=GetDataValue(items [0], "team_a_name : ");
					// Goals, cards and the other match counts are copied as text without parsing,
					// so any value shows exactly as sent.
					team1goal.GetComponent<TextMesh>().text=GetDataValue(items [0], "team_a_goal : ");
					team1yellowcard.GetComponent<TextMesh>().text=GetDataValue(items [0], "yellowcard_a : ");
					team1redcard.GetComponent<TextMesh>().text=GetDataValue(items [0], "redcard_a : ");
					team1foul.GetComponent<TextMesh>().text=GetDataValue(items [0], "foul_a : ");
					team1offside.GetComponent<TextMesh>().text=GetDataValue(items [0], "offside_a : ");
					team1freekick.GetComponent<TextMesh>().text=GetDataValue(items [0], "freekick_a : ");
					team1korner.GetComponent<TextMesh>().text=GetDataValue(items [0], "corner_a : ");
					team1malekiyat.GetComponent<TextMesh>().text=GetDataValue(items [0], "ballown_a : ");
					team1logo.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue(items [0], "team_a_logo : "))];

					team2name.GetComponent<TextMesh>().text=Fa.faConvert(GetDataValue(items [0], "team_b_name : "));
					team2name.GetComponentInChildren<Text>().text=GetDataValue(items [0], "team_b_name : ");
					team2goal.GetComponent<TextMesh>().text=GetDataValue(items [0], "team_b_goal : ");
					team2yellowcard.GetComponent<TextMesh>().text=GetDataValue(items [0], "yellowcard_b : ");
					team2redcard.GetComponent<TextMesh>().text=GetDataValue(items [0], "redcard_b : ");
					team2foul.GetComponent<TextMesh>().text=GetDataValue(items [0], "foul_b : ");
					team2offside.GetComponent<TextMesh>().text=GetDataValue(items [0], "offside_b : ");
					team2freekick.GetComponent<TextMesh>().text=GetDataValue(items [0], "freekick_b : ");
					team2korner.GetComponent<TextMesh>().text=GetDataValue(items [0], "corner_b : ");
					team2malekiyat.GetComponent<TextMesh>().text=GetDataValue(items [0], "ballown_b : ");
					team2logo.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue(items [0], "team_b_logo : "))];

					// This compares with the team name of this reply, which "name" only stores
					// further down; a player who is not team A counts as team 2.
					if(GetDataValue(items [0], "team_a_name : ")==GetDataValue(items [0], "Name : ")){
						PlayerPrefs.SetInt("MyTeamInLastGame",1);
					}else{
						PlayerPrefs.SetInt("MyTeamInLastGame",2);
					}
					// The label chosen above is applied only here, after both teams are filled.
					lastmatchtype.GetComponent<TextMesh>().text=lastgametype ;
				}else{
					// Any value other than 1 shows the empty panel and leaves the summary objects
					// as they were.
					lastmatchactive.SetActive(false);
					lastmatchfalse.SetActive(true);
				}
					
				// Only 1 shows the eight-row league table, rows t and then ta to tg. A row's
				// number suffix picks the column: 1 logo, 2 name, and 3 to 8 the numgame,
				// bordteam, bakhtteam, tasaviteam, emtiyazteam and Tafazol values in that order.
				if(int.Parse(GetDataValue (items [0], "leagueactive : "))==1){
					inleague.SetActive(true);
					notleague.SetActive(false);


					// Row n reads logoteam n, so all eight logo values must be valid img indices
					// before the names are filled.
					t1.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue (items [0], "logoteam1 : "))];
					ta1.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue (items [0], "logoteam2 : "))];
					tb1.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue (items [0], "logoteam3 : "))];
					tc1.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue (items [0], "logoteam4 : "))];
					td1.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue (items [0], "logoteam5 : "))];
					te1.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue (items [0], "logoteam6 : "))];
					tf1.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue (items [0], "logoteam7 : "))];
					tg1.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue (items [0], "logoteam8 : "))];

					t2.GetComponent<TextMesh>().text=Fa.faConvert(GetDataValue(items [0], "nameteam1 : "));
					t2.GetComponentInChildren<Text>().text=GetDataValue(items [0], "nameteam1 : ");
					// Rank is the first table row whose name equals the player's team name; a name
					// missing from rows 1 to 7 gives rank 8, even if it is not in row 8. Like the
					// last-match check, this uses the name from this reply.
					if(GetDataValue(items [0], "Name : ")==GetDataValue(items [0], "nameteam1 : ")){
						PlayerPrefs.SetInt("leaguerank",1);
					}else if (GetDataValue(items [0], "Name : ")==GetDataValue(items [0], "nameteam2 : ")){
						PlayerPrefs.SetInt("leaguerank",2);
					}else if (GetDataValue(items [0], "Name : ")==GetDataValue(items [0], "nameteam3 : ")){
						PlayerPrefs.SetInt("leaguerank",3);
					}else if (GetDataValue(items [0], "Name : ")==GetDataValue(items [0], "nameteam4 : ")){
						PlayerPrefs.SetInt("leaguerank",4);
					}else if (GetDataValue(items [0], "Name : ")==GetDataValue(items [0], "nameteam5 : ")){
						PlayerPrefs.SetInt("leaguerank",5);
					}else if (GetDataValue(items [0], "Name : ")==GetDataValue(items [0], "nameteam6 : ")){
						PlayerPrefs.SetInt("leaguerank",6);
					}else if (GetDataValue(items [0], "Name : ")==GetDataValue(items [0], "nameteam7 : ")){
						PlayerPrefs.SetInt("leaguerank",7);
					}else {
						PlayerPrefs.SetInt("leaguerank",8);
					}
					ta2.GetComponent<TextMesh>().text=Fa.faConvert(GetDataValue(items [0], "nameteam2 : "));
					ta2.GetComponentInChildren<Text>().text=GetDataValue(items [0], "nameteam2 : ");
					tb2.GetComponent<TextMesh>().text=Fa.faConvert(GetDataValue(items [0], "nameteam3 : "));
					tb2.GetComponentInChildren<Text>().text=GetDataValue(items [0], "nameteam3 : ");
					tc2.GetComponent<TextMesh>().text=Fa.faConvert(GetDataValue(items [0], "nameteam4 : "));
					tc2.GetComponentInChildren<Text>().text=GetDataValue(items [0], "nameteam4 : ");
					td2.GetComponent<TextMesh>().text=Fa.faConvert(GetDataValue(items [0], "nameteam5 : "));
					td2.GetComponentInChildren<Text>().text=GetDataValue(items [0], "nameteam5 : ");
					te2.GetComponent<TextMesh>().text=Fa.faConvert(GetDataValue(items [0], "nameteam6 : "));
					te2.GetComponentInChildren<Text>().text=GetDataValue(items [0], "nameteam6 : ");
					tf2.GetComponent<TextMesh>().text=Fa.faConvert(GetDataValue(items [0], "nameteam7 : "));
					tf2.GetComponentInChildren<Text>().text=GetDataValue(items [0], "nameteam7 : ");
					tg2.GetComponent<TextMesh>().text=Fa.faConvert(GetDataValue(items [0], "nameteam8 : "));
					tg2.GetComponentInChildren<Text>().text=GetDataValue(items [0], "nameteam8 : ");

					// The numeric columns are shown as received; none of them is parsed.
					t3.GetComponent<TextMesh>().text=GetDataValue(items [0], "numgame1 : ");
					ta3.GetComponent<TextMesh>().text=GetDataValue(items [0], "numgame2 : ");
					tb3.GetComponent<TextMesh>().text=GetDataValue(items [0], "numgame3 : ");
					tc3.GetComponent<TextMesh>().text=GetDataValue(items [0], "numgame4 : ");
					td3.GetComponent<TextMesh>().text=GetDataValue(items [0], "numgame5 : ");
					te3.GetComponent<TextMesh>().text=GetDataValue(items [0], "numgame6 : ");
					tf3.GetComponent<TextMesh>().text=GetDataValue(items [0], "numgame7 : ");
					tg3.GetComponent<TextMesh>().text=GetDataValue(items [0], "numgame8 : ");

					t4.GetComponent<TextMesh>().text=GetDataValue(items [0], "bordteam1 : ");
					ta4.GetComponent<TextMesh>().text=GetDataValue(items [0], "bordteam2 : ");
					tb4.GetComponent<TextMesh>().text=GetDataValue(items [0], "bordteam3 : ");
					tc4.GetComponent<TextMesh>().text=GetDataValue(items [0], "bordteam4 : ");
					td4.GetComponent<TextMesh>().text=GetDataValue(items [0], "bordteam5 : ");
					te4.GetComponent<TextMesh>().text=GetDataValue(items [0], "bordteam6 : ");
					tf4.GetComponent<TextMesh>().text=GetDataValue(items [0], "bordteam7 : ");
					tg4.GetComponent<TextMesh>().text=GetDataValue(items [0], "bordteam8 : ");

					t5.GetComponent<TextMesh>().text=GetDataValue(items [0], "bakhtteam1 : ");
					ta5.GetComponent<TextMesh>().text=GetDataValue(items [0], "bakhtteam2 : ");
					tb5.GetComponent<TextMesh>().text=GetDataValue(items [0], "bakhtteam3 : ");
					tc5.GetComponent<TextMesh>().text=GetDataValue(items [0], "bakhtteam4 : ");
					td5.GetComponent<TextMesh>().text=GetDataValue(items [0], "bakhtteam5 : ");
					te5.GetComponent<TextMesh>().text=GetDataValue(items [0], "bakhtteam6 : ");
					tf5.GetComponent<TextMesh>().text=GetDataValue(items [0], "bakhtteam7 : ");
					tg5.GetComponent<TextMesh>().text=GetDataValue(items [0], "bakhtteam8 : ");

					t8.GetComponent<TextMesh>().text=GetDataValue(items [0], "Tafazol1 : ");
					ta8.GetComponent<TextMesh>().text=GetDataValue(items [0], "Tafazol2 : ");
					tb8.GetComponent<TextMesh>().text=GetDataValue(items [0], "Tafazol3 : ");
					tc8.GetComponent<TextMesh>().text=GetDataValue(items [0], "Tafazol4 : ");
					td8.GetComponent<TextMesh>().text=GetDataValue(items [0], "Tafazol5 : ");
					te8.GetComponent<TextMesh>().text=GetDataValue(items [0], "Tafazol6 : ");
					tf8.GetComponent<TextMesh>().text=GetDataValue(items [0], "Tafazol7 : ");
					tg8.GetComponent<TextMesh>().text=GetDataValue(items [0], "Tafazol8 : ");

					t6.GetComponent<TextMesh>().text=GetDataValue(items [0], "tasaviteam1 : ");
					ta6.GetComponent<TextMesh>().text=GetDataValue(items [0], "tasaviteam2 : ");
					tb6.GetComponent<TextMesh>().text=GetDataValue(items [0], "tasaviteam3 : ");
					tc6.GetComponent<TextMesh>().text=GetDataValue(items [0], "tasaviteam4 : ");
					td6.GetComponent<TextMesh>().text=GetDataValue(items [0], "tasaviteam5 : ");
					te6.GetComponent<TextMesh>().text=GetDataValue(items [0], "tasaviteam6 : ");
					tf6.GetComponent<TextMesh>().text=GetDataValue(items [0], "tasaviteam7 : ");
					tg6.GetComponent<TextMesh>().text=GetDataValue(items [0], "tasaviteam8 : ");

					t7.GetComponent<TextMesh>().text=GetDataValue(items [0], "emtiyazteam1 : ");
					ta7.GetComponent<TextMesh>().text=GetDataValue(items [0], "emtiyazteam2 : ");
					tb7.GetComponent<TextMesh>().text=GetDataValue(items [0], "emtiyazteam3 : ");
					tc7.GetComponent<TextMesh>().text=GetDataValue(items [0], "emtiyazteam4 : ");
					td7.GetComponent<TextMesh>().text=GetDataValue(items [0], "emtiyazteam5 : ");
					te7.GetComponent<TextMesh>().text=GetDataValue(items [0], "emtiyazteam6 : ");
					tf7.GetComponent<TextMesh>().text=GetDataValue(items [0], "emtiyazteam7 : ");
					tg7.GetComponent<TextMesh>().text=GetDataValue(items [0], "emtiyazteam8 : ");
					leaguename.GetComponent<TextMesh>().text=Fa.faConvert(GetDataValue(items [0], "leaguename : "));

					// accountRegbg is hidden only in this branch; LoadingReg is hidden again in
					// both version branches below.
					LoadingReg.SetActive(false);
					accountRegbg.SetActive(false);
				}else{
					inleague.SetActive(false);
					notleague.SetActive(true);
				}


				if(int.Parse(GetDataValue (items [0], "nextmatches : "))==1){

					// Stadium values are kept in fields as raw strings; only the name passes
					// through Fa.faConvert.
					stadiumname=Fa.faConvert(GetDataValue (items [0], "stadiumname : "));
					ticketoprice=GetDataValue (items [0], "stadiumticket : ");
					chamano=GetDataValue (items [0], "stadiumchaman : ");
					noorafkan=GetDataValue (items [0], "stadiumnoorafkan : ");
					sandalio=GetDataValue (items [0], "stadiumsandal : ");

					if(int.Parse(GetDataValue (items [0], "matchestype : "))==0){
						gametype="(¾ºITw»j)";
					}else if(int.Parse(GetDataValue (items [0], "matchestype : "))==1){
						gametype="(ªÃ²)";
					}else if(int.Parse(GetDataValue (items [0], "matchestype : "))==2){
						gametype="(ÂÎme)";
					}else if(int.Parse(GetDataValue (items [0], "matchestype : "))==3){
						gametype="(·IºI¶o¿¤)";
					}else if(int.Parse(GetDataValue (items [0], "matchestype : "))==4){
						gametype="(¾LºI]k¹a)";
					}else{
						gametype="(ÂÄ°Š)";
					}
					gametyped.GetComponent<TextMesh>().text=gametype ;

					// Weather 1 to 3 each pick their own texture; any other value, 0 included,
					// uses watherfor.
					if(int.Parse(GetDataValue (items [0], "weatherid : "))==1){
						watherbox.GetComponent<MeshRenderer>().material.mainTexture=watherone;
					}else if(int.Parse(GetDataValue (items [0], "weatherid : "))==2){
						watherbox.GetComponent<MeshRenderer>().material.mainTexture=wathertwo;
					}else if(int.Parse(GetDataValue (items [0], "weatherid : "))==3){
						watherbox.GetComponent<MeshRenderer>().material.mainTexture=wathertree;
					}else {
						watherbox.GetComponent<MeshRenderer>().material.mainTexture=watherfor;
					}

					// Spirit is saved to PlayerPrefs only when a next match exists, while the bar
					// above is set for every data reply. RoohiePlus shows for anything under 100:
					// 99 shows it, and 100 or 120 hides it.
					PlayerPrefs.SetInt ("Spirit",int.Parse (GetDataValue (items [0], "Spirit : ")));
					roohiyeteam.GetComponent<TextMesh>().text=GetDataValue (items [0], "Spirit : ")+"%";
					if( int.Parse (GetDataValue (items [0], "Spirit : "))<100){
						RoohiePlus.SetActive(true);
					}else{
						RoohiePlus.SetActive(false);
					}
					matchid.GetComponent<TextMesh>().text=GetDataValue (items [0], "matchid : ");
					// Stadium 1 to 5 pick the texture and capacity text in rising order; any other
					// value falls to stadium6 and 500,000.
					if(int.Parse(GetDataValue (items [0], "stadium : "))==1){
						stadiumtext.GetComponent<MeshRenderer>().material.mainTexture=stadium1;
						stadtext.GetComponent<TextMesh>().text="5,000";
					}else if(int.Parse(GetDataValue (items [0], "stadium : "))==2){
						stadiumtext.GetComponent<MeshRenderer>().material.mainTexture=stadium2;
						stadtext.GetComponent<TextMesh>().text="10,000";
					}else if(int.Parse(GetDataValue (items [0], "stadium : "))==3){
						stadiumtext.GetComponent<MeshRenderer>().material.mainTexture=stadium3;
						stadtext.GetComponent<TextMesh>().text="25,000";
					}else if(int.Parse(GetDataValue (items [0], "stadium : "))==4){
						stadiumtext.GetComponent<MeshRenderer>().material.mainTexture=stadium4;
						stadtext.GetComponent<TextMesh>().text="50,000";
					}else if(int.Parse(GetDataValue (items [0], "stadium : "))==5){
						stadiumtext.GetComponent<MeshRenderer>().material.mainTexture=stadium5;
						stadtext.GetComponent<TextMesh>().text="100,000";
					}else {
						stadiumtext.GetComponent<MeshRenderer>().material.mainTexture=stadium6;
						stadtext.GetComponent<TextMesh>().text="500,000";
					}
					teamaLogo.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue (items [0], "teamaLogo : "))];
					teambLogo.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue (items [0], "teambLogo : "))];

				}else{
					// Without a next match only the type label changes; the card's other objects
					// keep whatever they showed before.
					gametype="(ÁpIM ·»kM)";
					gametyped.GetComponent<TextMesh>().text=gametype ;
				}
					
				// Plus above 0 shows its number and sets AcVizhe to 1; 0 or a negative value sets
				// AcVizhe to 0 and shows 0.
				if(int.Parse(GetDataValue (items [0], "Plus : "))>0){
					DayPlusNum.GetComponent<Text>().text =GetDataValue (items [0], "Plus : ");
					PlayerPrefs.SetInt("AcVizhe",1);
				}else{
					PlayerPrefs.SetInt("AcVizhe",0);
					DayPlusNum.GetComponent<Text>().text ="0";
				}
					

				// The version is compared as exact text, so 1.0 and 1.00 differ. A mismatch opens
				// the update box and still saves how, howpass and Login, but skips everything
				// below: name, score, gold, teams, the two coroutines and the move into the menu.
				if (GetDataValue (items [0], "version : ") != ThisVer) {
					LoadingBake.SetActive(false);
					UpGameBox.SetActive(true);
					LoadingReg.SetActive(false);
					GameRegisterLabe.SetActive(false);
					PlayerPrefs.SetString ("how",how);
					PlayerPrefs.SetString ("howpass",howpass);
					PlayerPrefs.SetInt ("Login",1);
				} else {

					LoadingBake.SetActive(false);
					LoadingReg.SetActive(false);
					GameRegisterLabe.SetActive(false);
					PlayerPrefs.SetString ("how",how);
					PlayerPrefs.SetString ("howpass",howpass);
					PlayerPrefs.SetInt ("Login",1);

					// These prefs are written before the team checks below read them back, so this
					// order must stay.
					PlayerPrefs.SetString("teamid",GetDataValue(items [0], "teamid : "));
					PlayerPrefs.SetString("team1name",GetDataValue(items [0], "teama : "));
					PlayerPrefs.SetString("team2name",GetDataValue(items [0], "teamb : "));
					PlayerPrefs.SetString("gametime",GetDataValue(items [0], "startdate : "));
					// The new name is stored here; the last-match and league checks above read it
					// from the reply.
					PlayerPrefs.SetString("name",GetDataValue(items [0], "Name : "));
					PlayerPrefs.SetInt("score",int.Parse(GetDataValue(items [0], "score : ")));
					PlayerPrefs.SetInt("rank",int.Parse(GetDataValue(items [0], "rank : ")));
					// The name is read back from PlayerPrefs after being stored: raw into the UI
					// Text and through Fa.faConvert into the TextMesh.
					UserName.GetComponentInChildren<Text>().text=PlayerPrefs.GetString("name");
					UserName.GetComponent<TextMesh>().text=Fa.faConvert(PlayerPrefs.GetString("name"));


					// Both popups open only on 1; any other value leaves them as they are rather
					// than hiding them.
					if(int.Parse(GetDataValue (items [0], "Update : "))==1){
						PopUpUpdate.SetActive(true);
					}
					if(int.Parse(GetDataValue (items [0], "NewLeague : "))==1){
						PopUpNewLeague.SetActive(true);
					}

					// Gold and rank are shown from the prefs just saved; emtiaz displays rank, not
					// score.
					PlayerPrefs.SetInt("GOLD",int.Parse(GetDataValue(items [0], "gold : ")));
					golder.GetComponent<TextMesh>().text=PlayerPrefs.GetInt("GOLD").ToString();
					emtiaz.GetComponent<TextMesh>().text=PlayerPrefs.GetInt("rank").ToString();
					Team1Name.GetComponent<TextMesh>().text=Fa.faConvert(PlayerPrefs.GetString("team1name"));
					Team1Name.GetComponentInChildren<Text>().text=PlayerPrefs.GetString("team1name");
					Team2Name.GetComponent<TextMesh>().text=Fa.faConvert(PlayerPrefs.GetString("team2name"));
					Team2Name.GetComponentInChildren<Text>().text=PlayerPrefs.GetString("team2name");

					// The player's side is found by exact name match, with team1name checked
					// first. A match on team1name gives myteam 1, and the analysis panel shows
					// team B with teambLogo; a match on team2name gives myteam 2 and team A. If
					// neither matches, myteam keeps its earlier value and no analysis panel is
					// set.
					if(PlayerPrefs.GetString("team1name")==PlayerPrefs.GetString("name")){
						PlayerPrefs.SetInt("myteam",1);
						AnalyseShowTeam=GetDataValue(items [0], "teamb : ");
						PopUpAnalyse.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue (items [0], "teambLogo : "))];
						PopUpTeamNameAlanyse.GetComponent<TextMesh>().text=Fa.faConvert(PlayerPrefs.GetString("team2name"));
						AnalyseTeam2.SetActive(true);
					}else if(PlayerPrefs.GetString("team2name")==PlayerPrefs.GetString("name")){
						PlayerPrefs.SetInt("myteam",2);
						AnalyseShowTeam=GetDataValue(items [0], "teama : ");
						PopUpAnalyse.GetComponent<MeshRenderer>().material.mainTexture=img[int.Parse(GetDataValue (items [0], "teamaLogo : "))];
						PopUpTeamNameAlanyse.GetComponent<TextMesh>().text=Fa.faConvert(PlayerPrefs.GetString("team1name"));;
						AnalyseTeam1.SetActive(true);
					}
					// Both coroutines start before the two-second wait and run alongside the
					// transition.
					StartCoroutine (Starte ());
					StartCoroutine (Tournomento ());
					yield return new WaitForSeconds (2f);
					// ion is a field, and Vector3.Lerp clamps t to 1. Starting from 0, one pass
					// adds 25, snaps Background to the origin and the camera to (0, 0, −35), hides
					// backer and ends the loop. If ion is already 1 or more on entry, as after an
					// earlier pass on this object, the body never runs and the view stays where it
					// is.
					while (ion < 1) {
						ion += 25f;
						Background.transform.position = Vector3.Lerp (Background.transform.position, new Vector3 (0, 0, 0), ion);
						camera.transform.position = Vector3.Lerp (camera.transform.position, new Vector3 (0, 0, -35), ion);
						// Waits about one frame between passes.
						yield return new WaitForSeconds (Time.deltaTime);
						if (ion > 0.9f) {
							backer.SetActive (false);
						}
						// The connection label is hidden inside the loop, so it stays visible
						// whenever the loop body is skipped.
						ServerConnectionLable.SetActive(false);
					}
				}
			} else {
				// For the fixed-string reply, the login and account panels return and the reply
				// text itself becomes the message.
				LoadingReg.SetActive(false);
				LoginBox.SetActive(true);
				accountReg.SetActive(true);
				ErrorText.GetComponent<Text>().text =wString;
			}
		} else {
			// For a failed download, the same panels return with a fixed message; w.error itself
			// is not shown.
			LoadingReg.SetActive(false);
			LoginBox.SetActive(true);
			accountReg.SetActive(true);
			ErrorText.GetComponent<Text>().text ="...kÃÄIµº ·IdT¶H ½nIM»j Hk•M IŸ‰²";
		}
	}
}
