/*
 * Shows a leaderboard screen: the stored gold and cup counts, plus a daily, weekly, monthly or
 * all-time table filled from a server reply. The chosen table is kept in the "toper" pref. Update
 * mirrors it onto four tab images every frame and starts tapManager, which raycasts taps onto
 * named objects. Selecting a tab saves the pref, spawns the loading object and clears ic and io.
 * That makes OnGUI send one new request and lets result parse its reply once. result splits the
 * reply, extracts ten names and ten level values with GetDataValue, passes each through
 * Fa.faConvert into the rank text meshes, and destroys the loading object.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using System;
using System.Collections.Generic;

public class Top : MonoBehaviour
{
	public  AudioClip tapSfx;
	public GameObject playerWins;
	public GameObject playerMoney;
	public GameObject rank1;
	public GameObject rank2;
	public GameObject rank3;
	public GameObject rank4;
	public GameObject rank5;
	public GameObject rank6;
	public GameObject rank7;
	public GameObject rank8;
	public GameObject rank9;
	public GameObject rank10;
	/// <summary>
	/// rank01 to rank010 show the LVL values and pair with rank1 to rank10 by position.
	/// </summary>
	public GameObject rank01;
	public GameObject rank02;
	public GameObject rank03;
	public GameObject rank04;
	public GameObject rank05;
	public GameObject rank06;
	public GameObject rank07;
	public GameObject rank08;
	public GameObject rank09;
	public GameObject rank010;
	public GameObject dayimg ;
	public GameObject allimg ;
	public GameObject weckimg ;
	public GameObject monthimg ;
	public GameObject loading;
	private RaycastHit hitInfo;
	private Ray ray;
	private GameObject TopMenu;

	private float buttonAnimationSpeed = 10f;

	/// <summary>
	/// animateButton clears this while a button pulses; Update starts no tap checks while it is
	/// false.
	/// </summary>
	private bool canTap = true;
	/// <summary>
	/// io lets result parse only one reply per request; ic lets OnGUI build only one request; a tab
	/// tap resets both to 0.
	/// </summary>
	private int io;
	private int i;
	int ic = 0;
	string[] items;
	/// <summary>
	/// Static, so the last parsed table stays readable after this scene unloads; name01 to name010
	/// hold the LVL values.
	/// </summary>
	public static string name1;
	public static string name2;
	public static string name3;
	public static string name4;
	public static string name5;
	public static string name6;
	public static string name7;
	public static string name8;
	public static string name9;
	public static string name10;
	public static string name01;
	public static string name02;
	public static string name03;
	public static string name04;
	public static string name05;
	public static string name06;
	public static string name07;
	public static string name08;
	public static string name09;
	public static string name010;

	void Start ()
	{	playerMoney.GetComponent<TextMesh>().text = PlayerPrefs.GetInt("GOLD").ToString();
		playerWins.GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cup").ToString();
	}
	void Awake(){

		// timeScale and fixedDeltaTime are global, so they are reset here to normal speed and 50
		// physics steps per second whatever an earlier scene left.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Time.timeScale =  1f;
		Time.fixedDeltaTime = 0.02F;
	}
	void Update () {
		// With no "toper" key the day tab is shown, matching the "TopDay" request that OnGUI sends
		// in that case; any other stored value leaves the images as they were.
		if (PlayerPrefs.HasKey ("toper")) {

			
			if (PlayerPrefs.GetString ("toper") == "All") {
				allimg.SetActive (true);
				dayimg.SetActive (false);
				weckimg.SetActive (false);
				monthimg.SetActive (false);
			}
			if (PlayerPrefs.GetString ("toper") == "Day") {
				allimg.SetActive (false);
				dayimg.SetActive (true);
				weckimg.SetActive (false);
				monthimg.SetActive (false);
			}
			if (PlayerPrefs.GetString ("toper") == "weck") {
				allimg.SetActive (false);
				dayimg.SetActive (false);
				weckimg.SetActive (true);
				monthimg.SetActive (false);
			}
			if (PlayerPrefs.GetString ("toper") == "month") {
				allimg.SetActive (false);
				dayimg.SetActive (false);
				weckimg.SetActive (false);
				monthimg.SetActive (true);
			}
		} else {
			allimg.SetActive (false);
			dayimg.SetActive (true);
			weckimg.SetActive (false);
			monthimg.SetActive (false);
		}

		// A new tapManager starts every frame; most return at once through yield break when
		// nothing was released.
		if (canTap) {
			StartCoroutine (tapManager ());
		}

	}

	IEnumerator tapManager()
	{
		// Acts only on touch end or mouse release, so a held press triggers once rather than every
		// frame.
		if (Input.touches.Length > 0 && Input.touches[0].phase == TouchPhase.Ended)
			ray = Camera.main.ScreenPointToRay(Input.touches[0].position);
		else if (Input.GetMouseButtonUp(0))
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		else
			yield break;

		if (Physics.Raycast(ray, out hitInfo))
		{
			var objectHit = hitInfo.transform.gameObject;

			// Buttons are matched by GameObject name, so renaming a scene object disconnects its
			// action.
			switch (objectHit.name)
			{
			case "Top_Day":
				playSfx (tapSfx);
				PlayerPrefs.SetString("toper","Day");
				// The spawned loading object is later found by its "loading" tag and destroyed in
				// result, so the prefab must carry that tag.
				Instantiate (loading);
				// Resetting both counters makes the next OnGUI call request the newly chosen table
				// and lets result handle the reply.
				io = 0;
				ic=0;
				yield return new WaitForSeconds (0.2f);
				break;
			case "Top_weck":
				playSfx (tapSfx);
				PlayerPrefs.SetString("toper","weck");
				Instantiate (loading);
				io = 0;
				ic=0;
				yield return new WaitForSeconds (0.2f);
				break;
			case "Top_month":
				playSfx (tapSfx);
				PlayerPrefs.SetString("toper","month");
				Instantiate (loading);
				io = 0;
				ic=0;
				yield return new WaitForSeconds (0.2f);
				break;
			case "Top_All":
				playSfx (tapSfx);
				PlayerPrefs.SetString("toper","All");
				Instantiate (loading);
				io = 0;
				ic=0;
				yield return new WaitForSeconds (0.2f);
				break;
			case "Btn-Back":
                  playSfx (tapSfx);
                    // Waits 0.2 seconds so the pulse mostly plays before the menu loads.
                    StartCoroutine(animateButton(objectHit));
                    yield return new WaitForSeconds(0.2f);
                    SceneManager.LoadScene("Menu-c#");
                break;

				}
        }

    }

    IEnumerator animateButton(GameObject _btn)
    {
        canTap = false;

        Vector3 startingScale = _btn.transform.localScale;
        // The pulse grows to 110% and back; at speed 10, t rises by deltaTime × 10 per frame, so
        // each half lasts about 0.1 seconds.
        Vector3 destinationScale = startingScale * 1.1f;

        float t = 0f;

        while (t <= 1.0f)
        {
            t += Time.deltaTime * buttonAnimationSpeed;
            _btn.transform.localScale = new Vector3(Mathf.SmoothStep(startingScale.x, destinationScale.x, t), Mathf.SmoothStep(startingScale.y, destinationScale.y, t), _btn.transform.localScale.z);
            yield return 0;
        }
        float r = 0f;
        // SmoothStep clamps t at 1, so the grow loop always ends exactly at destinationScale and
        // the shrink half runs.
        if (_btn.transform.localScale.x >= destinationScale.x)
        {
            while (r <= 1.0f)
            {
                r += Time.deltaTime * buttonAnimationSpeed;
				_btn.transform.localScale = new Vector3(Mathf.SmoothStep(destinationScale.x, startingScale.x, r), Mathf.SmoothStep(destinationScale.y, startingScale.y, r), _btn.transform.localScale.z);
                yield return 0;
            }
        }
        // Taps are re-enabled only after the shrink completes.
        if (r >= 1.0f)
        {
            canTap = true;
        }
    }
	void OnGUI () {
		// OnGUI can run several times per frame; ic limits it to one request per tab selection.
		if (ic == 0) {
			ic++;

			WWWForm form = new WWWForm();
			if (PlayerPrefs.HasKey ("toper")) {
				if (PlayerPrefs.GetString ("toper") == "All") {
					form.AddField ("type", "TopAll");
				}
				if (PlayerPrefs.GetString ("toper") == "Day") {
					form.AddField ("type", "TopDay");
				}
				if (PlayerPrefs.GetString ("toper") == "weck") {
					form.AddField ("type", "TopWeck");
				}
				if (PlayerPrefs.GetString ("toper") == "month") {
					form.AddField ("type", "TopMonth");
				}

			} else {
				form.AddField ("type", "TopDay");
			}
			// The type names follow the tab values: All gives TopAll, Day TopDay, weck TopWeck,
			// month TopMonth.
			form.AddField ("sec","YOUR_API_SECRET");
			WWW w = new WWW ("https://game-server.example/PhosPhor/ItemsData.php",form);

			StartCoroutine (result (w));
		}
	}


	IEnumerator result (WWW w)
	{
		// io is raised before waiting, so a second result started for the same request returns
		// without parsing.
		if (io == 0) {
			io++;
			yield return w;
			if (w.error == null) {
			
				string wString = w.text;
				// Only the first ";"-separated segment is read; all twenty values come from it as
				// "key : value" pairs ending at "|".
				items = wString.Split (';');
				i ++ ;
				// Each key includes the trailing " : ", so "name1 : " cannot match the start of
				// "name10 : ", and likewise for the LVL keys.
				name1 = GetDataValue (items [0], "name1 : ");
				name2 = GetDataValue (items [0], "name2 : ");
				name3 = GetDataValue (items [0], "name3 : ");
				name4 = GetDataValue (items [0], "name4 : ");
				name5 = GetDataValue (items [0], "name5 : ");
				name6 = GetDataValue (items [0], "name6 : ");
				name7 = GetDataValue (items [0], "name7 : ");
				name8 = GetDataValue (items [0], "name8 : ");
				name9 = GetDataValue (items [0], "name9 : ");
				name10 = GetDataValue (items [0], "name10 : ");

				name01 = GetDataValue (items [0], "LVL1 : ");

				name02 = GetDataValue (items [0], "LVL2 : ");

				name03 = GetDataValue (items [0], "LVL3 : ");

				name04 = GetDataValue (items [0], "LVL4 : ");

				name05 =GetDataValue (items [0], "LVL5 : ");

				name06 = GetDataValue (items [0], "LVL6 : ");

				name07 = GetDataValue (items [0], "LVL7 : ");

				name08 = GetDataValue (items [0], "LVL8 : ");

				name09 =GetDataValue (items [0], "LVL9 : ");

				name010 = GetDataValue (items [0], "LVL10 : ");
				Destroy(GameObject.FindGameObjectWithTag("loading"));
				rank1.GetComponent<TextMesh>().text = Fa.faConvert(name1);

				rank2.GetComponent<TextMesh>().text = Fa.faConvert(name2);

				rank3.GetComponent<TextMesh>().text = Fa.faConvert(name3);

				rank4.GetComponent<TextMesh>().text = Fa.faConvert(name4);

				rank5.GetComponent<TextMesh>().text = Fa.faConvert(name5);

				rank6.GetComponent<TextMesh>().text = Fa.faConvert(name6);

				rank7.GetComponent<TextMesh>().text = Fa.faConvert(name7);

				rank8.GetComponent<TextMesh>().text = Fa.faConvert(name8);

				rank9.GetComponent<TextMesh>().text = Fa.faConvert(name9);

				rank10.GetComponent<TextMesh>().text = Fa.faConvert(name10);

				rank01.GetComponent<TextMesh>().text = Fa.faConvert(name01);

				rank02.GetComponent<TextMesh>().text = Fa.faConvert(name02);

				rank03.GetComponent<TextMesh>().text = Fa.faConvert(name03);

				rank04.GetComponent<TextMesh>().text = Fa.faConvert(name04);

				rank05.GetComponent<TextMesh>().text = Fa.faConvert(name05);

				rank06.GetComponent<TextMesh>().text = Fa.faConvert(name06);

				rank07.GetComponent<TextMesh>().text = Fa.faConvert(name07);

				rank08.GetComponent<TextMesh>().text = Fa.faConvert(name08);

				rank09.GetComponent<TextMesh>().text = Fa.faConvert(name09);

				rank010.GetComponent<TextMesh>().text = Fa.faConvert(name010);
				} else {
				// On a network error only the loading object is removed; the rank texts keep their
				// previous content.
				Destroy(GameObject.FindGameObjectWithTag("loading"));
				}

		}
	}
	/// <summary>
	/// Example: data "name1 : A|name2 : B|" with index "name2 : " returns "B". If index is absent,
	/// IndexOf gives -1 and the substring starts at index.Length - 1 of data.
	/// </summary>
	string GetDataValue(string data, string index)
	{

		string value = data.Substring(data.IndexOf(index) + index.Length);
		if (value.Contains("|")) value = value.Remove(value.IndexOf("|"));
		return value;


	}
	void playSfx(AudioClip _clip)
	{
		GetComponent<AudioSource>().clip = _clip;
		// Playback starts only when the source is idle, so quick taps do not restart a sound that
		// is already playing.
		if (!GetComponent<AudioSource>().isPlaying)
		{
			GetComponent<AudioSource>().Play();
		}
	}
}
