/*
 * Drives a sign-up form: a button hides the UI canvas, shows a loading sprite and spawns the
 * submit prefab. Then OnGUI acts once an object tagged Registered exists. It checks the three
 * input fields and, when both passwords match, posts user, password, type and sec to the server.
 * The register coroutine waits for the reply: the exact success text stores reG = 1 and loads
 * Login-c#, while any other reply or a network error restores the canvas and shows the text.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System;

public class Register : MonoBehaviour {
	/// <summary>
	/// Static, so the last typed username stays readable from other classes after the scene
	/// changes.
	/// </summary>
	public static string user = string.Empty;
	string message = string.Empty;
	string password = string.Empty;
	string repass = string.Empty;
	public InputField username_input;
	public InputField pass_input;
	public InputField repass_input;
	public GameObject submit;
	public Text messagetext;

	void Start(){
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public void addLoginBTN(){
		Application.LoadLevel("Login-c#");
	}
	public void addBTN(){
		// Every failure branch in OnGUI and register undoes this by hiding the loading sprite and
		// enabling the canvas again.
		GameObject.Find ("Canvas").GetComponent<Canvas>().enabled=false;
		GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled=true;
		Instantiate(submit, new Vector3(0,0,0), Quaternion.identity);
	}

	int i;
	string pattern;
	void OnGUI(){
		if(message!=string.Empty)
		{
			messagetext.text=message;
		}
		// The fields are refreshed from the inputs on every GUI event, so validation sees the
		// current text.
		user = username_input.text;
		password = pass_input.text;
		repass = repass_input.text;
		// The tagged object is destroyed at once, so the block below runs a single time for each
		// object that appears.
		if(GameObject.FindGameObjectWithTag("Registered")){
			Destroy(GameObject.FindGameObjectWithTag("Registered"));
			message = string.Empty;
			GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("Canvas").GetComponent<Canvas>().enabled=true;
			i = 0;
			message = "!k{IM jHk–H » ÂvÃ±«ºH ›»oe ®¶I{ kºH¼TÃ¶  ˆ£Î ³Iº";
			if(user == string.Empty || password == string.Empty || repass == string.Empty)
			{
				GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find ("Canvas").GetComponent<Canvas>().enabled=true;
				i = 0;
				message = "!kÃÄIµº jnH» Hn jnH¼¶ ¾µÀ IŸ‰²";
			}
			else if (password == repass) {
				if (i==0){
					i++;
					WWWForm form = new WWWForm();
					form.AddField("user", user);
					form.AddField("password", password);
					form.AddField("type", "insert");
					form.AddField("sec", "YOUR_API_SECRET");
					WWW w = new WWW("https://games-host.example/PhosPhor/ItemsData.php", form);
					StartCoroutine(register(w));
				}
			}else{
				GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find ("Canvas").GetComponent<Canvas>().enabled=true;
				message = "!kÃÄIµº jnH» S¤j IM Hn n¼L– q¶n";
			}
		}
	}
	/// <summary>
	/// Yielding the WWW suspends until the request finishes. Success needs exact string equality,
	/// so any other body is shown to the user as the message.
	/// </summary>
	IEnumerator register(WWW w){
		yield return w;
		if (w.error == null){
			if(w.text == "Succesfully register User!"){
				PlayerPrefs.SetInt ("reG" , 1);
				Application.LoadLevel("Login-c#");
			}
			else
			{
				GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find ("Canvas").GetComponent<Canvas>().enabled=true;
				i = 0;
				message = w.text;
			}
		}
		else
		{
			GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find ("Canvas").GetComponent<Canvas>().enabled=true;
			message = "ERROR: " + w.error + "";
			i = 0;
		}
	}
}
