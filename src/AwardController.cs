/*
 * Runs an award screen. It shows the saved gold and cup counts, turns taps or clicks into raycasts
 * that play sounds, bounce the hit object and may change scene, and redeems a typed code with a
 * server. SubmitBtn hides the button, shows the loading sprite and spawns the GiveAward prefab.
 * OnGUI notices that tagged object, destroys it, and either rejects an empty code or posts a form
 * once, guarded by i. giveaward then restores the button, resets i and sets the message that OnGUI
 * copies to the screen.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class AwardController : MonoBehaviour {

	// Audio
	public AudioClip tapSfx;
	public AudioClip money;

	// Text
	public GameObject playerWins;
	public GameObject playerMoney;

	public GameObject GiveAward;
	public InputField code_input;
	public GameObject submit;
	public Text messagetext;
	public GameObject loading;
	public GameObject Button;

	/// <summary>
	/// Holds 0 when no request is in flight. OnGUI sets it to 1 before posting and every branch of
	/// giveaward puts it back to 0, so repeated OnGUI calls send one request.
	/// </summary>
	int i;
	private float buttonAnimationSpeed = 10f;
	private bool canTap = true;
	RaycastHit hitInfo;
	Ray ray;
	public static string how;
	public static string howpass;
	private string message = string.Empty;
	string code = string.Empty;
	public static int numcash;
	int howaward;
	 static Dictionary<string, int> ft;


	// Use this for initialization
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		playerMoney.GetComponent<TextMesh>().text = PlayerPrefs.GetInt ("GOLD").ToString ();// Player's Money
		playerWins.GetComponent<TextMesh>().text = PlayerPrefs.GetInt ("cup").ToString ();
	}

	void Awake() {
		Time.timeScale = 1;
		Time.fixedDeltaTime = 0.02F;
	}


	// Update is called once per frame
	void Update () {
	
		// While true, a tapManager coroutine starts every frame; animateButton clears canTap, so
		// no new tap is read until the bounce finishes.
		if(canTap){
			StartCoroutine(tapManager());
		}
	}
			
	public void SubmitBtn()
	{
		Button.SetActive (false);
		// GameObject.Find returns only active objects, so the loading object must stay active
		// while only its renderer is toggled.
		GameObject.Find ("loading").GetComponent<SpriteRenderer> ().enabled = true;
		// The spawned instance works as a one-shot signal that OnGUI consumes by destroying it.
		Instantiate(GiveAward) ;
	}
	void OnGUI()
	{

		how = PlayerPrefs . GetString ("meusername") ;
		howpass = PlayerPrefs . GetString ("usepass") ;


		// An empty message leaves the shown text as it was, so clearing message below does not
		// blank the display.
		if (message != string.Empty) 
		{
			messagetext.text = message;
		}
		code = code_input . text ;

		if (GameObject.FindGameObjectWithTag ("GiveAward")) 
			{
				Destroy (GameObject.FindGameObjectWithTag ("GiveAward"));
				message =  string.Empty ;


				// A code of "0" is rejected the same way as an empty field.
				if (code == string.Empty || code == "0") 
				{
				GameObject.Find ("loading").GetComponent<SpriteRenderer> ().enabled = false;
				Button.SetActive (true);
					i = 0;
					message= ("!kÃÄIµº jnH» Hn k¨ IŸ‰²");
				

			} 

				else if (i == 0) 

				{
					
					i++;
					WWWForm form = new WWWForm ();
					form.AddField ("user", how);
					form.AddField ("numcode", code);
					form.AddField ("password", howpass);

					form.AddField ("type", "Awards");
					form.AddField ("sec", "YOUR_SERVER_SECRET");

					WWW w = new WWW ("https://game-server.example/PhosPhor/ItemsData.php", form);
					StartCoroutine (giveaward (w));

				}
		}
	}
	// Player banding to this function to recive mony
	IEnumerator giveaward(WWW w)
	{
		yield return w;
		if (w.error == null) {
			// These two fixed replies are shown as they are and leave gold unchanged.
			if (w.text == "!kÄH ½jo¨ ½jIŸTwH k¨ ¸ÄH pH °L¤"|| w.text == "!k{ILÃµº cÃd‚ ½k{ jnH» k¨"){
				GameObject.Find ("loading").GetComponent<SpriteRenderer> ().enabled = false;
				Button.SetActive (true);
				i = 0;
				message = w.text;	
				
			}
			else
			{
				GameObject.Find ("loading").GetComponent<SpriteRenderer> ().enabled = false;


				Button.SetActive (true);
				i = 0;
				// Any other reply is parsed as an amount to add, e.g. saved GOLD 500 and reply
				// "250" store 750.
				int GoldAward = PlayerPrefs.GetInt ("GOLD") + int.Parse(w.text);
				PlayerPrefs.SetInt ("GOLD", GoldAward);

				message =  "!kÄjo¬ SÎIÄnj SÃ£Î¼¶ IM Iµ{ ¾ÄkÀ k¨";	
		
		}

		} 
		else 
		{
			GameObject.Find ("loading").GetComponent<SpriteRenderer> ().enabled = false;
			Button.SetActive (true);
			i = 0;
			message = "!kÃÄI¶oÎ ·IdT¶H ½nIM»j IŸ‰² jHj fn ÂÄI‰i";	
		}
	}



	public void Teleme()
	{


		Application.OpenURL ("http://t.me/example_channel");

	}
	// Process the tap on every game object with a tag
	IEnumerator tapManager(){

		// Only the first touch ending this frame or a left mouse release makes a ray; otherwise
		// the coroutine ends at once.
		if(Input.touches.Length>0 && Input.touches[0].phase == TouchPhase.Ended){
			ray = Camera.main.ScreenPointToRay (Input.touches [0].position);
		} else if(Input.GetMouseButtonUp(0)){
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		} else {
			yield break;
		}

		if (Physics.Raycast (ray, out hitInfo)) {
			GameObject objectHit = hitInfo.transform.gameObject;



			switch (objectHit.name) {
			case "AWARD_Table":

				playSfx(money);
				PlayerPrefs.SetInt("awarddaily",1);
				StartCoroutine( animateButton(objectHit) );
				break;
				
			case "Btn-03":


				playSfx(tapSfx);
				StartCoroutine( animateButton(objectHit) );
				// The short wait lets the sound and bounce start before the scene is replaced.
				yield return new WaitForSeconds (.2f);
				SceneManager.LoadScene ("Menu-c#");

				break;
				



			default:
				break;
			}
				
		}
	}

	// Process the tow animation on an specific game object
	IEnumerator animateButton(GameObject _btn){

		canTap = false;
		Vector3 startingScale = _btn.transform.localScale;
		// Only x and y grow by 10%, while z is kept; at speed 10 each half takes about 0.1
		// seconds.
		Vector3 destinationScale = startingScale*1.1f;

		float t = 0.0f;
		while(t <= 1.0){
			t += Time.deltaTime * buttonAnimationSpeed;
			_btn.transform.localScale = new Vector3( Mathf.SmoothStep(startingScale.x, destinationScale.x, t), Mathf.SmoothStep(startingScale.y, destinationScale.y, t), _btn.transform.localScale.z);
			yield return 0;
		}

		float r = 0.0f;
		// The shrink runs only if the grow reached its target, and canTap is restored only after
		// the shrink completes.
		if(_btn.transform.localScale.x >= destinationScale.x){
			while(r <= 1.0){
				r += Time.deltaTime * buttonAnimationSpeed;
				_btn.transform.localScale = new Vector3( Mathf.SmoothStep(destinationScale.x,startingScale.x,r),  Mathf.SmoothStep(destinationScale.y,startingScale.y,r), _btn.transform.localScale.z);
				yield return 0;
			}
		}

		if(r >= 1.0f){
			canTap = true;
		}	

	}

	// Play simple sounds
	void playSfx(AudioClip _clip){
		GetComponent<AudioSource> ().clip = _clip;
		if(!GetComponent<AudioSource> ().isPlaying){
			GetComponent<AudioSource> ().Play ();
		}
	}
}
