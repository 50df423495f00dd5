/*
 * Replays a match report as a timed live feed. Enabling the object resets the clock, starts
 * swapping the stadium ambience every 25 seconds and requests the report for the stored teamid,
 * UserId and MatchId. ReporterReturn reads labelled values from the first ';' segment of the reply
 * and walks the events in order. For each event it waits the event's delay, then updates the
 * scoreboard, event icon, whistles and a four-line scrolling list. Starte runs the match clock
 * alongside.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Report : MonoBehaviour {

	public GameObject Event1;
	public GameObject Event2;
	public GameObject Event3;
	public GameObject Event4;

	public GameObject PupUpReportBox;
	public GameObject PupUpReportLoading;

	public GameObject StartGame;
	String[] items;
	private int Count ;
	private int Io ;
	private int I ;
	public GameObject Stadium1;
	public GameObject Stadium2;

	public AudioClip StartWistle;
	public AudioClip FinishWistle;
	public AudioClip Goale;


	public GameObject TeamANamea ;
	public GameObject TeamBNamea;
	public GameObject TeamALogoa;
	public GameObject TeamBLogoa;

	public GameObject TeamANameb ;
	public GameObject TeamBNameb;
	public GameObject TeamALogob;
	public GameObject TeamBLogob;

	public GameObject TeamAGoal;
	public GameObject TeamBGoal;
	public GameObject gametime;

	public Texture2D RedCard;
	public Texture2D YellowCard;
	public Texture2D Offside;
	public Texture2D Goal;
	public Texture2D Corner;
	public Texture2D Masdoom;
	public Texture2D Istgahi;
	public Texture2D Foul;
	public Texture2D Ball;

	public GameObject GameEvent;
	private string remainingTime;
	int seconds;
	int minutes;
	int gameSeconds;
	IEnumerator ResetImg;
	void OnEnable () {	
		gameSeconds = 0;
		I = 0;
		Io = 0;
		StartCoroutine(AudioSourceChange());
		StartCoroutine(Reporter());
		StartGame.SetActive(false);
		GameEvent.SetActive(true);
		GameEvent.GetComponent<MeshRenderer>().material.mainTexture = Ball;
	}

	IEnumerator AudioSourceChange(){
		yield return new WaitForSeconds(25f);
		if(Stadium2.activeSelf){
			Stadium1.SetActive(true);
			Stadium2.SetActive(false);
		}
		else if(Stadium1.activeSelf){
			Stadium1.SetActive(false);
			Stadium2.SetActive(true);
		
	}
		// Reschedules only while Count > Io + 1: with Count 4 and Io 2 it keeps alternating, and
		// with Io 3 it stops. If no report has been parsed yet, Count is 0 and only one swap
		// happens.
		if(Count>Io+1){
			StartCoroutine(AudioSourceChange());
		}
	}
	IEnumerator Reporter(){
		yield return false;
		WWWForm form = new WWWForm();
		form.AddField("teamid",PlayerPrefs.GetString("teamid"));
		form.AddField("UserId", PlayerPrefs.GetInt("UserId"));
		form.AddField("MatchId", PlayerPrefs.GetInt("MatchId"));
		form.AddField("type", "Report");
		form.AddField("sec", "YOUR_API_SECRET");
		WWW w = new WWW("https://club-host.example/signin.php", form);
		StartCoroutine(ReporterReturn(w));
	}
	IEnumerator ReporterReturn (WWW w){
		yield return w;
		string wString = w.text;
		items = wString.Split (';');
		if (w.error == null) {
			PupUpReportBox.SetActive(true);
			PupUpReportLoading.SetActive(false);
			// One is added so the loop covers 1 through the reported total: "Count : 3" gives
			// Count 4 and events 1, 2 and 3.
			Count = Int32.Parse(GetDataValue(items[0], "Count : ")) + 1;
			I = 1;
			while (I < Count){
				Io  = I;
				// Labels end in " : ", so "EvNum1 : " cannot match inside "EvNum11 : ".
				String EvNume = "EvNum"+I+" : ";
				String EvSecounde = "EvSecound"+I+" : ";
				String Evente = "Event"+I+" : ";
				String EventO = "Team"+I+" : ";

				/////// START ////////
				if (Int32.Parse (GetDataValue (items[0], EvNume)) == 1 ) {
					StartCoroutine(Starte());
					playSfx(StartWistle);

				}
				if (Int32.Parse (GetDataValue (items[0], EvNume)) == 3 ) {
					gameSeconds = 2700;
					playSfx(StartWistle);
				}
				if (Int32.Parse (GetDataValue (items[0], EvNume)) == 4 ) {
					playSfx(FinishWistle);
				}
				// Each event waits its reported seconds divided by 1.1, so 11 becomes 10 real
				// seconds. Sounds for codes 1, 3 and 4 play before this wait, and the visual
				// changes below come after it.
				float Wait = float.Parse(GetDataValue(items[0], EvSecounde)) / 1.1f;
				yield return new WaitForSeconds(Wait);

				/////// GOOOOALLLL /////////
				if (Int32.Parse (GetDataValue (items[0], EvNume)) == 5) {

					// Both scores are read and incremented, but only the one whose Team value is
					// exactly A or B is written back. The texts must hold integers, or Int32.Parse
					// throws.
					int GoalOne = Int32.Parse(TeamAGoal.GetComponent<TextMesh>().text)+1;
					int GoalTwo = Int32.Parse(TeamBGoal.GetComponent<TextMesh>().text)+1;
					if (GetDataValue(items[0], EventO) == "A"){
						TeamAGoal.GetComponent<TextMesh>().text = GoalOne.ToString();
					}
					if (GetDataValue(items[0], EventO) == "B"){
						TeamBGoal.GetComponent<TextMesh>().text = GoalTwo.ToString();
					}

					// Stopping the previous reset first restarts the three-second countdown from
					// this event, so an older timer cannot put the ball icon back early.
					if (ResetImg != null) StopCoroutine(ResetImg);
					StartCoroutine(ResetImg = ResetEventImg());	
					GameEvent.GetComponent<MeshRenderer>().material.mainTexture = Goal;					
					playSfx(Goale);
				}
				/////// GOOOOALLLL END ////////

				//////////////////////////
				////// Card /////////
				//////////////////////////
				if (Int32.Parse (GetDataValue (items[0], EvNume)) == 7) {

					
					if (ResetImg != null) StopCoroutine(ResetImg);
					StartCoroutine(ResetImg = ResetEventImg());	
					GameEvent.GetComponent<MeshRenderer>().material.mainTexture = YellowCard;					
				}
				if (Int32.Parse (GetDataValue (items[0], EvNume)) == 8 || Int32.Parse (GetDataValue (items[0], EvNume)) == 26) {

					
					if (ResetImg != null) StopCoroutine(ResetImg);
					StartCoroutine(ResetImg = ResetEventImg());	
					GameEvent.GetComponent<MeshRenderer>().material.mainTexture = RedCard;					
				}
				if (Int32.Parse (GetDataValue (items[0], EvNume)) == 9) {

					
					if (ResetImg != null) StopCoroutine(ResetImg);
					StartCoroutine(ResetImg = ResetEventImg());	
					GameEvent.GetComponent<MeshRenderer>().material.mainTexture = Foul;					
				}
				if (Int32.Parse (GetDataValue (items[0], EvNume)) == 10) {

					
					if (ResetImg != null) StopCoroutine(ResetImg);
					StartCoroutine(ResetImg = ResetEventImg());	
					GameEvent.GetComponent<MeshRenderer>().material.mainTexture = Offside;					
				}
				if (Int32.Parse (GetDataValue (items[0], EvNume)) == 12) {

					

				}
				if (Int32.Parse (GetDataValue (items[0], EvNume)) == 13 || Int32.Parse (GetDataValue (items[0], EvNume)) == 14) {

					

				}
				if (Int32.Parse (GetDataValue (items[0], EvNume)) == 32) {

					

				}
				if (Int32.Parse (GetDataValue (items[0], EvNume)) == 36) {

					
					if (ResetImg != null) StopCoroutine(ResetImg);
					StartCoroutine(ResetImg = ResetEventImg());	
					GameEvent.GetComponent<MeshRenderer>().material.mainTexture = Masdoom;					
				}
				/////// Start Reporter ///////
				Event4.GetComponent<TextMesh>().text = Event3.GetComponent<TextMesh>().text;
				Event3.GetComponent<TextMesh>().text = Event2.GetComponent<TextMesh>().text;
				Event2.GetComponent<TextMesh>().text = Event1.GetComponent<TextMesh>().text;
				Event1.GetComponent<TextMesh>().text = Fa.faConvert(GetDataValue(items[0], Evente));
				//////// END //////
				I++;


			}
		} else {
			// A failed request brings the start button back; starting again enables this object anew.
			PupUpReportLoading.SetActive(false);
			StartGame.SetActive(true);
			gameObject.SetActive(false);
		}
	}
	IEnumerator ResetEventImg(){
		yield return new WaitForSeconds(3f);
		GameEvent.GetComponent<MeshRenderer>().material.mainTexture = Ball;		
	}
	/// <summary>
	/// Advances one game second every 0.08 real seconds and stops at 6000. Code 3 jumps it to 2700,
	/// shown as 45:00. Past minute 90 the display only changes while more events remain.
	/// </summary>
	IEnumerator Starte(){
		while(gameSeconds < 6000){
			yield return new WaitForSeconds(0.08F);
			gameSeconds++;
			seconds = gameSeconds % 60;
			minutes = gameSeconds / 60;
			if(minutes <= 90 || Count > Io+1){
				remainingTime = string.Format("{0:00}:{1:00}", minutes, seconds);
				gametime.GetComponent<TextMesh>().text = remainingTime;
			}
		}
	}


	string GetDataValue(string data, string index){

		// Takes everything after the first occurrence of the label, cut at the next '|': "Count :
		// 3|EvNum1 : 1" with "Count : " gives "3". Without a '|', the rest of the string is
		// returned. If the label is missing, IndexOf gives -1 and the cut starts at index.Length -
		// 1.
		string value = data.Substring(data.IndexOf(index) + index.Length);
		if (value.Contains("|"))
			value = value.Remove(value.IndexOf("|"));

		return value;

	}
	void playSfx(AudioClip _clip)
	{
		GetComponent<AudioSource>().clip = _clip;
		if (!GetComponent<AudioSource>().isPlaying)
		{
			GetComponent<AudioSource>().Play();
		}
	}

}
