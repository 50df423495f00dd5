/*
 * Runs the menu's two per-second countdowns, the two-step sign-up (account first, then team name),
 * a button pulse animation, tap sounds and a bridge from touches to OnMouseDown. Both countdowns
 * take their starting seconds from PlayerPrefs and redraw a TextMesh once a second. RegComplete
 * reads the InsertUser and teaminsert prefs to decide whether to post a new account or a team
 * name. ReGviEW sets InsertUser, so the next press takes the team branch, and InsertTeam sets
 * teaminsert, which ends that branch. Each post is a WWW request, and its coroutine shows or hides
 * the LoadingReg, RegBox, accountagree, accountRegbg and SelectTeamName panels by outcome.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using UnityEngine.SceneManagement;

public partial class MenuController : MonoBehaviour
{
	/// <summary>
	/// Counts gameSecondsLeft down once per real second. A stored "gametime" string replaces the
	/// field's current value, and int.Parse throws if that string is not an integer.
	/// </summary>
	private IEnumerator Starte()
	{
		if (PlayerPrefs.GetString("gametime")  !=  string.Empty)
		{
			gameSecondsLeft = int.Parse(PlayerPrefs.GetString("gametime"));
		}
		
		while(gameSecondsLeft > 0)
		{
			yield return new WaitForSeconds(1);
			gameSecondsLeft--;
			// Splits the remaining seconds into h:m:s. For 3725 seconds, hours is 1, minutes is
			// (3725 - 3600) / 60 = 2 and seconds is 5, shown as 01:02:05. Hours never wraps, so
			// 90000 seconds shows as 25:00:00.
			seconds = gameSecondsLeft %60;
			hours = gameSecondsLeft / 3600;
			minutes = (gameSecondsLeft - hours * 3600) / 60;
			// All three are zero only on the tick where the counter reaches 0. AutoLogin then
			// starts once and the loop ends, leaving the label at 00:00:01.
			if (hours != 0 || minutes != 0 || seconds != 0)
			{
				remainingTime = string.Format("{0:00}:{1:00}:{2:00}", hours, minutes, seconds);
				gametime.GetComponent<TextMesh>().text=remainingTime.ToString();
			}
			else
			{
				StartCoroutine(AutoLogin());
				                   
			}
			
		}
		
	}
	
	
	
	
	/// <summary>
	/// Same countdown as Starte, driven by the "Tournomento" pref and tournamentSecondsLeft, but
	/// reaching zero only stops the loop. Both countdowns write the shared hours, minutes and
	/// seconds fields; each formats them right after computing, with no yield in between, so the
	/// two do not mix values.
	/// </summary>
	private IEnumerator Tournomento()
	{
		if (PlayerPrefs.GetString("Tournomento")  !=  string.Empty)
		{
			tournamentSecondsLeft = int.Parse(PlayerPrefs.GetString("Tournomento"));
		}
		
		while(tournamentSecondsLeft > 0)
		{
			yield return new WaitForSeconds(1);
			tournamentSecondsLeft--;
			seconds = tournamentSecondsLeft %60;
			hours = tournamentSecondsLeft / 3600;
			minutes = (tournamentSecondsLeft - hours * 3600) / 60;
			if (hours != 0 || minutes != 0 || seconds != 0)
			{
				TourTime = string.Format("{0:00}:{1:00}:{2:00}", hours, minutes, seconds);
				TournomentoTime.GetComponent<TextMesh>().text=TourTime.ToString();
			}
			
		}
		
	}
	
	
	public void RegComplete()
	{
		
		// The team-name branch runs once the account exists (InsertUser is set by ReGviEW) and
		// until InsertTeam stores teaminsert = 1. Any other state is handled as a new account
		// registration.
		if (PlayerPrefs.GetInt("InsertUser") == 1 && PlayerPrefs.GetInt("teaminsert") != 1 )
		{
			string teaminsert = teamname.text;

			if (teamname.text == string.Empty)
			{
				ErrorText.GetComponent<Text>().text = "لطفاً نام تیم خود را وارد نمایید";
			}
			
			else
			{
				LoadingReg.SetActive(true);
                SelectTeamName.SetActive(false);
				// The email is read again from the username field, not from PlayerPrefs, so that
				// field must still hold the address just registered.
				how = username.text;
				WWWForm form = new WWWForm();
				form.AddField("email", how);
                form.AddField("teamname", teaminsert);
				form.AddField("type","InsertTeam"); //type fild
				form.AddField("sec", "YOUR_SECRET_KEY");
				
				WWW w = new WWW("https://signup.example/signin.php",form);
				StartCoroutine(InsertTeam (w));
				
				
				
			}
		}
		
		else if (username.text == string.Empty || Pass.GetComponent<InputField>().text == string.Empty  || RePass.GetComponent<InputField>().text == string.Empty)
		{
			ErrorText.GetComponent<Text>().text = "لطفاً نام کاربری و رمز عبور خود را وارد نمایید";
		}
		
		else
		{
			if (Pass.GetComponent<InputField>().text != RePass.GetComponent<InputField>().text)
			{
				ErrorText.GetComponent<Text>().text = "رمز عبور با تکرار آن برابر نیست";
			}
			else
			{
				how = username.text;
				howpass = Pass.GetComponent<InputField>().text;
				ErrorText.GetComponent<Text>().text = string.Empty;
				CityTexter=CityText.GetComponent<Text>().text.ToString();
                LoadingReg.SetActive(true);
                RegBox.SetActive(false);
				accountRegbg.SetActive(false);
				accountagree.SetActive(false);
				// Random.Range with int arguments excludes the upper bound, so the avatar index is
				// 1..29. It goes to the "img" pref, not into this form, and UpGame later uses it
				// as an index into img.
				int img1=UnityEngine.Random.Range(1,30);
				WWWForm form = new WWWForm();
				form.AddField("email", how);
				form.AddField("password", howpass);
				form.AddField("City", CityTexter);
				PlayerPrefs.SetInt("img",img1);
				form.AddField("type","ReGUser"); //type fild
				form.AddField("sec", "YOUR_SECRET_KEY");
				
				WWW w = new WWW("https://signup.example/signin.php",form);
				StartCoroutine(ReGviEW (w));
				
				
			}
			
			
			
		}
		
		
	}
	
	
	
	/// <summary>
	/// Only the exact body "TRUE" counts as success; any other body is shown as a team-name error.
	/// A transport error reopens the name panel with a network message. On success LoadingReg is
	/// left as it is and AutoLogin takes over.
	/// </summary>
	IEnumerator InsertTeam(WWW w)
	{
		yield return w;
		if (w.error == null)
		{
			
			string wString = w.text;
			
            if (wString == "TRUE")
            {
                // With teaminsert at 1, RegComplete skips the team branch from now on.
                PlayerPrefs.SetInt("teaminsert", 1);
                RegBox.SetActive(false);
                accountagree.SetActive(false);
                SelectTeamName.SetActive(false);
                StartCoroutine(AutoLogin());
				ErrorText.GetComponent<Text>().text = string.Empty;
				accountRegbg.SetActive(false);
			}
			else
            {
                LoadingReg.SetActive(false);
                SelectTeamName.SetActive(true);
				accountRegbg.SetActive(true);
				ErrorText.GetComponent<Text>().text = "این نام تیم قبلاً استفاده شده است";

				
			}
			
			
		}
		else
		{

            LoadingReg.SetActive(false);
			accountRegbg.SetActive(true);
            SelectTeamName.SetActive(true);
			ErrorText.GetComponent<Text>().text = "لطفاً اتصال شبکه خود را بررسی نمایید";

			
		}
		
		
	}
	
	
	/// <summary>
	/// Both "TRUE" and "TRUEP" count as success. Success stores Login, InsertUser, both sound flags
	/// and the credentials in PlayerPrefs, then opens the team-name panel so the next RegComplete
	/// press posts the team. Any other body reopens the registration box with an error.
	/// </summary>
	IEnumerator ReGviEW(WWW w)
	{
		yield return w;
		if (w.error == null)
		{
			
			string wString = w.text;
			
			if (wString == "TRUE" || wString =="TRUEP")
			{
				
				PlayerPrefs.SetInt("Login",1);
				PlayerPrefs.SetInt("InsertUser", 1);
				PlayerPrefs.SetInt("Sound",1);
				PlayerPrefs.SetInt("SoundClick",1);
                LoadingReg.SetActive(false);
                RegBox.SetActive(false);
				accountagree.SetActive(false);
				accountRegbg.SetActive(true);
                SelectTeamName.SetActive(true);
                PlayerPrefs.SetString("email",how);
				PlayerPrefs.SetString("password",howpass);
			}
			else
			{
                LoadingReg.SetActive(false);
                RegBox.SetActive(true);
				accountagree.SetActive(true);
				ErrorText.GetComponent<Text>().text = "جیمیل فوق قبلا در سیستم ثبت گردیده است";
				
			}
			
			
		}
		else
		{
            LoadingReg.SetActive(false);
            RegBox.SetActive(true);
			accountagree.SetActive(true);
			ErrorText.GetComponent<Text>().text = "لطفاً اتصال شبکه خود را بررسی نمایید";
			
		}
		
		
	}


    /// <summary>
    /// Turns taps back on 0.25 s after animateButton turns them off, however long the scale
    /// animation lasts.
    /// </summary>
    IEnumerator CanTap()
    {
        yield return new WaitForSeconds(.25f);
        canTap = true;
    }


    /// <summary>
    /// Grows the button to 1.1 times its starting x and y scale with SmoothStep, then shrinks it
    /// back, leaving z untouched. Each phase takes about 1 / buttonAnimationSpeed seconds, e.g. 0.5
    /// s at speed 2.
    /// </summary>
    IEnumerator animateButton(GameObject _btn)
    {
        canTap = false;
        StartCoroutine(CanTap());

        Vector3 startingScale = _btn.transform.localScale;
        Vector3 destinationScale = startingScale * 1.1f;

        float t = 0.0f;
        while (t <= 1.0f)
        {
            t += Time.deltaTime * buttonAnimationSpeed;
            _btn.transform.localScale = new Vector3(Mathf.SmoothStep(startingScale.x, destinationScale.x, t),
            Mathf.SmoothStep(startingScale.y, destinationScale.y, t), _btn.transform.localScale.z);
            yield return 0;
        }

        float r = 0.0f;
        // SmoothStep clamps t to 0..1, so the last grow step sets the scale exactly to
        // destinationScale. This check therefore passes and the shrink phase runs.
        if (_btn.transform.localScale.x >= destinationScale.x)
        {
            while (r <= 1.0f)
            {
                r += Time.deltaTime * buttonAnimationSpeed;
                _btn.transform.localScale = new Vector3(Mathf.SmoothStep(destinationScale.x, startingScale.x, r),
                Mathf.SmoothStep(destinationScale.y, startingScale.y, r), _btn.transform.localScale.z);
                yield return 0;
            }
        }
    }

    /// <summary>
    /// The clip is swapped even when nothing plays. Playback starts only if the source is idle and
    /// the "audio" pref is non-zero; GetInt returns 0 for a missing key, so sound stays off until
    /// that pref is set.
    /// </summary>
    void playSfx(AudioClip _clip)
    {
        GetComponent<AudioSource>().clip = _clip;
        if (!GetComponent<AudioSource>().isPlaying && PlayerPrefs.GetInt ("audio") != 0)
        {
            GetComponent<AudioSource>().Play();
        }
    }

		/// <summary>
		/// Casts a ray from the main camera for each touch that begins this frame and sends
		/// OnMouseDown to the collider it hits, so touch input reaches handlers written for mouse
		/// clicks.
		/// </summary>
		public class OnTouchDown : MonoBehaviour {
			void Update () {
				RaycastHit hit = new RaycastHit ();
				for (int i = 0; i < Input.touchCount; ++i) {
					if (Input.GetTouch (i).phase.Equals (TouchPhase.Began)) {
						// Construct a ray from the current touch coordinates
						Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch (i).position);
						if (Physics.Raycast (ray, out hit)) {
							hit.transform.gameObject.SendMessage ("OnMouseDown");
						}
					}
				}
			}
		}
}
