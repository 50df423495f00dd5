/*
 * Runs the settings screen: it shows cup totals, keeps a volume slider and an arrow-size choice in
 * PlayerPrefs, and offers a password change. Update polls for taps through tapManager, which
 * raycasts from the main camera and acts on the name of the object hit. OnGUI draws the slider
 * and, once an object tagged Registered exists, validates the two password fields and posts the
 * change. The static i, password and repass are shared by all instances and survive scene loads.
 */
using UnityEngine;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Setting : MonoBehaviour {
	static int i;
	static string password = string.Empty;
	static string repass = string.Empty;
	public InputField pass_input;
	public InputField repass_input;
	public GameObject submit;
	public Text messagetext;
	public GUISkin customSkin;
	public AudioClip tapSfx;
	public GameObject imglitle;
	public GameObject imglong;
	public GameObject cupdaily;
	public GameObject cupweekly;
	public GameObject cupmonthly;
	public GameObject cupall;

	public GameObject arrowplusbtn;
	public GameObject arrowbtn;

	RaycastHit hitInfo;
	Ray ray;
	int numer;
	float buttonAnimationSpeed = 10;
	bool canTap = true;
	string message = string.Empty;

	static Dictionary<string, int> gb;
	void Start(){
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		cupdaily.GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cupdaily").ToString();
		cupweekly.GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cupweekly").ToString();
		cupmonthly.GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cupmonthly").ToString();
		cupall.GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cup").ToString();
		PlayerPrefs.SetInt("backbuttom", 1);
		// Volume is stored as a string and read back with float.Parse, so the stored text must
		// stay parseable.
		if(PlayerPrefs.HasKey("volume")) vSliderValue = float.Parse(PlayerPrefs.GetString("volume"));
		// arrowplus 1 selects the long option: the long image shows, arrowplusbtn gets the larger
		// 5.3 x 2.3 scale and arrowbtn shrinks to 4.7 x 2. The LongMouse and LitleMouse taps apply
		// the same values. Both buttons take their z scale from arrowbtn.
		if(PlayerPrefs.GetInt("arrowplus") == 1){
			imglong.SetActive(true);
			imglitle.SetActive(false);
			arrowplusbtn.transform.localScale = new Vector3 (5.3f, 2.3f, arrowbtn.transform.localScale.z);
			arrowbtn.transform.localScale = new Vector3 (4.7f, 2f, arrowbtn.transform.localScale.z);
		}
		else{
			imglong.SetActive(false);
			imglitle.SetActive(true);
			arrowplusbtn.transform.localScale = new Vector3 (4.7f, 2f, arrowbtn.transform.localScale.z);
			arrowbtn.transform.localScale = new Vector3 (5.3f, 2.3f, arrowbtn.transform.localScale.z);
		}
	}
	public void addBTN(){
		Instantiate(submit, new Vector3(0,0,0), Quaternion.identity);
	}

	void Update() {		
		// The slider value is saved every frame, so the stored volume is never more than a frame
		// behind.
		PlayerPrefs.SetString("volume", vSliderValue.ToString());
		if (canTap) {
			// A new tapManager starts every frame while canTap is true; it ends at once unless a
			// touch or click was released this frame.
			StartCoroutine(tapManager());
		}
	}
	private float vSliderValue = 0.5f;
	void OnGUI (){
		if(PlayerPrefs.HasKey("volume")){
			// This value is overwritten below by the slider value in the same call.
			AudioListener.volume = float.Parse(PlayerPrefs.GetString("volume"));
		}else{
			AudioListener.volume = 1;
		}
		GUI.skin = customSkin;

		// The top of the slider is 1 and the bottom 0. It sits at 28.5% of screen width and 31% of
		// screen height, is 33 pixels wide and is 55% of the screen tall.
		vSliderValue = GUI.VerticalSlider(new Rect(Screen.width* 0.285F  , Screen.height*0.31F , 33, Screen.height*0.55F), vSliderValue, 1.0F, 0.0F);
		AudioListener.volume = vSliderValue;

		if (message != string.Empty)
		{
			messagetext.text = message;
		}

		password = pass_input.text;
		repass = repass_input.text;
		if (GameObject.FindGameObjectWithTag("Registered"))
		{
			Destroy(GameObject.FindGameObjectWithTag("Registered"));
			if (password == string.Empty || repass == string.Empty)
			{
				i = 0;
				message = "!kÃÄIµº jnH» Hn jnH¼¶ ¾µÀ IŸ‰² \n";
			}
			else if (password == repass)
			{
				// i stays 1 from here until changepass finishes, so further submits while a
				// request is pending send nothing.
				if (i == 0)
				{
					i++;
					GameObject.Find("Canvas").GetComponent<Canvas>().enabled = false;
					GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = true;
					WWWForm form = new WWWForm();
					form.AddField("user", PlayerPrefs.GetString("meusername"));
					// The stored current password goes as oldpassword; on success changepass
					// replaces it with the new one.
					form.AddField("oldpassword", PlayerPrefs.GetString("usepass"));
					form.AddField("password", password);
					form.AddField("type", "changepass");
					form.AddField("sec", "YOUR_API_SECRET");
					WWW w = new WWW("https://match-host.example/FSoccer/ItemsData.php", form);
					StartCoroutine(changepass(w));
				}
			}
			else
			{
				message = "!kÃÄIµº jnH» S¤j IM Hn n¼L– q¶n \n";
			}
		}
	}
	IEnumerator changepass(WWW w)
	{
		yield return w;
		if (w.error == null)
		{
			if (w.text == "changeok!")
			{
				PlayerPrefs.SetString("usepass", password);
				GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
				message = "!¢Î¼¶ q¶n oÃÃ™U";
			}
			else
			{
				GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
				message = "!¢Î¼¶Iº q¶n oÃÃ™U";
			}
			i = 0;
		}
		else
		{
			GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
			message = "!¢Î¼¶Iº q¶n oÃÃ™U";
			i = 0;
		}
	}
	IEnumerator tapManager() {
		// Only the first touch is checked, and only in the frame it ends; otherwise a left mouse
		// button release is used.
		if (Input.touches.Length > 0 && Input.touches[0].phase == TouchPhase.Ended) {
			ray = Camera.main.ScreenPointToRay(Input.touches[0].position);
		} else if (Input.GetMouseButtonUp(0)) {
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		} else {
			yield break;
		}

		if (Physics.Raycast(ray, out hitInfo)) {

			GameObject objectHit = hitInfo.transform.gameObject;

			// The action is chosen by the exact name of the hit object; any other name does
			// nothing.
			switch (objectHit.name) {
				
				case "LitleMouse":
					playSfx(tapSfx);
					PlayerPrefs.SetInt("arrowplus", 0);
					imglong.SetActive(false);
					imglitle.SetActive(true);
					arrowplusbtn.transform.localScale = new Vector3 (4.7f, 2f, arrowbtn.transform.localScale.z);
					arrowbtn.transform.localScale = new Vector3 (5.3f, 2.3f, arrowbtn.transform.localScale.z);
					break;

				case "LongMouse":
					playSfx(tapSfx);
					PlayerPrefs.SetInt("arrowplus", 1);
					imglong.SetActive(true);
					imglitle.SetActive(false);
					arrowplusbtn.transform.localScale = new Vector3 (5.3f, 2.3f, arrowbtn.transform.localScale.z);
					arrowbtn.transform.localScale = new Vector3 (4.7f, 2f, arrowbtn.transform.localScale.z);
					break;

				case "Profileimgedit":
					playSfx(tapSfx);
					yield return new WaitForSeconds(0.2f);
					SceneManager.LoadScene("Avatar-c#");
					break;

				case "Btn-03":
					playSfx(tapSfx);
					StartCoroutine(animateButton(objectHit));
					yield return new WaitForSeconds(0.2f);
					SceneManager.LoadScene ("Menu-c#");
					break;
		}
	}
}
	IEnumerator animateButton(GameObject _btn) {
		// canTap stays false for the whole animation, so Update starts no tapManager until the
		// button has grown to 1.1 times its size and shrunk back. With buttonAnimationSpeed 10,
		// each half takes about 0.1 seconds, around 6 frames at 60 fps.
		canTap = false;
		Vector3 startingScale = _btn.transform.localScale;
		Vector3 destinationScale = startingScale * 1.1f;
		float t = 0f;
		while (t <= 1.0) {
			t += Time.deltaTime * buttonAnimationSpeed;
			_btn.transform.localScale = new Vector3(Mathf.SmoothStep(startingScale.x, destinationScale.x, t),
			                                        Mathf.SmoothStep(startingScale.y, destinationScale.y, t),
			                                        _btn.transform.localScale.z);

			yield return 0;
		}
		float r = 0f;
		if (_btn.transform.localScale.x >= destinationScale.x) {
			
			while (r <= 1.0) {
				r += Time.deltaTime * buttonAnimationSpeed;
				_btn.transform.localScale = new Vector3(Mathf.SmoothStep(destinationScale.x, startingScale.x, r),
				                                        Mathf.SmoothStep(destinationScale.y, startingScale.y, r),
				                                        _btn.transform.localScale.z);
				
				yield return 0;
			}
		}
		
		// canTap is only restored once the shrink loop has run to completion.
		if (r >= 1.0) {
			canTap = true;
		}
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
