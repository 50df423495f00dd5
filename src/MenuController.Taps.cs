/*
 * Turns a released touch or left click into a raycast against the 3D menu scene, then runs the
 * action bound to the object the ray hits, all inside one coroutine method of MenuController. A
 * first switch keys on the hit object's tag and a second on its name, and both run for every hit.
 * Most actions play a sound, start the button animation and switch pop-up GameObjects on or off.
 * Many also write PlayerPrefs keys such as Market, Tarkib, page, pageo, nitro, CaptainChoise and
 * the ExchacngePlayer keys, which other parts of the class read. Page changes move Background and
 * camera to fixed x positions of 0, 25, -25 or -50, and some cases yield while they move, wait or
 * type text, so one tap can span several frames.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Text;
using UnityEngine.SceneManagement;


public partial class MenuController : MonoBehaviour
{

/// <summary>
/// Each call handles at most one release event. It builds a ray from the main camera through that
/// screen point and dispatches on what the ray hits. A touch release takes priority over a mouse
/// release in the same frame. ray and hitInfo are class fields, so each call overwrites them. The
/// method yields only in cases that wait, animate or type; every other case finishes in the frame
/// it starts.
/// </summary>
private IEnumerator tapManager()
{

		// Only the first touch is checked, and only in the frame it ends, so a finger still down,
		// a drag in progress or a second finger does not count as a tap.
		if( Input.touches.Length > 0 && Input.touches[0].phase == TouchPhase.Ended )
		{ // One finger touch up
			// ScreenPointToRay uses Camera.main, so the ray follows whichever camera is tagged
			// MainCamera, wherever the page moves have placed it.
			ray = Camera.main.ScreenPointToRay( Input.touches[0].position );
		}
		else if( Input.GetMouseButtonUp(0) )
		{ // Left click up
			// On desktop or in the editor the left mouse button's release plays the same role as a
			// touch ending.
			ray = Camera.main.ScreenPointToRay( Input.mousePosition );
		}
		else
		{
			// With no release in this frame the coroutine ends here, before any raycast, so idle
			// frames cost only the input checks.
			yield break;
		}

		// Suppose ray is tracked
		if( Physics.Raycast( ray, out hitInfo ) && caner  && touchCount < 10 )
		{

			// Physics.Raycast only hits colliders, so a menu object without a collider can never
			// be tapped. The whole dispatch is also skipped unless the caner field is true and
			// touchCount is below 10. Only the nearest hit counts, so an object in front shadows
			// any button behind it.
			GameObject objectHit = hitInfo.transform.gameObject;

			// Tag dispatch runs before the name dispatch below. An object tagged Team therefore
			// opens the team profile and can still trigger a name case if its name matches one.
			switch (objectHit.tag){
				case "Team":
					playSfx(tapSfx);
					// Both pop-ups are placed at the camera's current x with fixed depths of -23
					// and -28, so they appear on whichever page the camera is showing. The profile
					// sits in front of the sponsor pop-up because its z is larger.
					PopUpProfile.transform.position = new Vector3(Camera.main.transform.position.x,0,-23);
					SponserPopUp.transform.position = new Vector3(Camera.main.transform.position.x,0,-28);
					// nitro and NitroPage are set to 0 to mark a profile opened from a team tap.
					// ImageExitProfile reads NitroPage and pageo to choose where to go back to, so
					// with both 0 it returns nowhere special.
					PlayerPrefs.SetInt("nitro",0);
					PlayerPrefs.SetInt("NitroPage",0);
					PopUpProfile.SetActive(true);													//--------------------------------------------------------------------------------------------------show profile pop up
					ProfileTeamName.GetComponent<TextMesh>().text = Fa.faConvert(objectHit.GetComponent<Text>().text); //--------------------------------------------------------------------------------------------set name team profile
					// The stored value is the raw text of the tapped object's Text component, not
					// the Fa.faConvert result shown on screen. The profile lookup started on the
					// next line can therefore work with the unchanged name.
					PlayerPrefs.SetString ("ProfileTeamNames", objectHit.GetComponent<Text>().text);//--------------------------------------------------------------------------------------------set name team prefs profile
					StartCoroutine (ShowProfile());													//--------------------------------------------------------------------------------------------------run recheck profile show
				break;

			}

			// Name dispatch uses the GameObject's exact name, including spaces and parentheses, as
			// in " T (1)" or "Image (12)". A name that matches no case does nothing, so renaming
			// an object in the scene quietly cuts it off from its action.
			switch (objectHit.name){

//--------------------------------------------------------------------------------------------------------------------------------------------------question pop up
					case "Question": // -> gerenciador de btn
						// Most cases begin with playSfx and a separate animateButton coroutine.
						// Because the animation runs as its own coroutine, the pop-up changes
						// below happen in the same frame rather than after the animation.
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						QuestionBox.SetActive(true);
					break;
					case "QuestionExit": // -> gerenciador de btn
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						QuestionBox.SetActive(false);
					break;

//--------------------------------------------------------------------------------------------------------------------------------------------------Sponser pop up
					case "Sponser": // -> gerenciador de btn
						// The sponsor pop-up was placed at the camera's x only by the Team tag
						// case. Opened from here, it keeps whatever position it last had.
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						SponserPopUp.SetActive(true);
					break;
					case "SponserExit": // -> gerenciador de btn
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						SponserPopUp.SetActive(false);
					break;

//--------------------------------------------------------------------------------------------------------------------------------------------------In Game report
					case "GameReportButton": // -> gerenciador de btn
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));

						// The report copies the two team names and logo textures from the a-set of
						// objects into the b-set. It then writes 0 into both goal counters, so
						// every report starts at 0 to 0 whatever the last match showed.
						TeamANameb.GetComponent<TextMesh>().text = TeamANamea.GetComponent<TextMesh>().text;
						TeamBNameb.GetComponent<TextMesh>().text = TeamBNamea.GetComponent<TextMesh>().text;
						TeamALogob.GetComponent<MeshRenderer>().material.mainTexture = TeamALogoa.GetComponent<MeshRenderer>().material.mainTexture;
						TeamBLogob.GetComponent<MeshRenderer>().material.mainTexture = TeamBLogoa.GetComponent<MeshRenderer>().material.mainTexture;
						TeamAGoal.GetComponent<TextMesh>().text = 0.ToString();
						TeamBGoal.GetComponent<TextMesh>().text = 0.ToString();

						// The report pop-up opens with both its box and its loading panel hidden.
						// StartReport then switches on Sc to begin the report itself.
						PupUpReport.SetActive(true);


						PupUpReportBox.SetActive(false);
						PupUpReportLoading.SetActive(false);

					break;
					case "StartReport": // -> gerenciador de btn
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						Sc.SetActive(true);
					break;
					case "ImageExitReport": // -> gerenciador de btn
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						// Closing the report also hides Sc, shows StartGamer instead of
						// RestartGame, and puts "---" on all four event lines and 00:00 on the
						// timer, so the next report starts blank.
						PupUpReport.SetActive(false);
						Sc.SetActive(false);

						StartGamer.SetActive(true);
						RestartGame.SetActive(false);

						Event4.GetComponent<TextMesh>().text = "---";
						Event3.GetComponent<TextMesh>().text = "---";
						Event2.GetComponent<TextMesh>().text = "---";
						Event1.GetComponent<TextMesh>().text = "---";
						GameTimer.GetComponent<TextMesh>().text = "00:00";

					break;
					case "ImageExitNewLeague": // -> gerenciador de btn
						playSfx(tapSfx);
						// This close has no button animation, unlike most exits in this method.
						PopUpNewLeague.SetActive(false);
					break;
					case "CaptainChoise": // -> gerenciador de btn
						playSfx(tapSfx);
						CaptainChoiseBox.SetActive(true);
						// CaptainChoise 1 switches the T (n) slot cases below into
						// captain-choosing mode, where a slot tap picks a captain instead of
						// selecting a player. Nothing in this method sets the key back to 0.
						PlayerPrefs.SetInt("CaptainChoise",1);
					break;

//--------------------------------------------------------------------------------------------------------------------------------------------------Delet player pup up
					case "PlayerExit": // -> gerenciador de btn
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						// The squad views are hidden while the player-exit pop-up is open. It
						// opens with its box shown and its loading panel hidden.
						// ImageExitPlayerExit and FalseExitReguest restore the same three squad
						// views.
						TarkibGnu.SetActive(false);
						TarkibPopUP.SetActive(false);
						TrainingUi.SetActive(false);
						PlayerExitTeamPopUP.SetActive(true);
						PlayerExitTeamPopUPBox.SetActive(true);
						PlayerExitTeamPopUPLoading.SetActive(false);
					break;

					case "ImageExitPlayerExit": // -> gerenciador de btn
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						PlayerExitTeamPopUP.SetActive(false);
						TarkibPopUP.SetActive(true);
						TarkibGnu.SetActive(true);
						TrainingUi.SetActive(true);
					break;
					// Declining the request has exactly the same effect as the exit image: the
					// pop-up closes and the three squad views come back.
					case "FalseExitReguest": // -> gerenciador de btn
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						PlayerExitTeamPopUP.SetActive(false);
						TarkibPopUP.SetActive(true);
						TarkibGnu.SetActive(true);
						TrainingUi.SetActive(true);
					break;

					case "TrueExitReguest": // -> gerenciador de btn
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						// Confirming swaps the box for the loading panel and starts DeletPlayer.
						// This case leaves the pop-up itself open.
						PlayerExitTeamPopUPBox.SetActive(false);
						PlayerExitTeamPopUPLoading.SetActive(true);
						StartCoroutine(DeletPlayer());
					break;

//--------------------------------------------------------------------------------------------------------------------------------------------------Tarkib
				case "Button1"://tranjerjoin
					// GameObject.Find returns only active objects. While an active object named
					// Dropdown List exists the tap is ignored: no sound, no pop-up and no price.
					// Button2, Button3 and Button4 use the same guard.
					GameObject myGameObject1 = GameObject.Find ("Dropdown List");
					if (!myGameObject1) {
						playSfx(tapSfx);
						StartCoroutine (animateButton (objectHit));
						TarkibPopUp.SetActive (true);
						// TarkibPopUpNumber records which of the four offers, 1 to 4, the pop-up
						// is showing. The exit box's collider is turned off while the offer is
						// open.
						PlayerPrefs.SetInt ("TarkibPopUpNumber", 1);
						TarkibBoxExit.GetComponent<BoxCollider> ().enabled = false;

						TarkibPopUpTitle.GetComponent<Text> ().text = "";
						// Price by league level: levels 1 to 8 give 100000, 80000, 60000, 50000,
						// 40000, 30000, 20000 and 10000. Any other value gives 5000, and that
						// includes 0, which PlayerPrefs.GetInt returns when the key has never been
						// set. For example, leagueLevel 3 gives Dopi 60000.
						if (PlayerPrefs.GetInt ("leagueLevel") == 1) {
							Dopi = 100000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 2) {
							Dopi = 80000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 3) {
							Dopi = 60000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 4) {
							Dopi = 50000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 5) {
							Dopi = 40000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 6) {
							Dopi = 30000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 7) {
							Dopi = 20000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 8) {
							Dopi = 10000;
						} else {
							Dopi = 5000;
						}
						// Dopi is a class field, so the price stays available after this case for
						// whatever handles the offer next.
						TarkibPopUpPrice.GetComponent<Text> ().text = Dopi.ToString ();
						// The description ends with the current text of roohiyeteam, read at the
						// moment of the tap.
						TarkibPopUpDescription.GetComponent<Text> ().text = "  \n" + roohiyeteam.GetComponent<TextMesh> ().text + " : ";
					}
				break;
				case "Button2": //translot
					GameObject myGameObject2 = GameObject.Find ("Dropdown List");
					if (!myGameObject2) {
						playSfx(tapSfx);
						StartCoroutine (animateButton (objectHit));
						TarkibPopUp.SetActive (true);
						PlayerPrefs.SetInt ("TarkibPopUpNumber", 2);
						TarkibBoxExit.GetComponent<BoxCollider> ().enabled = false;

						TarkibPopUpTitle.GetComponent<Text> ().text = "";
						// Button2 uses the same table as Button1: level 6 gives 30000 and anything
						// outside 1 to 8 gives 5000. Only the offer number, 2, and the description
						// differ.
						if (PlayerPrefs.GetInt ("leagueLevel") == 1) {
							Dopi = 100000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 2) {
							Dopi = 80000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 3) {
							Dopi = 60000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 4) {
							Dopi = 50000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 5) {
							Dopi = 40000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 6) {
							Dopi = 30000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 7) {
							Dopi = 20000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 8) {
							Dopi = 10000;
						} else {
							Dopi = 5000;
						}
						TarkibPopUpPrice.GetComponent<Text> ().text = Dopi.ToString ();
						TarkibPopUpDescription.GetComponent<Text> ().text = "   ";
					}
				break;
				case "Button3": //captain
					GameObject myGameObject3 = GameObject.Find ("Dropdown List");
					// PlayerCupCreater is hidden before the dropdown guard is checked, so it
					// disappears even when the rest of the tap is ignored.
					PlayerCupCreater.SetActive (false);
					if (!myGameObject3) {
						playSfx(tapSfx);
						StartCoroutine (animateButton (objectHit));
						TarkibPopUp.SetActive (true);
						PlayerPrefs.SetInt ("TarkibPopUpNumber", 3);
						TarkibBoxExit.GetComponent<BoxCollider> ().enabled = false;

						TarkibPopUpTitle.GetComponent<Text> ().text = "گروه";
						// Button3's table runs from 1000000 at level 1 through 800000, 700000,
						// 600000, 500000, 400000 and 300000 to 200000 at level 8, with 100000 for
						// any other level. Level 5 gives 500000.
						if (PlayerPrefs.GetInt ("leagueLevel") == 1) {
							Dopi = 1000000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 2) {
							Dopi = 800000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 3) {
							Dopi = 700000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 4) {
							Dopi = 600000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 5) {
							Dopi = 500000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 6) {
							Dopi = 400000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 7) {
							Dopi = 300000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 8) {
							Dopi = 200000;
						} else {
							Dopi = 100000;
						}
						TarkibPopUpPrice.GetComponent<Text> ().text = Dopi.ToString ();
						TarkibPopUpDescription.GetComponent<Text> ().text = "   \n .»";
					}
				break;
				case "Button4": //golden
					GameObject myGameObject4 = GameObject.Find ("Dropdown List");
					if (!myGameObject4) {
						playSfx(tapSfx);
						StartCoroutine (animateButton (objectHit));
						TarkibPopUp.SetActive (true);
						PlayerPrefs.SetInt ("TarkibPopUpNumber", 4);
						TarkibBoxExit.GetComponent<BoxCollider> ().enabled = false;

						TarkibPopUpTitle.GetComponent<Text> ().text = "";
						// Button4's table starts at 200000 for level 1 and drops 40000 to 160000.
						// It then falls in 20000 steps: 140000, 120000, 100000, 80000, 60000, and
						// 40000 at level 8. Any other level gives 20000.
						if (PlayerPrefs.GetInt ("leagueLevel") == 1) {
							Dopi = 200000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 2) {
							Dopi = 160000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 3) {
							Dopi = 140000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 4) {
							Dopi = 120000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 5) {
							Dopi = 100000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 6) {
							Dopi = 80000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 7) {
							Dopi = 60000;
						} else if (PlayerPrefs.GetInt ("leagueLevel") == 8) {
							Dopi = 40000;
						} else {
							Dopi = 20000;
						}
						TarkibPopUpPrice.GetComponent<Text> ().text = Dopi.ToString ();
						TarkibPopUpDescription.GetComponent<Text> ().text = "  5    \n.";
					}

				break;

//--------------------------------------------------------------------------------------------------------------------------------------------------Tarkib exchange players
				case " T (1)":
					if(PlayerPrefs.GetInt("CaptainChoise")==1){
						playSfx(CaptainSfx);
						PlayerPrefs.SetString("ExchacngePlayerIdOne", t1id.GetComponent<TextMesh>().text);
						PlayerPrefs.SetInt("ExchacngePlayerOne", 1);
						StartCoroutine(ChoiseCaptain());
					}else{
						StartCoroutine(animateButton(objectHit));
						// ExchacngePlayerOne holds the selected slot number, 1 to 11, or 0 for
						// none. If it already equals this slot's number the tap deselects; any
						// other value makes this slot the selection.
						if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 1){
							playSfx(TapCancell);
							PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
							// Alpha 0.99 is the normal look of a slot; 0.77 marks the selected
							// one. Deselecting writes only this slot's colour and clears none of
							// the other ExchacngePlayer keys.
							t1a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
						}else{
							playSfx(tapSfx);
							// All eleven avatars are written, this one at 0.77 and the rest at
							// 0.99, so at most one slot looks selected even if the selection moves
							// straight from one slot to another.
							t1a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.77f);
							t2a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t3a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t4a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t5a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t6a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t7a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t8a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t9a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t10a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t11a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							// The avatar number is parsed from the texture's name, so every avatar
							// texture here needs a purely numeric name. Any other name makes
							// int.Parse throw, which ends this coroutine before the remaining keys
							// are written.
							PlayerPrefs.SetInt("ExchacngePlayerAvatarOne", int.Parse(t1a.GetComponent<MeshRenderer>().material.mainTexture.name));
							// PlayerPosition is copied from the per-slot key player1position. The
							// keys that follow snapshot the slot's id, name and shirt number, and
							// record as 1 or 0 whether its captain marker is active.
							PlayerPrefs.SetInt("PlayerPosition", PlayerPrefs.GetInt("player1position"));
							PlayerPrefs.SetInt("ExchacngePlayerOne", 1);
							PlayerPrefs.SetString("ExchacngePlayerIdOne", t1id.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNameOne", t1name.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNumberOne", t1number.GetComponent<TextMesh>().text);
							if(t1captain.activeSelf){
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 1);
							}else{
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 0);
							}
						}
					}
				break;
				// Chat opens with ChatBoxo started first, the box shown and its loading panel on.
				// The tap sound and button animation come after ChatBoxo has started.
				case "Chat":
					StartCoroutine (ChatBoxo ());
					playSfx(tapSfx);
					// anchoredPosition is a Vector2, so the z of the Vector3 built here is dropped
					// and only x 49 and y 0 apply to the chat content.
					contentuii.anchoredPosition = new Vector3(49f,0,contentuii.position.z);
					StartCoroutine(animateButton(objectHit));
					// PChat is 0 for chat opened from this button. The PChat and CupButton cases
					// set it to 1.
					PChat = 0;
					ChatBox.SetActive (true);
					ChatBoxLoading.SetActive (true);
				break;
				case "ImageExitChatP":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					// chatProfile goes back to 0 and all three chat inputs are cleared. If a reply
					// or ban panel is open, the tap returns to the chat list; otherwise it closes
					// chat and leaves the loading panel on.
					chatProfile = 0;
					ChatInputfirst.GetComponent<Text>().text = string.Empty;
					ChatInput.GetComponent<Text>().text = string.Empty;
					ChatInputfild.GetComponent<InputField>().text = string.Empty;
					if (ChatReplay.activeSelf)
					{
						ChatReplay.SetActive (false);
						ChatBox.SetActive (true);
						ChatBoxLoading.SetActive (false);
						ChatScroll.SetActive (true);
					} else if (ChatBan.activeSelf)
					{
						ChatBan.SetActive (false);
						ChatBox.SetActive (true);
						ChatBoxLoading.SetActive (false);
						ChatScroll.SetActive (true);
					} else
					{
						ChatScroll.SetActive (false);
						ChatBox.SetActive (false);
						ChatBoxLoading.SetActive (true);
					}
				break;
				// Same slot pattern as " T (1)" with slot number 2, the t2 objects and the
				// player2position key.
				case " T (2)":
					if(PlayerPrefs.GetInt("CaptainChoise")==1){
						playSfx(CaptainSfx);
						PlayerPrefs.SetString("ExchacngePlayerIdOne", t2id.GetComponent<TextMesh>().text);
						PlayerPrefs.SetInt("ExchacngePlayerOne", 2);
						StartCoroutine(ChoiseCaptain());
					}else{
						StartCoroutine(animateButton(objectHit));
						// Only a stored selection equal to 2 counts as this slot being selected; a
						// selection of any other slot, or 0, selects slot 2.
						if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 2){
							playSfx(TapCancell);
							PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
							t2a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
						}else{
							playSfx(tapSfx);
							t1a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t2a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.77f);
							t3a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t4a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t5a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t6a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t7a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t8a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t9a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t10a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t11a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							PlayerPrefs.SetInt("ExchacngePlayerAvatarOne", int.Parse(t2a.GetComponent<MeshRenderer>().material.mainTexture.name));
							PlayerPrefs.SetInt("PlayerPosition", PlayerPrefs.GetInt("player2position"));
							PlayerPrefs.SetInt("ExchacngePlayerOne", 2);
							PlayerPrefs.SetString("ExchacngePlayerIdOne", t2id.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNameOne", t2name.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNumberOne", t2number.GetComponent<TextMesh>().text);
							if(t2captain.activeSelf){
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 1);
							}else{
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 0);
							}
						}
					}
				break;
				case " T (3)":
					if(PlayerPrefs.GetInt("CaptainChoise")==1){
						playSfx(CaptainSfx);
						PlayerPrefs.SetString("ExchacngePlayerIdOne", t3id.GetComponent<TextMesh>().text);
						PlayerPrefs.SetInt("ExchacngePlayerOne", 3);
						StartCoroutine(ChoiseCaptain());
					}else{
						StartCoroutine(animateButton(objectHit));
						if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 3){
							playSfx(TapCancell);
							PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
							t3a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
						}else{
							playSfx(tapSfx);
							t1a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t2a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t3a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.77f);
							t4a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t5a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t6a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t7a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t8a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t9a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t10a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t11a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							PlayerPrefs.SetInt("ExchacngePlayerAvatarOne", int.Parse(t3a.GetComponent<MeshRenderer>().material.mainTexture.name));
							PlayerPrefs.SetInt("PlayerPosition", PlayerPrefs.GetInt("player3position"));
							PlayerPrefs.SetInt("ExchacngePlayerOne", 3);
							PlayerPrefs.SetString("ExchacngePlayerIdOne", t3id.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNameOne", t3name.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNumberOne", t3number.GetComponent<TextMesh>().text);
							if(t3captain.activeSelf){
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 1);
							}else{
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 0);
							}
						}
					}
				break;
				case " T (4)":
					if(PlayerPrefs.GetInt("CaptainChoise")==1){
						playSfx(CaptainSfx);
						PlayerPrefs.SetString("ExchacngePlayerIdOne", t4id.GetComponent<TextMesh>().text);
						PlayerPrefs.SetInt("ExchacngePlayerOne", 4);
						StartCoroutine(ChoiseCaptain());
					}else{
						StartCoroutine(animateButton(objectHit));
						if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 4){
							playSfx(TapCancell);
							PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
							t4a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
						}else{
							playSfx(tapSfx);
							t1a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t2a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t3a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t4a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.77f);
							t5a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t6a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t7a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t8a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t9a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t10a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t11a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							PlayerPrefs.SetInt("ExchacngePlayerAvatarOne", int.Parse(t4a.GetComponent<MeshRenderer>().material.mainTexture.name));
							PlayerPrefs.SetInt("PlayerPosition", PlayerPrefs.GetInt("player4position"));
							PlayerPrefs.SetInt("ExchacngePlayerOne", 4);
							PlayerPrefs.SetString("ExchacngePlayerIdOne", t4id.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNameOne", t4name.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNumberOne", t4number.GetComponent<TextMesh>().text);
							if(t4captain.activeSelf){
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 1);
							}else{
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 0);
							}
						}
					}
				break;
				case " T (5)":
					if(PlayerPrefs.GetInt("CaptainChoise")==1){
						playSfx(CaptainSfx);
						PlayerPrefs.SetString("ExchacngePlayerIdOne", t5id.GetComponent<TextMesh>().text);
						PlayerPrefs.SetInt("ExchacngePlayerOne", 5);
						StartCoroutine(ChoiseCaptain());
					}else{
						StartCoroutine(animateButton(objectHit));
						if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 5){
							playSfx(TapCancell);
							PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
							t5a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
						}else{
							playSfx(tapSfx);
							t1a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t2a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t3a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t4a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t5a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.77f);
							t6a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t7a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t8a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t9a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t10a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t11a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							PlayerPrefs.SetInt("ExchacngePlayerAvatarOne", int.Parse(t5a.GetComponent<MeshRenderer>().material.mainTexture.name));
							PlayerPrefs.SetInt("PlayerPosition", PlayerPrefs.GetInt("player5position"));
							PlayerPrefs.SetInt("ExchacngePlayerOne", 5);
							PlayerPrefs.SetString("ExchacngePlayerIdOne", t5id.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNameOne", t5name.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNumberOne", t5number.GetComponent<TextMesh>().text);
							if(t5captain.activeSelf){
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 1);
							}else{
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 0);
							}
						}
					}
				break;
				case " T (6)":
					if(PlayerPrefs.GetInt("CaptainChoise")==1){
						playSfx(CaptainSfx);
						PlayerPrefs.SetString("ExchacngePlayerIdOne", t6id.GetComponent<TextMesh>().text);
						PlayerPrefs.SetInt("ExchacngePlayerOne", 6);
						StartCoroutine(ChoiseCaptain());
					}else{
						StartCoroutine(animateButton(objectHit));
						if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 6){
							playSfx(TapCancell);
							PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
							t6a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
						}else{
							playSfx(tapSfx);
							t1a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t2a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t3a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t4a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t5a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t6a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.77f);
							t7a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t8a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t9a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t10a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t11a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							PlayerPrefs.SetInt("ExchacngePlayerAvatarOne", int.Parse(t6a.GetComponent<MeshRenderer>().material.mainTexture.name));
							PlayerPrefs.SetInt("PlayerPosition", PlayerPrefs.GetInt("player6position"));
							PlayerPrefs.SetInt("ExchacngePlayerOne", 6);
							PlayerPrefs.SetString("ExchacngePlayerIdOne", t6id.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNameOne", t6name.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNumberOne", t6number.GetComponent<TextMesh>().text);
							if(t6captain.activeSelf){
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 1);
							}else{
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 0);
							}
						}
					}
				break;
				case " T (7)":
					if(PlayerPrefs.GetInt("CaptainChoise")==1){
						playSfx(CaptainSfx);
						PlayerPrefs.SetString("ExchacngePlayerIdOne", t7id.GetComponent<TextMesh>().text);
						PlayerPrefs.SetInt("ExchacngePlayerOne", 7);
						StartCoroutine(ChoiseCaptain());
					}else{
						StartCoroutine(animateButton(objectHit));
						if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 7){
							playSfx(TapCancell);
							PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
							t7a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
						}else{
							playSfx(tapSfx);
							t1a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t2a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t3a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t4a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t5a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t6a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t7a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.77f);
							t8a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t9a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t10a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t11a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							PlayerPrefs.SetInt("ExchacngePlayerAvatarOne", int.Parse(t7a.GetComponent<MeshRenderer>().material.mainTexture.name));
							PlayerPrefs.SetInt("PlayerPosition", PlayerPrefs.GetInt("player7position"));
							PlayerPrefs.SetInt("ExchacngePlayerOne", 7);
							PlayerPrefs.SetString("ExchacngePlayerIdOne", t7id.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNameOne", t7name.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNumberOne", t7number.GetComponent<TextMesh>().text);
							if(t7captain.activeSelf){
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 1);
							}else{
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 0);
							}
						}
					}
				break;
				case " T (8)":
					if(PlayerPrefs.GetInt("CaptainChoise")==1){
						playSfx(CaptainSfx);
						PlayerPrefs.SetString("ExchacngePlayerIdOne", t8id.GetComponent<TextMesh>().text);
						PlayerPrefs.SetInt("ExchacngePlayerOne", 8);
						StartCoroutine(ChoiseCaptain());
					}else{
						StartCoroutine(animateButton(objectHit));
						if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 8){
							playSfx(TapCancell);
							PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
							t8a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
						}else{
							playSfx(tapSfx);
							t1a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t2a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t3a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t4a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t5a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t6a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t7a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t8a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.77f);
							t9a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t10a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t11a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							PlayerPrefs.SetInt("ExchacngePlayerAvatarOne", int.Parse(t8a.GetComponent<MeshRenderer>().material.mainTexture.name));
							PlayerPrefs.SetInt("PlayerPosition", PlayerPrefs.GetInt("player8position"));
							PlayerPrefs.SetInt("ExchacngePlayerOne", 8);
							PlayerPrefs.SetString("ExchacngePlayerIdOne", t8id.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNameOne", t8name.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNumberOne", t8number.GetComponent<TextMesh>().text);
							if(t8captain.activeSelf){
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 1);
							}else{
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 0);
							}
						}
					}
				break;
				case " T (9)":
					if(PlayerPrefs.GetInt("CaptainChoise")==1){
						playSfx(CaptainSfx);
						PlayerPrefs.SetString("ExchacngePlayerIdOne", t9id.GetComponent<TextMesh>().text);
						PlayerPrefs.SetInt("ExchacngePlayerOne", 9);
						StartCoroutine(ChoiseCaptain());
					}else{
						StartCoroutine(animateButton(objectHit));
						if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 9){
							playSfx(TapCancell);
							PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
							t9a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
						}else{
							playSfx(tapSfx);
							t1a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t2a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t3a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t4a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t5a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t6a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t7a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t8a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t9a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.77f);
							t10a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t11a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							PlayerPrefs.SetInt("ExchacngePlayerAvatarOne", int.Parse(t9a.GetComponent<MeshRenderer>().material.mainTexture.name));
							PlayerPrefs.SetInt("PlayerPosition", PlayerPrefs.GetInt("player9position"));
							PlayerPrefs.SetInt("ExchacngePlayerOne", 9);
							PlayerPrefs.SetString("ExchacngePlayerIdOne", t9id.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNameOne", t9name.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNumberOne", t9number.GetComponent<TextMesh>().text);
							if(t9captain.activeSelf){
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 1);
							}else{
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 0);
							}
						}
					}
				break;
				case " T (10)":
					if(PlayerPrefs.GetInt("CaptainChoise")==1){
						playSfx(CaptainSfx);
						PlayerPrefs.SetString("ExchacngePlayerIdOne", t10id.GetComponent<TextMesh>().text);
						PlayerPrefs.SetInt("ExchacngePlayerOne", 10);
						StartCoroutine(ChoiseCaptain());
					}else{
						StartCoroutine(animateButton(objectHit));
						if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 10){
							playSfx(TapCancell);
							PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
							t10a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
						}else{
							playSfx(tapSfx);
							t1a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t2a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t3a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t4a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t5a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t6a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t7a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t8a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t9a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t10a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.77f);
							t11a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							PlayerPrefs.SetInt("ExchacngePlayerAvatarOne", int.Parse(t10a.GetComponent<MeshRenderer>().material.mainTexture.name));
							PlayerPrefs.SetInt("PlayerPosition", PlayerPrefs.GetInt("player10position"));
							PlayerPrefs.SetInt("ExchacngePlayerOne", 10);
							PlayerPrefs.SetString("ExchacngePlayerIdOne", t10id.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNameOne", t10name.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNumberOne", t10number.GetComponent<TextMesh>().text);
							if(t10captain.activeSelf){
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 1);
							}else{
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 0);
							}
						}
					}
				break;
				// Slot 11, the last, follows the same pattern with the t11 objects and the
				// player11position key.
				case " T (11)":
					if(PlayerPrefs.GetInt("CaptainChoise")==1){
						playSfx(CaptainSfx);
						PlayerPrefs.SetString("ExchacngePlayerIdOne", t11id.GetComponent<TextMesh>().text);
						PlayerPrefs.SetInt("ExchacngePlayerOne", 11);
						StartCoroutine(ChoiseCaptain());
					}else{
						StartCoroutine(animateButton(objectHit));
						if(PlayerPrefs.GetInt("ExchacngePlayerOne") == 11){
							playSfx(TapCancell);
							PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
							t11a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
						}else{
							playSfx(tapSfx);
							t1a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t2a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t3a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t4a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t5a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t6a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t7a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t8a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t9a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t10a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
							t11a.GetComponent<MeshRenderer>().material.color = new Color(0.99f, 0.99f, 0.99f, 0.77f);
							PlayerPrefs.SetInt("ExchacngePlayerAvatarOne", int.Parse(t11a.GetComponent<MeshRenderer>().material.mainTexture.name));
							PlayerPrefs.SetInt("PlayerPosition", PlayerPrefs.GetInt("player11position"));
							PlayerPrefs.SetInt("ExchacngePlayerOne", 11);
							PlayerPrefs.SetString("ExchacngePlayerIdOne", t11id.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNameOne", t11name.GetComponent<TextMesh>().text);
							PlayerPrefs.SetString("ExchacngePlayerNumberOne", t11number.GetComponent<TextMesh>().text);
							if(t11captain.activeSelf){
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 1);
							}else{
								PlayerPrefs.SetInt("ExchacngePlayerCaptainOne", 0);
							}
						}
					}
				break;

//--------------------------------------------------------------------------------------------------------------------------------------------------change name stadium or exit stadium
				case "ChangeNameS":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						popertegaa.SetActive(false);
						changenameui.SetActive(true);
				break;
				case "Stadium":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
					
						// The chat list is shown only when the stored team1name equals the stored
						// name; any other pair, including an unset one, hides it.
						if(PlayerPrefs.GetString("team1name") == PlayerPrefs.GetString("name")){
							ChatList.SetActive(true);
						}else{
							ChatList.SetActive(false);
						}

						// The stadium pop-up is switched on before its texts are filled, all
						// within the same frame.
						stadiumo.SetActive(true);

						// The capacity line is chosen by an exact match on stadtext's text, one of
						// six values from 5,000 to 500,000. A different value, or different digit
						// grouping, leaves stadiuZarfiyat showing its previous text.
						if(stadtext.GetComponent<TextMesh>().text=="5,000"){
							stadiuZarfiyat.GetComponent<TextMesh>().text = "ظرفیت 5,000 نفر جایگاه";
						}
						if(stadtext.GetComponent<TextMesh>().text=="10,000"){
							stadiuZarfiyat.GetComponent<TextMesh>().text = "ظرفیت 10,000 نفر جایگاه";
						}
						if(stadtext.GetComponent<TextMesh>().text=="25,000"){
							stadiuZarfiyat.GetComponent<TextMesh>().text = "ظرفیت 25,000 نفر جایگاه";
						}
						if(stadtext.GetComponent<TextMesh>().text=="50,000"){
							stadiuZarfiyat.GetComponent<TextMesh>().text = "ظرفیت 50,000 نفر جایگاه";
						}
						if(stadtext.GetComponent<TextMesh>().text=="100,000"){
							stadiuZarfiyat.GetComponent<TextMesh>().text = "ظرفیت 100,000 نفر جایگاه";
						}
						if(stadtext.GetComponent<TextMesh>().text=="500,000"){
							stadiuZarfiyat.GetComponent<TextMesh>().text = "ظرفیت 500,000 نفر جایگاه";
						}

						// The detail lines and the stadium name are copied from the string fields
						// sandalio, noorafkan, chamano, ticketoprice and stadiumname. This case
						// only copies them into the TextMeshes.
						sandalo.GetComponent<TextMesh>().text = sandalio;
						nooro.GetComponent<TextMesh>().text = noorafkan;
						shamano.GetComponent<TextMesh>().text = chamano;
						ticketo.GetComponent<TextMesh>().text = ticketoprice;

						Namo.GetComponent<TextMesh>().text = stadiumname;
				break;

				case "ImageExitPopUpStadiumo":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					stadiumo.SetActive(false);
					popertegaa.SetActive(true);
					changenameui.SetActive(false);
				break;

//--------------------------------------------------------------------------------------------------------------------------------------------------Whaterspage
				case "whater": // -> gerenciador de objetos
					// The weather box opens, reporterimg starts and WatherText is cleared. The
					// case then picks four text lines from the number in watherbox's texture name
					// and types them into message over many frames.
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					WatherBox.SetActive(true);
					StartCoroutine (reporterimg());
					WatherText.GetComponent<TextMesh> ().text = string.Empty;
					// Texture names 1 to 4 each pick a set of lines, and sets 2 to 4 leave
					// memesage3 empty. Any other number keeps the memesage to memesage3 values
					// from the previous run. A non-numeric name makes int.Parse throw and ends the
					// coroutine.
					if (int.Parse (watherbox.GetComponent<MeshRenderer> ().material.mainTexture.name) == 1) {
						memesage = "امروز  گزارش  هواشناسی  استان  قم  \n";
						memesage1 = "بادی به سرعت 15 کیلومتر بر ساعت می وزد \n";
						memesage2 = " رطوبت 23 درصد خواهد بود \n";
						memesage3 = ".امروز";
					} else if (int.Parse (watherbox.GetComponent<MeshRenderer> ().material.mainTexture.name) == 2) {
						memesage = "امروز  گزارش  هواشناسی  استان  قم  \n";
						memesage1 = "بسیار شرجی خواهد بود و به بادی با سرعت 45 تا 58 کیلومتر بر ساعت می وزد \n";
						memesage2 = ".تا لنجگاه طغیان می کند  رطوبت 87 درصد می شود \n";
						memesage3 = string.Empty;
					} else if (int.Parse (watherbox.GetComponent<MeshRenderer> ().material.mainTexture.name) == 3) {
						memesage = "امروز  گزارش  هواشناسی  استان  قم  \n";
						memesage1 = "بسیار شرجی خواهد بود و به بادی به سرعت 21 کیلومتر بر ساعت می وزد \n";
						memesage2 = ".میزان نم به حد بالا می رسد  رطوبت  68 تا 88 در صد می شود \n";
						memesage3 = string.Empty;
					} else if (int.Parse (watherbox.GetComponent<MeshRenderer> ().material.mainTexture.name) == 4) {
						memesage = "امروز  گزارش  هواشناسی  استان  قم  \n";
						memesage1 = "بادهای سرد با سرعت 31 کیلومتر بر ساعت می وزد \n";
						memesage2 = ".میزان نم در هوا به طور قابل ملاحظه ای افزایش می یابد  رطوبت به 68 درصد می رسد \n";
						memesage3 = string.Empty;
					}

				//Number of characters in string to be typed out
				int loo = memesage.Length;
				// Lengths for the second to fourth lines are read here and read again just before
				// their own loops, so only the later readings are used.
				int looo = memesage1.Length;
				int loooo = memesage2.Length;
				int looooo = memesage3.Length;
				//Container string
				string messageo = memesage;
				//Counter for iteration
				ioo = 0;
				//Substring used to type out message
				string currentText;
				//loop
				while (ioo<=loo) 	
				{
					// Typing loop: every 0.1 s, Substring(loo - ioo, ioo) shows the last ioo
					// characters of the line. For a 5-character line the steps show 0, 1, 2, 3, 4
					// and then all 5 trailing characters, so the text grows from its end toward
					// its start at about one character per 0.1 s.
					yield return new WaitForSeconds (0.1f);
					//Set text to substring
					currentText = messageo.Substring (loo - ioo, ioo);
					//Apply substring to textmesh
					message.GetComponent<TextMesh> ().text = currentText;
					//show current text
					currentText1 = currentText;
					//increment counter
					ioo++;
				}


				// The first loop ends with ioo at loo + 1, so this block always runs. Each later
				// block likewise runs once its predecessor's counter passes its length. Each block
				// puts the finished earlier lines, held in currentText1 to currentText3, in front
				// of the line being typed.
				if (ioo > loo) {
					looo = memesage1.Length;
					//Number of characters in string to be typed out
					//Container string
					messageo = memesage1;
					//Counter for iteration
					iooo = 0;
					//Substring used to type out message
					//loop
					while (iooo <= looo) 	
					{
						// ioo keeps counting through the later lines, but no later loop condition
						// reads it.
						ioo++;
						yield return new WaitForSeconds (0.1f);
						//Set text to substring
						currentText = messageo.Substring (looo - iooo, iooo);
						//Apply substring to textmesh
						message.GetComponent<TextMesh> ().text = currentText1 + currentText;
						//show current text
						currentText2 = currentText;
						//increment counter
						iooo++;
					}

				}
				// The third line is typed after the second with the same end-first substring and
				// 0.1 s steps, behind currentText1 and currentText2.
				if (iooo > looo ) {
					loooo = memesage2.Length;
					//Number of characters in string to be typed out
					//Container string
					messageo = memesage2;
					//Counter for iteration
					ioooo = 0;
					//Substring used to type out message
					//loop
					while (ioooo <= loooo) 	
					{
						ioo++;
						yield return new WaitForSeconds (0.1f);
						//Set text to substring
						currentText = messageo.Substring (loooo - ioooo, ioooo);
						//Apply substring to textmesh
						message.GetComponent<TextMesh> ().text = currentText1 + currentText2 + currentText;
						//show current text
						currentText3 = currentText;
						//increment counter
						ioooo++;
					}

				}
				// The fourth line follows. When memesage3 is empty its loop still runs once with
				// Substring(0, 0) and so adds one 0.1 s wait.
				if (ioooo > loooo ) {
					looooo = memesage3.Length;
					//Number of characters in string to be typed out
					//Container string
					messageo = memesage3;
					//Counter for iteration
					iooooo = 0;
					//Substring used to type out message
					//loop
					while (iooooo <= looooo) 	
					{
						// In this last loop the wait comes before the counter update, the reverse
						// of the two loops above; the text shown is the same either way.
						yield return new WaitForSeconds (0.1f);
						ioo++;
						//Set text to substring
						currentText = messageo.Substring (looooo - iooooo, iooooo);
						//Apply substring to textmesh
						message.GetComponent<TextMesh> ().text = currentText1 + currentText2 + currentText3+ currentText;
						//increment counter
						iooooo++;
					}
				}

				// The case ends only after all four lines are typed, so a 40-character line alone
				// keeps this coroutine busy for about 4 s.
				break;
				case "ImageExitWather": // -> gerenciador de objetos
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					WatherBox.SetActive(false);
				break;

				case "CreatCupLable":
					playSfx(tapSfx);
					StartCoroutine (animateButton (objectHit));
					PopUpCreatCup.SetActive (true);
					EnterCupNotMoney.SetActive (false);
					// ColorBlock is a struct, so color03 is a copy. Once InputCupNum20 has been
					// given the green copy, changing color03 to grey-blue and assigning it to the
					// 10, 30 and 40 buttons leaves 20 green. The price buttons below use the same
					// trick with color02.
					ColorBlock color03 = InputCupNum20.GetComponent<Button> ().colors;
					color03.normalColor = new Color (0f, 0.77f, 0f, 1f);
					InputCupNum20.GetComponent<Button> ().colors = color03;
					// CupNum is set to 8 at the moment the 20 button is shown green, so the
					// highlighted button and the stored value are reset together.
					CupNum = 8;
					color03.normalColor = new Color (0.274f, 0.333f, 0.372f, 0.796f);
					InputCupNum10.GetComponent<Button> ().colors = color03;
					InputCupNum30.GetComponent<Button> ().colors = color03;
					InputCupNum40.GetComponent<Button> ().colors = color03;
					ColorBlock color02 = InputCupPrice20.GetComponent<Button> ().colors;
					color02.normalColor = new Color (0f, 0.77f, 0f, 1f);
					InputCupPrice20.GetComponent<Button> ().colors = color02;
					// CupPrices starts at 100000 with the price 20 button highlighted. EnterToCup
					// later compares gold against this field.
					CupPrices = 100000;
					color02.normalColor = new Color (0.274f, 0.333f, 0.372f, 0.796f);
					InputCupPrice10.GetComponent<Button> ().colors = color02;
					InputCupPrice30.GetComponent<Button> ().colors = color02;
					InputCupPrice40.GetComponent<Button> ().colors = color02;
					// The box is shown and ErrorText cleared last, so the pop-up opens with the
					// default selection and no leftover error.
					PopUpCreatCupBox.SetActive (true);
					ErrorText.GetComponent<Text>().text = string.Empty;
				break;

				// Closing hides the pop-up, its loading panel, its box and the not-enough-money
				// notice, and clears the error text, so the next open starts clean.
				case "ImageExitCreatCup": // -> gerenciador de objetos
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					PopUpCreatCup.SetActive(false);
					PopUpCreatCupLoading.SetActive (false);
					PopUpCreatCupBox.SetActive(false);
					CreatCupNotMoney.SetActive(false);
					ErrorText.GetComponent<Text>().text = string.Empty;
				break;

				case "Market":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					MarketPopUPBox.SetActive(false);
					MarketPopUPLoading.SetActive(true);

					ButtonBack.SetActive(true);
					InformationBox.SetActive(false);

					// pcelle 0 marks a market entry from the menu; the PCell case sets it to 1.
					// backtomenubuttonMarket reads it to choose between returning to the profile
					// and animating back to the menu. Market 1 and Tarkib 0 record which
					// right-hand page is showing.
					pcelle = 0;
					PlayerPrefs.SetInt("PCell", 0);
					PlayerPrefs.SetInt("Market", 1);
					PlayerPrefs.SetInt("Tarkib", 0);

					// Vector3.Lerp clamps t to the range 0 to 1, and ita reaches 25 on the first
					// step. The loop body therefore runs once: Background and camera jump straight
					// to x 25 and the coroutine waits about one frame. The market pop-up is then
					// shown because the camera's x is past 24. The other move loops in this method
					// follow the same pattern.
					float ita = 0f;
					while(ita < 1f){
						ita += 25f;
						Background.transform.position = Vector3.Lerp (Background.transform.position,  new Vector3(25f,0,0), ita);
						camera.transform.position = Vector3.Lerp (camera.transform.position,  new Vector3(25f,0,-35f), ita);
						yield return new WaitForSeconds (Time.deltaTime);
						// The x > 24 test is checked after the wait. Since the move is complete by
						// then, it holds on the only pass through the loop.
						if(camera.transform.position.x > 24f){
							MarketPopUP.SetActive(true);
						}
					}
				break;
				case "QuestionTournoment": // -> gerenciador de objetos
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					TournomentoTimee.SetActive(false);
					backtomenubuttonTop.SetActive(false);
					popuptournoment.SetActive(true);
				break;
				case "QuestionTournomentExit": // -> gerenciador de objetos
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					ButtonBack.SetActive(false);
					TournomentoTimee.SetActive(true);
					LoadingTop.SetActive(true);
					// tp3 is drawn at 1.65 by 1.1 and the other two tabs at 1.5 by 1, which makes
					// the tournament tab the enlarged one. All three keep tp2's z scale.
					tp3.transform.localScale = new Vector3(1.65f,1.1f,tp2.transform.localScale.z);
					tp2.transform.localScale = new Vector3(1.5f,1f,tp2.transform.localScale.z);
					tp1.transform.localScale = new Vector3(1.5f,1f,tp2.transform.localScale.z);
					LoadingReg.SetActive(false);
					// The list scroll goes back to the top before the view moves.
					scrollPosition.y = 0f;
					LoadingBake.SetActive(false);
					float ioto = 0f;
					while(ioto< 1f){
						ioto += 25f; // moving speed
						Background.transform.position = Vector3.Lerp (Background.transform.position, new Vector3(25f,0,0), ioto); // LerpObject
						camera.transform.position = Vector3.Lerp (camera.transform.position, new Vector3(25f,0,-35f), ioto); //Camera
						yield return new WaitForSeconds (Time.deltaTime);
						if(camera.transform.position.x > 24f){
							backtomenubuttonTop.SetActive(true);
						}
					}
					// The question pop-up is closed only after the move and the back button's
					// activation.
					popuptournoment.SetActive(false);
				break;

                case "backtomenubuttonMarket":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					// pcelle 1 means the market was opened from a profile through the PCell case.
					// The view then snaps back to the profile instead of animating to the menu.
					if(pcelle == 1){
						// With pageo and NitroPage both 0 the camera and background snap to x 0.
						// If the profile pop-up is at x -25 they then snap to -25 and the back
						// button stays visible. The second check runs after the first, so -25 wins
						// when both hold.
						if(PlayerPrefs.GetInt("pageo") == 0 && PlayerPrefs.GetInt("NitroPage") == 0){
							Camera.main.transform.position = new Vector3(0,0,Camera.main.transform.position.z);
							Background.transform.position = new Vector3(0,0,0);
						}
						if(PopUpProfile.transform.position.x == -25){
							Background.transform.position = new Vector3(-25,0,0);
							Camera.main.transform.position = new Vector3(-25,0,Camera.main.transform.position.z);
							ButtonBack.SetActive(true);
						}else{
							ButtonBack.SetActive(false);
						}

						MarketPopUPBox.SetActive(false);
						NotPlayerCell.SetActive(false);
						MarketPopUPLoading.SetActive(false);
						TrainingUi.SetActive(false);
						PopUpLoading.SetActive(false);
						MarketPopUP.SetActive(false);
						PopUpProfile.SetActive(true);
					}else{
						// Leaving the market to the menu clears the Market flag before the move.
						// The branch above leaves it as it was.
						PlayerPrefs.SetInt("Market" , 0);
						MarketPopUPBox.SetActive(false);
						NotPlayerCell.SetActive(false);
						MarketPopUPLoading.SetActive(false);
						TrainingUi.SetActive(false);
						float ioted = 0f;
						while(ioted < 1f){
							ioted += 25f;
							Background.transform.position = Vector3.Lerp (Background.transform.position,  new Vector3(0,0,0), ioted);
							camera.transform.position = Vector3.Lerp (camera.transform.position,  new Vector3(0,0,-35f), ioted);
							yield return new WaitForSeconds (Time.deltaTime);
							// ioted is already 25 after its single step, so this condition holds
							// on that pass and the info box and market pop-up close as soon as the
							// move ends.
							if(ioted > 0.9f){
								playerinformatinbox.SetActive(false);
								MarketPopUP.SetActive(false);
							}
						}
					}
				break;
				case "Information":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					// Positions is reset to 0 and the Tarkib flag set to 1, with Market 0, before
					// the squad page moves in. TarkibLoading shows until whatever fills the page
					// hides it.
					Positions=0;
					ButtonBack.SetActive(true);

					PlayerPrefs.SetInt("Market" , 0);
					PlayerPrefs.SetInt("Tarkib" , 1);
					InformationBox.SetActive(false);
					TarkibLoading.SetActive(true);

					float itan = 0f;
					while(itan < 1f){
						itan += 25f;
						Background.transform.position = Vector3.Lerp (Background.transform.position,  new Vector3(25f,0,0), itan);
						camera.transform.position = Vector3.Lerp (camera.transform.position,  new Vector3(25f,0,-35f), itan);
						yield return new WaitForSeconds (Time.deltaTime);
						if(camera.transform.position.x > 24f){
							TarkibPopUP.SetActive(true);
						}
					}
				break;
				case "ImageExitBG":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						PowerAge.SetActive(false);
						InformationBox.SetActive(false);
						InformationLoading.SetActive(false);
						InformationBG.SetActive(false);
				break;
				case "backtomenubuttonTarkib":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));

					// Leaving the squad page clears any pending slot selection through
					// ExchacngePlayerOne 0, along with the Tarkib flag, before the panels close
					// and the view moves home.
					PlayerPrefs.SetInt("ExchacngePlayerOne", 0);
					PlayerPrefs.SetInt("Tarkib", 0);
					InformationBG.SetActive(false);
					TarkibPopUP.SetActive(false);
					TarkibBox.SetActive(false);
					TarkibLoading.SetActive(false);
					TarkibGnu.SetActive(false);
					playerinformatinbox.SetActive(false);
					TrainingUi.SetActive(false);
					float iotede = 0f;
					while(iotede < 1f){
						iotede += 25f;
						Background.transform.position = Vector3.Lerp (Background.transform.position,  new Vector3(0,0,0), iotede);
						camera.transform.position = Vector3.Lerp (camera.transform.position,  new Vector3(0,0,-35f), iotede);
						yield return new WaitForSeconds (Time.deltaTime);
						if(iotede > 0.9f){
							MarketPopUP.SetActive(false);
						}
					}
				break;

//--------------------------------------------------------------------------------------------------------------------------------------------------stadium Upgrate
				case "StadiumArrow":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						StadiumTicket.SetActive(false);
						// Stadium upgrade arrows each set stadiumupprice and an item code in
						// stradiumupnum, 1 to 6, then open the details pop-up. Here the price is
						// parsed from lvlStadiumprice's text, which must be a plain integer; text
						// like 10,000 makes int.Parse throw.
						stadiumupprice = int.Parse(lvlStadiumprice.GetComponent<TextMesh>().text);
						stradiumupnum =1;
						StadiumUpPricee.GetComponent<TextMesh>().text = stadiumupprice.ToString();
						notenothinstadium.SetActive(false);
						stadiumupdetailspopup.SetActive(true);
				break;

				case "LeaderPlus":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						StadiumTicket.SetActive(false);
						// LeaderPlus and EnteghalHavadarArrow use fixed prices, 10000 with code 2
						// and 50000 with code 3, instead of reading a TextMesh.
						stadiumupprice = 10000; //leader imp stadium
						stradiumupnum =2;
						StadiumUpPricee.GetComponent<TextMesh>().text = stadiumupprice.ToString();;
						notenothinstadium.SetActive(false);
						stadiumupdetailspopup.SetActive(true);
				break;

				case "EnteghalHavadarArrow":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						StadiumTicket.SetActive(false);
						stadiumupprice = 50000; //upgrate great tickect imp stadium
						stradiumupnum =3;
						StadiumUpPricee.GetComponent<TextMesh>().text = stadiumupprice.ToString();;
						notenothinstadium.SetActive(false);
						stadiumupdetailspopup.SetActive(true);
				break;

				case "SandalArrow":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						StadiumTicket.SetActive(false);
						// Codes 4 to 6 read their prices from the sandalprice, noorprice and
						// chamanprice TextMeshes under the same plain-integer rule.
						stadiumupprice = int.Parse(sandalprice.GetComponent<TextMesh>().text); //upgrate sandal imp stadium
						stradiumupnum =4;
						StadiumUpPricee.GetComponent<TextMesh>().text = stadiumupprice.ToString();;
						notenothinstadium.SetActive(false);
						stadiumupdetailspopup.SetActive(true);
				break;

				case "NoorafkanArrow":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						StadiumTicket.SetActive(false);
						stadiumupprice = int.Parse(noorprice.GetComponent<TextMesh>().text); //upgrate noorfekan imp stadium
						stradiumupnum =5;
						StadiumUpPricee.GetComponent<TextMesh>().text = stadiumupprice.ToString();;
						notenothinstadium.SetActive(false);
						stadiumupdetailspopup.SetActive(true);
				break;

				case "ChamanArrow":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						StadiumTicket.SetActive(false);
						stadiumupprice = int.Parse(chamanprice.GetComponent<TextMesh>().text); //upgrate chaman imp stadium
						stradiumupnum =6;
						StadiumUpPricee.GetComponent<TextMesh>().text = stadiumupprice.ToString();;
						notenothinstadium.SetActive(false);
						stadiumupdetailspopup.SetActive(true);
				break;

				case "ImageExitStDetail": // -> gerenciador de btn
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						// Closing the details brings back the ticket view and the OK button and
						// hides the loading and not-enough-money panels, so a later upgrade
						// attempt starts from the normal state.
						StadiumTicket.SetActive(true);
						stadiumupdetailspopup.SetActive(false);
						OkUpSt.SetActive(true);
						LOading.SetActive(false);
						NotEnouthMoney.SetActive(false);
					break;

				case "PChat": // -> gerenciador de btn
					playSfx(tapSfx);
					ChatReplay.SetActive (true);
					PopUpBox.SetActive (false);
					PopUpProfile.SetActive (true);
					PChat = 1;
					// The team shown in the profile becomes the reply target. Its name is saved
					// under ProfileTeamNames and shown in Matno, and PChat 1 marks this route.
					PlayerPrefs.SetString("ProfileTeamNames", ProfileTeamName.GetComponent<TextMesh>().text);
					Matno.GetComponent<Text>().text = ProfileTeamName.GetComponent<TextMesh>().text;
					// The logo index comes from the profile logo texture's name. It must be
					// numeric and within the bounds of img, or the coroutine throws before the
					// case ends.
					Imageo.GetComponent<RawImage>().texture = img [int.Parse (ProfileLogo.GetComponent<MeshRenderer> ().material.mainTexture.name)];
				break;

				case "OkUpST": // -> gerenciador de btn //up Stadium
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					OkUpSt.SetActive(false);
					StadiumTicket.SetActive(false);
					// Gold is read from the golder TextMesh, not from PlayerPrefs. A price equal
					// to the gold passes: with 50000 gold a 50000 upgrade goes ahead and 50001
					// does not. stadiumdetailUp records the outcome, 0 refused and 1 started.
					if (stadiumupprice > int.Parse(golder.GetComponent<TextMesh>().text)){
						stadiumdetailUp = 0;
						OkUpSt.SetActive(true);
						NotEnouthMoney.SetActive(true);
					}else{
						stadiumdetailUp = 1;
						LOading.SetActive(true);
						// CanvasAll is hidden while stadiumdetailsup runs, and the loading panel
						// stays up in its place.
						CanvasAll.SetActive(false);
						StartCoroutine(stadiumdetailsup());
					}
					break;

				case "StadiumUped": // -> gerenciador de btn // up Stadium
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						StadiumPopUp.SetActive(true);
						StadiumTicket.SetActive(false);
						StadiumPopUpMain.SetActive(false);
						// stadiumdetailUp goes back to 0 whenever the stadium pop-up is opened or
						// closed, so an earlier upgrade result does not carry over.
						stadiumdetailUp = 0;
						StadiumPopUpLoading.SetActive(true);
						StartCoroutine(StadiumPopUpLoadinger());
				break;

				case "ImageExitStadium": // -> gerenciador de btn
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						stadiumdetailUp = 0;
						StadiumPopUp.SetActive(false);
						StadiumTicket.SetActive(false);
						StadiumPopUpMain.SetActive(false);
						StadiumPopUpLoading.SetActive(false);
				break;

			case "+Roohiye": // -> gerenciador de objetos
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					texterror.SetActive(false);
						// Analyst levels 0 to 5 map to a 3% step per level; for example, level 4
						// shows "4(12%)". Any other level keeps the previous text in ravanpezeshkLevelText.
						if(PlayerPrefs.GetInt ("AnalysorLevel") == 0){
							ravanpezeshkLevelText = "0(0%)";
						}
						if(PlayerPrefs.GetInt ("AnalysorLevel") == 1){
							ravanpezeshkLevelText = "1(3%)";
						}
						if(PlayerPrefs.GetInt ("AnalysorLevel") == 2){
							ravanpezeshkLevelText = "2(6%)";
						}
						if(PlayerPrefs.GetInt ("AnalysorLevel") == 3){
							ravanpezeshkLevelText = "3(9%)";
						}
						if(PlayerPrefs.GetInt ("AnalysorLevel") == 4){
							ravanpezeshkLevelText = "4(12%)";
						}
						if(PlayerPrefs.GetInt ("AnalysorLevel") == 5){
							ravanpezeshkLevelText = "5(15%)";
						}
					// The analyst level text is shown before the pop-up opens, with the content
					// visible and the loading panel hidden.
					SatheRavanpezeshk.GetComponent<TextMesh>().text = ravanpezeshkLevelText;
					RoohiyePopUp.SetActive(true);
					RoohieLoading.SetActive(false);
					RoohieContent.SetActive(true);
			break;

			case "RoohiyeUper": // -> gerenciador de objetos
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					// Roohiyep starts before the content is swapped for the loading panel, all
					// within the same frame.
					StartCoroutine(Roohiyep());
					RoohieLoading.SetActive(true);
					RoohieContent.SetActive(false);
			break;

			case "ImageExitRoohiye": // -> gerenciador de objetos
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					RoohiyePopUp.SetActive(false);
					StopCoroutine(Roohiyep());
			break;
//--------------------------------------------------------------------------------------------------------------------------------------------------Game analyse
				case "Status_View_Game1": // -> gerenciador de btn
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						PopUpAnalyseBox.SetActive(false);
						PopUpAnalyses.SetActive(true);
						PopUpAnalyseLoading.SetActive(true);
						StartCoroutine(AnalyseShow());
				break;

				case "ImageExit$$": // -> gerenciador de objetos
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						PopUpmoney.SetActive(false);
				break;


				case "money":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));  
						PopUpmoney.SetActive(true);
						PopUpmoneyBox.SetActive(false);
						PopUpmoneyLoading.SetActive(true);
						StartCoroutine(ShowMoney());
				break;

				case "Status_View_Game2": // -> gerenciador de btn
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						PopUpAnalyseBox.SetActive(false);
						PopUpAnalyses.SetActive(true);
						PopUpAnalyseLoading.SetActive(true);
						StartCoroutine(AnalyseShow());
				break;

				case "ImageExitAnalyse": // -> gerenciador de objetos
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						PopUpAnalyseBox.SetActive(false);
						PopUpAnalyses.SetActive(false);
						PopUpAnalyseLoading.SetActive(false);
				break;

				case "SpinRocket":
					playSfx(tapSpin);
					StartCoroutine(animateButton(objectHit));
					// The collider is turned off so a second tap cannot start a second spin while
					// this one runs; this case does not turn it back on.
					objectHit.GetComponent<BoxCollider>().enabled = false;
					// The integer form of Random.Range excludes its upper bound, so spinSteps is 150 to
					// 174 steps.
					spinSteps = UnityEngine.Random.Range(150,175);
					// The wheel waits 0.6 s after the tap before it starts to turn.
					yield return new WaitForSeconds(0.6f);
					while(spinSteps>0){
						// Each step turns the wheel by an amount proportional to the remaining spinSteps,
						// so the spin slows down to a stop. SpinRollRun is set once spinSteps reaches 55,
						// and SpinRollRunGold when it reaches 0.
						yield return new WaitForSeconds(0.01f* Time.deltaTime);
						spinSteps -= 1;
						// Each wait of 0.01 × deltaTime is shorter than a frame, so each step
						// takes about one frame. Each step turns the wheel 3 × spinSteps ×
						// deltaTime degrees about z. At 60 fps with spinSteps 100 that is about 5
						// degrees, and the last steps turn a fraction of a degree.
						SpinRoll.transform.Rotate (new Vector3 (0f, 0f, 3f) * spinSteps * Time.deltaTime);
						// SpinRollRun is written on every step from 55 down, not just once; the
						// stored value stays 1.
						if(spinSteps<=55){
							PlayerPrefs.SetInt("SpinRollRun",1);
						}
						if(spinSteps<=0){
							PlayerPrefs.SetInt("SpinRollRunGold",1);
						}
					}
				break;
				case "ImageExitProfile":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						ChatInputfirst.GetComponent<Text>().text = string.Empty;
						ChatInput.GetComponent<Text>().text = string.Empty;
						ChatInputfild.GetComponent<InputField>().text = string.Empty;
						// chatProfile 1 means the profile was opened from chat, so the chat box
						// and its scroll come back when the profile closes.
						if(chatProfile == 1){
							ChatBox.SetActive (true);
							ChatScroll.SetActive (true);
						}
						ChatReplay.SetActive (false);
						PopUpProfile.SetActive(false);
	

						PopUpLoading.SetActive(true);

						// Return route after the profile closes. pageo 1300 goes back to the
						// tournament list with page 1300 and rechecktop 1. Otherwise NitroPage 1
						// goes back to the top list with page 1100 and rechecktop 0. With neither
						// set, only the loading panel is turned on.
						if (PlayerPrefs.GetInt("pageo") == 1300) {
						backtomenubuttonTop.SetActive (true);
						PlayerPrefs.SetInt ("page", 1300);
						PlayerPrefs.SetInt ("rechecktop", 1);
						PlayerPrefs.SetInt ("nitro", 1);
					} else if (PlayerPrefs.GetInt("NitroPage") == 1) {
						backtomenubuttonTop.SetActive (true);
						PlayerPrefs.SetInt ("page", 1100);
						PlayerPrefs.SetInt ("rechecktop", 0);
						PlayerPrefs.SetInt ("nitro", 1);
					}
				break;

				case "ImageExitSpin":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						PopUpSpin.SetActive(false);
				break;

				case "TrueReguest":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					// FriendllyTrue records the answer, 1 to accept and 0 to refuse, and
					// BackReguestFriendlly reads it. Refusing also closes the pop-up in this case;
					// accepting leaves it open here.
					FriendllyTrue = 1;
					StartCoroutine(BackReguestFriendlly());
					break;
				case "FalseReguest":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					FriendllyTrue = 0;
					FriendllyPopUp.SetActive(false);
					StartCoroutine(BackReguestFriendlly());
					break;

				case "ImageExitFriendlly":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					FriendllyPopUp.SetActive(false);
					break;

				case "FriendlyGame":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					StartCoroutine(ReguestFriendlly());
					// Right after the request starts, the friendly button swaps to the
					// imgnofriendly texture and loses its collider, so it cannot send a second
					// request from here.
					FriendllyGameActive.GetComponent<MeshRenderer>().material.mainTexture = imgnofriendly;
					FriendllyGameActive.GetComponent<BoxCollider>().enabled = false;
					break;


				case "PCell":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					MarketPopUPBox.SetActive(false);
					MarketPopUPLoading.SetActive(true);
					PopUpProfile.SetActive(false);

					backtomenubuttonTop.SetActive(false);

					PlayerPrefs.SetInt("PCell" , PlayerPrefs.GetInt("PCell"));
					ButtonBack.SetActive(true);
					// pcelle 1 marks this market entry as coming from the profile, which sends
					// backtomenubuttonMarket back to the profile later.
					pcelle = 1;

					PlayerPrefs.SetInt("Market" , 1);
					PlayerPrefs.SetInt("Tarkib" , 0);
					float itaa = 0f;
					while(itaa < 1f){
						itaa += 25f;
						Background.transform.position = Vector3.Lerp (Background.transform.position,  new Vector3(25f,0,0), itaa);
						camera.transform.position = Vector3.Lerp (camera.transform.position,  new Vector3(25f,0,-35f), itaa);
						yield return new WaitForSeconds (Time.deltaTime);
						if(camera.transform.position.x > 24f){
							MarketPopUP.SetActive(true);
						}
					}
				break;
				case "PlayerCell":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					// The price range is computed only when AcVizhe is 1; otherwise the only
					// change is the cell button's text.
					if(PlayerPrefs.GetInt("AcVizhe") == 1){
						string PlayerAgee = PlayerAge.GetComponent<TextMesh>().text;
						string PlayerPowere = PlayerPower.GetComponent<TextMesh>().text;
						TarkibGnu.SetActive(false);
						TarkibPopUP.SetActive(false);
						TrainingUi.SetActive(false);
						TarkibBox.SetActive(false);
						PlayerCellBox.SetActive(true);
						InformationBox.SetActive(false);
						InformationBG.SetActive(false);
						PlayerPriceGui.SetActive(true);
						// Integer maths from power P and age A. base = P × (P × P / 100), with the
						// division truncated. min = base / A × 28, med = 2 × base / A × 28 and max
						// = 3 × base / A × 28. With P 50 and A 25: base 50 × 25 = 1250, min 1400,
						// med 2800, max 4200. Age 0 throws DivideByZeroException.
						int one = int.Parse(PlayerPowere) * (int.Parse(PlayerPowere) * int.Parse(PlayerPowere) /100) * 1;
						int two = one / int.Parse(PlayerAgee);
						int threemin =  two * 28;
						MinPrice.GetComponent<TextMesh>().text = threemin.ToString();
						int onee = int.Parse(PlayerPowere) * (int.Parse(PlayerPowere) * int.Parse(PlayerPowere) /100) * 3;
						int twoo = onee / int.Parse(PlayerAgee);
						int threemax =  twoo * 28;
						MaxPrice.GetComponent<TextMesh>().text = threemax.ToString();
						int oneee = int.Parse(PlayerPowere) * (int.Parse(PlayerPowere) * int.Parse(PlayerPowere) /100) * 2;
						int twooo = oneee / int.Parse(PlayerAgee);
						int threemed =  twooo * 28;
						MedPrice.GetComponent<TextMesh>().text = threemed.ToString();
					}else{
						cellbutton.GetComponent<TextMesh>().text = "ثبت آگهی";
					}
				break;
				case "TrueCellReguest":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					// The asking price must be non-empty and strictly between min and max. With
					// min 1400 and max 4200, both 1400 and 4200 are refused and 1401 is accepted.
					// The empty check comes first, so int.Parse is not reached on an empty field;
					// non-numeric text still throws.
					if(InputPrice.GetComponent<Text>().text != string.Empty && int.Parse(InputPrice.GetComponent<Text>().text) > int.Parse(MinPrice.GetComponent<TextMesh>().text) && int.Parse(InputPrice.GetComponent<Text>().text) < int.Parse(MaxPrice.GetComponent<TextMesh>().text) ){
						PlayerCellBox.SetActive(false);
						PlayerPriceGui.SetActive(false);
						StartCoroutine(cellplayer());
					}else{
						ErrorPlayerPrice.SetActive(true);
					}
				break;

				case "ImageExitPlayerCell":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					TarkibBox.SetActive(true);
					InformationBox.SetActive(true);
					InformationBG.SetActive(true);
					TarkibGnu.SetActive(true);
					TarkibPopUP.SetActive(true);
					TrainingUi.SetActive(true);
					PlayerCellBox.SetActive(false);
					PlayerPriceGui.SetActive(false);
					ErrorPlayerPrice.SetActive(false);
				break;

				case "Training":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));

					float iota = 0f;

					PlayerPrefs.SetInt("Market" , 0);
					PlayerPrefs.SetInt("Tarkib" , 0);
					InformationBox.SetActive(false);
					TrainingList.SetActive(false);
					ButtonBack.SetActive(true);

					TrainingUi.SetActive(false);
					TrainLoading.SetActive(true);
					TrainingArrow.SetActive(false);
					// The ThreeX option is shown only when AcVizhe is 1, and the choice is made
					// before the page moves in.
					if(PlayerPrefs.GetInt("AcVizhe") == 1){
						ThreeX.SetActive(true);
					}else{
						ThreeX.SetActive(false);
					}
					while(iota < 1f){
						iota += 25f; // moving speed
						Background.transform.position = Vector3.Lerp (Background.transform.position,  new Vector3(25f,0,0), iota);
						camera.transform.position = Vector3.Lerp (camera.transform.position,  new Vector3(25f,0,-35f), iota);
						yield return new WaitForSeconds (Time.deltaTime);
						if(camera.transform.position.x > 24f){
							TrainingPopUp.SetActive(true);
						}
					}

				break;

				case "Status_Tournoment":
					// page 1300 with rechecktop 1 selects the tournament list. topBackShown is
					// cleared so the move loop below can turn the back button on once.
					PlayerPrefs.SetInt("page", 1300);
					PlayerPrefs.SetInt("rechecktop", 1);
					topBackShown = 0;
					TournomentoTimee.SetActive(true);
					ButtonBack.SetActive(false);
					LoadingTop.SetActive(true);
					tp3.transform.localScale = new Vector3(1.65f,1.1f,tp2.transform.localScale.z);
					tp2.transform.localScale = new Vector3(1.5f,1f,tp2.transform.localScale.z);
					tp1.transform.localScale = new Vector3(1.5f,1f,tp2.transform.localScale.z);
					LoadingReg.SetActive(false);
					scrollPosition.y = 0f;
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					LoadingBake.SetActive(false);
					float iotooo = 0f;
					while(iotooo < 1f){
						iotooo += 25f; // moving speed
						Background.transform.position = Vector3.Lerp (Background.transform.position, new Vector3(25f,0,0), iotooo); // LerpObject
						camera.transform.position = Vector3.Lerp (camera.transform.position, new Vector3(25f,0,-35f), iotooo); //Camera
						yield return new WaitForSeconds (Time.deltaTime);
						// topBackShown makes the back button turn on only once per move.
						if(topBackShown == 0){
							if(camera.transform.position.x > 24f){
								topBackShown = 1;
								backtomenubuttonTop.SetActive(true);
							}
						}
					}
				break;

				case "Status_TopAll":
					playSfx(tapSfx);
					TournomentoTimee.SetActive(false);
					// tp1 becomes the enlarged tab. page and pageo 1100 with nitro 0 select the
					// overall top list, and rechecktop 1 asks for a reload. Unlike Status_Top,
					// this case does not move the camera.
					tp1.transform.localScale = new Vector3(1.65f,1.1f,tp1.transform.localScale.z);
					tp2.transform.localScale = new Vector3(1.5f,1f,tp1.transform.localScale.z);
					tp3.transform.localScale = new Vector3(1.5f,1f,tp1.transform.localScale.z);
					StartCoroutine(animateButton(objectHit));
					PlayerPrefs.SetInt("page", 1100);
					PlayerPrefs.SetInt("nitro", 0);
					LoadingTop.SetActive(true);
					PlayerPrefs.SetInt("pageo", 1100);
					PlayerPrefs.SetInt("rechecktop", 1);
				break;

				case "3lastgame":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					popupChat.SetActive(true);
				break;

				case "ImageExitChat":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					ChatInputfirst.GetComponent<Text>().text = string.Empty;
					ChatInput.GetComponent<Text>().text = string.Empty;
					ChatInputfild.GetComponent<InputField>().text = string.Empty;
					popupChat.SetActive(false);
				break;

				case "Status_Top":
						// Like Status_TopAll but entered from the menu: it moves the view to x 25
						// and does not write pageo or nitro.
						PlayerPrefs.SetInt("page", 1100);
						PlayerPrefs.SetInt("rechecktop", 1);
						TournomentoTimee.SetActive(false);
						topBackShown = 0;
						tp1.transform.localScale = new Vector3(1.65f,1.1f,tp1.transform.localScale.z);
						tp2.transform.localScale = new Vector3(1.5f,1f,tp1.transform.localScale.z);
						tp3.transform.localScale = new Vector3(1.5f,1f,tp1.transform.localScale.z);
						ButtonBack.SetActive(false);
						LoadingTop.SetActive(true);
						LoadingReg.SetActive(false);
						scrollPosition.y = 0f;
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						LoadingBake.SetActive(false);
						float ipost = 0f;
						while(ipost < 1f){
							ipost += 25f; // moving speed
							Background.transform.position = Vector3.Lerp (Background.transform.position, new Vector3(25f,0,0), ipost); // LerpObject
							camera.transform.position = Vector3.Lerp (camera.transform.position, new Vector3(25f,0,-35f), ipost); //Camera
							yield return new WaitForSeconds (Time.deltaTime);
							if(topBackShown == 0){
								if(camera.transform.position.x > 24f){
									topBackShown = 1;
									backtomenubuttonTop.SetActive(true);
								}
							}
						}
				break;

//--------------------------------------------------------------------------------------------------------------------------------------------------cup page
				case "CupButton":		// -> gerenciador de objetos
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));

						// The cup page opens at x -50 on the player-cup tab, with CupsType 4.
						// cupbg1 marks the active tab and cupbg2 the others. GetCups starts before
						// the camera move, and cupLoading stays up until something else hides it.
						CreatUpEnter.SetActive (false);
						EnterCupNotMoney.SetActive (false);
						GoldenCupTeamIn.SetActive (false);
						ButtonBack.SetActive (true);
						noInterCup.SetActive (false);
						NoAccess.SetActive (false);
						// PChat is set to 1 here as well as in the PChat case.
						PChat = 1;
						CupsType = 4;
						Championcup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
						HazfiCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
						UserCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg1;
						GoldenCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
						PlayerCupCreate.SetActive (false);
						cupbox.SetActive (false);
						cupLoading.SetActive (true);
						StartCoroutine (GetCups ());

						float itao = 0f;
						while (itao < 1f) {
							itao += 25f;
							Background.transform.position = Vector3.Lerp (Background.transform.position, new Vector3 (-50f, 0, 0), itao);
							camera.transform.position = Vector3.Lerp (camera.transform.position, new Vector3 (-50f, 0, -35f), itao);
							yield return new WaitForSeconds (Time.deltaTime);
						}
				break;

				case "$$$":	// -> gerenciador de objetos
					playSfx(tapSfx);
					StartCoroutine (animateButton (objectHit));
					cupbox.SetActive (false);
					cupLoading.SetActive (true);
					// Getmoney starts with the cup box hidden and the loading panel on, then the
					// view moves to the same x -50 page used by the cups.
					StartCoroutine (Getmoney ());
					float ikq = 0f;
					while (ikq < 1f) {
						ikq += 25f;
						Background.transform.position = Vector3.Lerp (Background.transform.position, new Vector3 (-50f, 0, 0), ikq);
						camera.transform.position = Vector3.Lerp (camera.transform.position, new Vector3 (-50f, 0, -35f), ikq);
						yield return new WaitForSeconds (Time.deltaTime);

					}
				break;

				case "ImageExit$$Detail":	// -> gerenciador de objetos
					playSfx(tapSfx);
					StartCoroutine (animateButton (objectHit));
					upgratepopup.SetActive (false);
					NotenouthMoney.SetActive (false);
				break;

				case "MenuAllBTN":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						// A single button toggles MenuAll: active becomes inactive and inactive
						// becomes active.
						if(MenuAll.activeSelf){
							MenuAll.SetActive(false);
						}else{
							MenuAll.SetActive(true);
						}
					break;

				// OkUp hides itself and shows LoadingUpgrade once UpgrateMoney has started, so the
				// button cannot be pressed twice.
				case "OkUp": // -> gerenciador de btn //  up
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					StartCoroutine(UpgrateMoney());
					OkUp.SetActive(false);
					LoadingUpgrade.SetActive(true);
					break;

				case "BodyBuilderArrow":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
					// Upgrade arrows: the item's current level, 0 to 4, picks a price string and a
					// fee string. typemoney identifies the item: Badansaz 1, Doctor 2, DoctorR 3,
					// Analysor 4, Mstadium 5, Mamel 6. LevelUp stores the level. A level outside 0
					// to 4 keeps the strings from the previous arrow tap.
					if(Badansaz == 0){
						numbermode = "70,000";
						numbermodeDastmozd = "10,000";
					}
					if(Badansaz == 1){
						numbermode = "250,000";
						numbermodeDastmozd = "20,000";
					}
					if(Badansaz == 2){
						numbermode = "600,000";
						numbermodeDastmozd = "40,000";
					}
					if(Badansaz == 3){
						numbermode = "1,200,000";
						numbermodeDastmozd = "80,000";
					}
					if(Badansaz == 4){
						numbermode = "2,500,000";
						numbermodeDastmozd = "150,000";
					}
					// LevelUp and typemoney are written before the popup texts, so UpgrateMoney,
					// started later by OkUp, reads the item chosen by the most recent arrow.
					PlayerPrefs.SetInt("LevelUp" , Badansaz);
					upgratepopup.SetActive(true);
					PlayerPrefs.SetInt("typemoney",1);
					upgratemoneytext.GetComponent<TextMesh>().text = numbermode;
					upgratemoneyDastmozdtext.GetComponent<TextMesh>().text = numbermodeDastmozd;
					break;

				case "DoctorArrow":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
					// Doctor shares the price steps of Badansaz, from 70,000 to 2,500,000, but has
					// lower fees: 5,000 at level 0 up to 70,000 at level 4.
					if(Doctor == 0){
						numbermode = "70,000";
						numbermodeDastmozd = "5,000";
					}
					if(Doctor == 1){
						numbermode = "250,000";
						numbermodeDastmozd = "10,000";
					}
					if(Doctor == 2){
						numbermode = "600,000";
						numbermodeDastmozd = "20,000";
					}
					if(Doctor == 3){
						numbermode = "1,200,000";
						numbermodeDastmozd = "40,000";
					}
					if(Doctor == 4){
						numbermode = "2,500,000";
						numbermodeDastmozd = "70,000";
					}
						PlayerPrefs.SetInt("LevelUp" , Doctor);
						upgratepopup.SetActive(true);
						PlayerPrefs.SetInt("typemoney",2);
						upgratemoneytext.GetComponent<TextMesh>().text = numbermode;
						upgratemoneyDastmozdtext.GetComponent<TextMesh>().text = numbermodeDastmozd;
					break;

				case "DoctorRArrow":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
					// DoctorR also uses the 70,000 to 2,500,000 price steps, with fees running
					// from 7,000 to 100,000.
					if(DoctorR == 0){
						numbermode = "70,000";
						numbermodeDastmozd = "7,000";
					}
					if(DoctorR == 1){
						numbermode = "250,000";
						numbermodeDastmozd = "15,000";
					}
					if(DoctorR == 2){
						numbermode = "600,000";
						numbermodeDastmozd = "30,000";
					}
					if(DoctorR == 3){
						numbermode = "1,200,000";
						numbermodeDastmozd = "60,000";
					}
					if(DoctorR == 4){
						numbermode = "2,500,000";
						numbermodeDastmozd = "100,000";
					}
					PlayerPrefs.SetInt("LevelUp" , DoctorR);
					upgratepopup.SetActive(true);
					PlayerPrefs.SetInt("typemoney",3);
					upgratemoneytext.GetComponent<TextMesh>().text = numbermode;
					upgratemoneyDastmozdtext.GetComponent<TextMesh>().text = numbermodeDastmozd;
					break;

				case "AnalysorArrow":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
					// Analysor is the dearest item: level 2 costs 900,000 with a fee of 25,000,
					// and level 4 costs 3,500,000 with a fee of 90,000.
					if(Analysor == 0){
						numbermode = "90,000";
						numbermodeDastmozd = "6,000";
					}
					if(Analysor == 1){
						numbermode = "300,000";
						numbermodeDastmozd = "12,000";
					}
					if(Analysor == 2){
						numbermode = "900,000";
						numbermodeDastmozd = "25,000";
					}
					if(Analysor == 3){
						numbermode = "2,000,000";
						numbermodeDastmozd = "50,000";
					}
					if(Analysor == 4){
						numbermode = "3,500,000";
						numbermodeDastmozd = "90,000";
					}
						PlayerPrefs.SetInt("LevelUp" , Analysor);
						upgratepopup.SetActive(true);
						PlayerPrefs.SetInt("typemoney",4);
						upgratemoneytext.GetComponent<TextMesh>().text = numbermode;
						upgratemoneyDastmozdtext.GetComponent<TextMesh>().text = numbermodeDastmozd;
					break;

				case "StmArrow": 
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
					// Mstadium and Mamel use identical tables, 80,000 to 3,000,000 in price and
					// 8,000 to 140,000 in fees.
					if(Mstadium == 0){
						numbermode = "80,000";
						numbermodeDastmozd = "8,000";
					}
					if(Mstadium == 1){
						numbermode = "280,000";
						numbermodeDastmozd = "16,000";
					}
					if(Mstadium == 2){
						numbermode = "700,000";
						numbermodeDastmozd = "35,000";
					}
					if(Mstadium == 3){
						numbermode = "1,500,000";
						numbermodeDastmozd = "70,000";
					}
					if(Mstadium == 4){
						numbermode = "3,000,000";
						numbermodeDastmozd = "140,000";
					}
						PlayerPrefs.SetInt("LevelUp" , Mstadium);
						upgratepopup.SetActive(true);
						PlayerPrefs.SetInt("typemoney",5);
						upgratemoneytext.GetComponent<TextMesh>().text = numbermode;
						upgratemoneyDastmozdtext.GetComponent<TextMesh>().text = numbermodeDastmozd;
					break;

				case "MameleArrow":
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));

					if(Mamel == 0){
						numbermode = "80,000";
						numbermodeDastmozd = "8,000";
					}
					if(Mamel == 1){
						numbermode = "280,000";
						numbermodeDastmozd = "16,000";
					}
					if(Mamel == 2){
						numbermode = "700,000";
						numbermodeDastmozd = "35,000";
					}
					if(Mamel == 3){
						numbermode = "1,500,000";
						numbermodeDastmozd = "70,000";
					}
					if(Mamel == 4){
						numbermode = "3,000,000";
						numbermodeDastmozd = "140,000";
					}
						PlayerPrefs.SetInt("LevelUp" , Mamel);
						upgratepopup.SetActive(true);
						PlayerPrefs.SetInt("typemoney",6);
						upgratemoneytext.GetComponent<TextMesh>().text = numbermode;
						upgratemoneyDastmozdtext.GetComponent<TextMesh>().text = numbermodeDastmozd;
					break;

//--------------------------------------------------------------------------------------------------------------------------------------------------cup page
				case "Champions":		// -> gerenciador de objetos
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));

						noInterCup.SetActive (false);
						// CupsType codes used here: 1 champions, 2 golden, 3 the Hazfi cup, 4
						// player cups, and 100 for joining a cup, which EnterToCup sets before
						// calling GetCups.
						CupsType = 1;
						NoAccess.SetActive (false);
						Championcup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg1;
						HazfiCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
						UserCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
						GoldenCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
						notenouthgoldencup.SetActive (false);
						EnterCupNotMoney.SetActive (false);
						PlayerCupCreate.SetActive (false);
						cupbox.SetActive (false);
						cupLoading.SetActive (true);
						CreatUpEnter.SetActive (false);
						StartCoroutine (GetCups ());
				break;

				case "AddInGolden":
					playSfx(tapSfx);
					StartCoroutine (animateButton (objectHit));
					CreatUpEnter.SetActive (false);
					// The golden entry needs 10000000 or more under the GOLD key. This check reads
					// PlayerPrefs, whereas EnterToCup reads the golder text.
					if (PlayerPrefs.GetInt ("GOLD") >= 10000000) {
						cupLoading.SetActive (true);
						GoldenCupIsActive.SetActive (false);
						GoldenCupTeamIn.SetActive (false);
						StartCoroutine (AddInGolden ());
					} else {
						notenouthgoldencup.SetActive (true);
					}
				break;

				case "Golden":		// -> gerenciador de objetos
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						
						noInterCup.SetActive (false);
						CreatUpEnter.SetActive (false);

						CupsType = 2;
						// Without AcVizhe 1 the golden tab is highlighted but NoAccess is shown
						// and GetCups is not started.
						if (PlayerPrefs.GetInt ("AcVizhe") == 1) {
							NoAccess.SetActive (false);
							Championcup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
							HazfiCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
							UserCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
							GoldenCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg1;
							GoldenCupIsActive.SetActive (false);
							GoldenCupTeamIn.SetActive (false);
							EnterCupNotMoney.SetActive (false);
							PlayerCupCreate.SetActive (false);
							cupbox.SetActive (false);
							cupLoading.SetActive (true);
							StartCoroutine (GetCups ());
						} else {
							Championcup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
							HazfiCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
							UserCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
							GoldenCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg1;
							GoldenCupIsActive.SetActive (false);
							GoldenCupTeamIn.SetActive (false);
							EnterCupNotMoney.SetActive (false);
							PlayerCupCreate.SetActive (false);
							cupbox.SetActive (false);
							NoAccess.SetActive (true);
						}
				break;

				case "Hazfi":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					CreatUpEnter.SetActive (false);
					noInterCup.SetActive (false);
					EnterCupNotMoney.SetActive (false);
					// The Hazfi tab works like Champions with CupsType 3, and it also hides the
					// golden not-enough notice.
					CupsType = 3;
					NoAccess.SetActive (false);
					Championcup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
					HazfiCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg1;
					UserCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
					GoldenCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
					PlayerCupCreate.SetActive (false);
					notenouthgoldencup.SetActive (false);
					cupbox.SetActive (false);
					cupLoading.SetActive (true);
					StartCoroutine (GetCups ());
					break;

				case "PlayerCup":		// -> gerenciador de objetos
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						CreatUpEnter.SetActive (false);
						noInterCup.SetActive (false);
						CupsType = 4;
						EnterCupNotMoney.SetActive (false);
						NoAccess.SetActive (false);
						Championcup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
						HazfiCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
						UserCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg1;
						GoldenCup.GetComponent<MeshRenderer> ().material.mainTexture = cupbg2;
						PlayerCupCreate.SetActive (false);
						notenouthgoldencup.SetActive (false);
						cupbox.SetActive (false);
						cupLoading.SetActive (true);
						StartCoroutine (GetCups ());
				break;

				case "EnterToCup":
					playSfx(tapSfx);
					StartCoroutine (animateButton (objectHit));
					// golder's text must parse as an int. With CupPrices at 100000, as
					// CreatCupLable sets it, 100000 gold is refused and 100001 is accepted.
					int gold = int.Parse (golder.GetComponent<TextMesh> ().text);
					// Entry needs strictly more gold than the cup price. CupsType 100 makes
					// GetCups perform the entry rather than a list load.
					if (gold > CupPrices) {
						CupsType = 100;
						StartCoroutine (GetCups ());
					} else {
						EnterCupNotMoney.SetActive (true);
					}
				break;

				case "TryOtherCup":
					playSfx(tapSfx);
					StartCoroutine (animateButton (objectHit));

					// Reloads the player-cup list with CupsType 4, without touching tab textures
					// or panels.
					CupsType = 4;
					StartCoroutine (GetCups ());
				break;

				case "Btn-Cup-Back":	// -> gerenciador de objetos
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					float iko = 0f;
					while(iko < 1f){
						iko += 25f;
						Background.transform.position = Vector3.Lerp (Background.transform.position,  new Vector3(0,0,0), iko);
						camera.transform.position = Vector3.Lerp (camera.transform.position,  new Vector3(0,0,-35f), iko);
						yield return new WaitForSeconds (Time.deltaTime);
					}
				break;

				case "Status_TopMe":
					playSfx(tapSfx);
					TournomentoTimee.SetActive(false);
					// tp2 becomes the enlarged tab. page and pageo 1200 with nitro 0 select the
					// player's own ranking, and rechecktop 1 asks for a reload.
					tp2.transform.localScale = new Vector3(1.65f,1.1f,tp2.transform.localScale.z);
					tp1.transform.localScale = new Vector3(1.5f,1f,tp2.transform.localScale.z);
					tp3.transform.localScale = new Vector3(1.5f,1f,tp2.transform.localScale.z);
					StartCoroutine(animateButton(objectHit));
					PlayerPrefs.SetInt("page", 1200);
					PlayerPrefs.SetInt("nitro", 0);
					LoadingTop.SetActive(true);
					PlayerPrefs.SetInt("pageo", 1200);
					PlayerPrefs.SetInt("rechecktop", 1);
					break;
				case "leagueicon":
					playSfx(tapSfx);
					scrollPosition.y = 0f;
					ButtonBack.SetActive(true);
					// The league page sits at x -25. The scroll resets and the back button shows
					// before the single-step move.
					float i = 0f;
					while(i < 1f){
						i += 25f; // moving speed
						Background.transform.position = Vector3.Lerp (Background.transform.position, new Vector3(-25f,0,0), i); // LerpObject
						camera.transform.position = Vector3.Lerp (camera.transform.position, new Vector3(-25f,0,-35f), i); //Camera
						yield return new WaitForSeconds (Time.deltaTime);
					}
				break;
				case "ImageExitGame": // -> gerenciador de objetos
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					// The 0.25 s wait comes between the sound and Application.Quit. Quit has no
					// effect in the editor.
					yield return new WaitForSeconds (0.25f);
					Application.Quit();
				break;
				case "GoldenAcount": // -> gerenciador de objetos
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
				break;
				case "backtomenubuttonProfile": // -> gerenciador de objetos
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						// nitro is set both as a field and as a PlayerPrefs key. The profile list
						// closes and the top list's back button takes over from the profile's.
						nitro = true;
						PlayerPrefs.SetInt("nitro", 1);
						ProfileList.SetActive(false);
						backtomenubuttonTop.SetActive(true);
						backtomenubuttonProfile.SetActive(false);
				break;

				case "backtomenubuttonTop": // -> gerenciador de objetos
						playSfx(tapSfx);
						StartCoroutine(animateButton(objectHit));
						ButtonBack.SetActive(true);
						// Going home from a top list clears pageo, NitroPage and nitro, so a later
						// ImageExitProfile does not route back to a list. topBackShown is reset
						// for the next visit.
						topBackShown = 0;
						scrollPosition.y = 0f;
						PlayerPrefs.SetInt("pageo", 0);
						PlayerPrefs.SetInt("NitroPage", 0);
						RegBox.SetActive(false);
						nitro = false;
						LoadingReg.SetActive(false);
						backtomenubuttonTop.SetActive(false);
						LoadingBake.SetActive(false);
						float ipos = 0f;
						while(ipos < 1f){
							ipos += 25f; // moving speed
							Background.transform.position = Vector3.Lerp (Background.transform.position, new Vector3(0,0,0), ipos); // LerpObject
							camera.transform.position = Vector3.Lerp (camera.transform.position, new Vector3(0,0,-35f), ipos); //Camera
							yield return new WaitForSeconds (Time.deltaTime);
						}
				break;

				case "ButtonBackToMenue": // -> gerenciador de objetos
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					// Both gold canvases and their back button are hidden, and LoadingBake is
					// turned on, before the move home.
					GoldCanvas.SetActive(false);
					GoldCanvasPlus.SetActive(false);
					backtomenubutton.SetActive(false);
					LoadingBake.SetActive(true);
					float ipo = 0f;
					while(ipo < 1f){
						ipo += 25f; // moving speed
						Background.transform.position = Vector3.Lerp (Background.transform.position, new Vector3(0,0,0), ipo); // LerpObject
						camera.transform.position = Vector3.Lerp (camera.transform.position, new Vector3(0,0,-35f), ipo); //Camera
						yield return new WaitForSeconds (Time.deltaTime);
					}
				break;

				case "ImageExit": // -> gerenciador de btn
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					// The award box and its canvas close together; AwardBox opens the same pair.
					awardBox.SetActive(false);
					awardCanvas.SetActive(false);
					break;
				
				case "Btn-Help": // -> gerenciador de objetos
					playSfx(tapSfx);
					// SceneManager.LoadScene by name needs the scene in the build settings. The
					// 0.2 s wait gives the tap sound time to begin before the scene is replaced.
					yield return new WaitForSeconds (0.2f);
					SceneManager.LoadScene("Help-c#");
					break;

				case "AccountAgree":
					playSfx(tapSfx);
					// AccountAgree and AccountReg swap the same four objects in opposite
					// directions, moving between the registration view and the login view.
					accountagree.SetActive(false);
					RegBox.SetActive(false);
					accountReg.SetActive(true);
					LoginBox.SetActive(true);
					break;

				case "AccountReg":
					playSfx(tapSfx);
					accountagree.SetActive(true);
					RegBox.SetActive(true);
					accountReg.SetActive(false);
					LoginBox.SetActive(false);
					break;

				case "backtomenubuttonTraining":
					playSfx(tapSfx);
					// The training page closes its arrow and UI before the move home. The popup
					// and info box close once the step value passes 0.9, which happens on the
					// single pass.
					TrainingArrow.SetActive(false);
					TrainingUi.SetActive(false);
					float iote = 0f;
					while(iote < 1f){
						iote += 25f;
						Background.transform.position = Vector3.Lerp (Background.transform.position,  new Vector3(0,0,0), iote);
						camera.transform.position = Vector3.Lerp (camera.transform.position,  new Vector3(0,0,-35f), iote);
						yield return new WaitForSeconds (Time.deltaTime);
						if(iote > 0.9f){
							playerinformatinbox.SetActive(false);
							TrainingPopUp.SetActive(false);
						}
					}

				break;

				case "ImageOk":
					playSfx(tapSfx);
					// DelPack3 is only set here; the tap itself does nothing else.
					DelPack3 = true;
					break;

				case "Image (1)":
					playSfx(TrueSfx);
					// Avatar choices Image (1) to Image (30) store their number under img, set
					// truimg and start UpGame, and all of them close PopIMG.
					PlayerPrefs.SetInt("img" , 1);
					truimg=true;
					PopIMG.SetActive(false);
					StartCoroutine(UpGame());
					break;

				case "Image (2)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 2);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (3)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 3);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (4)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 4);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (5)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 5);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (6)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 6);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (7)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 7);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (8)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 8);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (9)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 9);
					truimg=true;
                    StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (10)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 10);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (11)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 11);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (12)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 12);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (13)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 13);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (14)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 14);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (15)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 15);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (16)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 16);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (17)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 17);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (18)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 18);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (19)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 19);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (20)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 20);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (21)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 21);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (22)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 22);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (23)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 23);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (24)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 24);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (25)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 25);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (26)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 26);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (27)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 27);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (28)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 28);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (29)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 29);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "Image (30)":
					playSfx(TrueSfx);
					PlayerPrefs.SetInt("img" , 30);
					truimg=true;
					StartCoroutine(UpGame());
					PopIMG.SetActive(false);
					break;

				case "ImageExitImage":
					playSfx(tapSfx);
					// Closing the picker also sets truimg but stores no img value and does not
					// start UpGame.
					truimg = true;
					PopIMG.SetActive(false);
					break;

				case "User_IMG":
					playSfx(TrueSfx);
					// User_IMG opens the avatar picker; User_IMGe only plays the sound.
					PopIMG.SetActive(true);
					break;

				case "User_IMGe":
					playSfx(TrueSfx);
					break;

				case "UpdateBTN": // -> gerenciador de objetos
					playSfx(tapSfx);
					// Application.OpenURL hands the link to the system, which usually opens it in
					// the default browser.
					Application.OpenURL("https://downloads.example/media/app/Mr.Coach.apk");
					break;

				case "StartTelegram": // -> gerenciador de objetos
					playSfx(tapSfx);
					// Opens an external channel link in the same way; the app keeps running.
					Application.OpenURL("http://t.me/coachchannel/");
					break;

				case "UpdateLater": // -> gerenciador de objetos
						playSfx(tapSfx);
						// animacao de retorno
						float iodo = 0f;
						// Dismissing the update prompt just moves the view home to x 0 in the
						// usual single step.
						while(iodo < 1f){
							iodo += 25f; // moving speed
							Background.transform.position = Vector3.Lerp (Background.transform.position,  new Vector3(0,0,0), iodo);
							camera.transform.position = Vector3.Lerp (camera.transform.position,  new Vector3(0,0,-35), iodo);
							yield return new WaitForSeconds (Time.deltaTime);
						}
				break;

				case "Status_Row":
					playSfx(tapSfx);
					// Status_Row and ImageExitLable show and hide the same popuplable.
					popuplable.SetActive(true);
					break;

				case "ImageExitLable":
					playSfx(tapSfx);
					popuplable.SetActive(false);
					break;

				case "GoldPage": // -> gerenciador de objetos
						// po is a local one-shot flag, so backtomenubutton is turned on only once,
						// when the camera passes x 24.
						int po = 0;

						playSfx(tapSfx);
						ButtonBack.SetActive(true);
						LoadingReg.SetActive(false);
						LoadingBake.SetActive(false);
						GoldCanvasPlus.SetActive(true);

						float iot = 0f;
						while(iot < 1f){
							iot += 25f; // moving speed
							Background.transform.position = Vector3.Lerp (Background.transform.position, new Vector3(25f,0,0), iot); // LerpObject
							camera.transform.position = Vector3.Lerp (camera.transform.position, new Vector3(25f,0,-35f), iot); //Camera
							yield return new WaitForSeconds (Time.deltaTime);
							if(po == 0){
								if(camera.transform.position.x > 24f){
									po = 1;
									backtomenubutton.SetActive(true);
								}
							}
						}
				break;

				case "ImageExitSetting":
					playSfx(tapSfx);
					popupsetting.SetActive(false);
					// Closing settings hides the loading and password-change canvases too, so the
					// next open starts from Btn-Setting's state.
					Changerpassloading.SetActive(false);
					Changerpasscanvas.SetActive(false);
				break;

				case "ImageSoundClick":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					PlayerPrefs.SetInt("GoGame" , 1);
					// The AudioSource's enabled state is taken as the current setting. The toggle
					// flips the source and the AudioListener on the same object, saves SoundClick
					// and audio as 0 or 1, and swaps the icon. GoGame 1 is written either way.
					if(soundClicksource.GetComponent<AudioSource>().enabled == true){
						PlayerPrefs.SetInt("SoundClick" , 0);
						soundClicksource.GetComponent<AudioSource>().enabled = false;
						soundClicksource.GetComponent<AudioListener>().enabled = false;
						soundClicksourceImg.GetComponent<MeshRenderer>().material.mainTexture = soundClicksourceImgOff;
						PlayerPrefs.SetInt("audio",0);
					}else{
						PlayerPrefs.SetInt("SoundClick" , 1);
						soundClicksourceImg.GetComponent<MeshRenderer>().material.mainTexture = soundClicksourceImgOn;
						soundClicksource.GetComponent<AudioSource>().enabled = true;
						soundClicksource.GetComponent<AudioListener>().enabled = true;
						PlayerPrefs.SetInt("audio",1);
					}

					break;

				case "ImageSound":
					playSfx(tapSfx);
					PlayerPrefs.SetInt("GoGame" , 1);
					// Same toggle for the other sound source, saving Sound as 0 or 1. There is no
					// icon change and no audio key.
					if(soundsource.GetComponent<AudioSource>().enabled == true){
						PlayerPrefs.SetInt("Sound" , 0);
						soundsource.GetComponent<AudioSource>().enabled = false;
						soundsource.GetComponent<AudioListener>().enabled = false;
					}else{
						PlayerPrefs.SetInt("Sound" , 1);
						soundsource.GetComponent<AudioSource>().enabled = true;
						soundsource.GetComponent<AudioListener>().enabled = true;
					}
					break;

				case "AwardBox": // -> gerenciador de objetos
					playSfx(tapSfx);
					// Opens the award box and its canvas; ImageExit closes them.
					awardBox.SetActive(true);
					awardCanvas.SetActive(true);
					break;

				case	"Status_2": // -> gerenciador de btn
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					// The 0.2 s wait between the sound and the scene load matches Btn-Help; the
					// coin pack scene must also be in the build settings.
					yield return new WaitForSeconds (0.2f);
					SceneManager.LoadScene("BuyCoinPack-c#");
					break;

				case "Btn-Setting": // -> gerenciador de objetos
					playSfx(tapSfx);
					// The password error text is cleared each time settings open, so an old error
					// is not shown again.
					errorChangepas.GetComponent<Text>().text = string.Empty;
					popupsetting.SetActive(true);
					Changerpassloading.SetActive(false);
					Changerpasscanvas.SetActive(true);
				break;


				case "Btn-03": // -> gerenciador de objetos
						playSfx(tapSfx);
					// WaitForSeconds(0) still suspends the coroutine until a later frame.
					yield return new WaitForSeconds(0f);
				break;

				case "Btn-Games-Back": // -> gerenciador de objetos
					playSfx(tapSfx);
					// Returning from the games page resets the scroll to the top and moves the
					// view to x 0 in one step.
					scrollPosition.y = 0f;
					float iposod = 0f;
					while(iposod < 1f){
						iposod += 25f; // moving speed
						Background.transform.position = Vector3.Lerp (Background.transform.position, new Vector3(0f,0,0), iposod); // LerpObject
						camera.transform.position = Vector3.Lerp (camera.transform.position, new Vector3(0f,0,-35f), iposod); //Camera
						yield return new WaitForSeconds (Time.deltaTime);
					}
					break;
			}
		}
	}
}
