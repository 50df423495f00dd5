/*
 * Turns a released touch or mouse click into a raycast each frame while canTap is true. A hit on
 * the object named Btn-03 plays the tap sound, pulses that button and loads the menu scene 0.2
 * seconds later. It also keeps the screen from sleeping.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class Helper : MonoBehaviour {
	
	public AudioClip tapSfx;
	public GameObject playerWins, playerMoney;
	
	private float buttonAnimationSpeed = 10;

	private RaycastHit hitInfo;
	private Ray ray;
	private bool canTap = true;


	public static string how;
	public static string howpass;
	public static int numcash;
	int howaward;
	private static Dictionary < string, int > fv;
	// Use this for initialization
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	// Update is called once per frame
	void Update () {
		// A new tapManager starts every frame. Only animateButton clears canTap, which blocks new
		// starts while a button pulses.
		if(canTap)
		{
			StartCoroutine(tapManager());
		}
	}
	 IEnumerator tapManager()
	 {
		 if(Input.touches.Length > 0 && Input.touches[0].phase == TouchPhase.Ended)
		 {
			 ray = Camera.main.ScreenPointToRay(Input.touches[0].position);
		 }
		 else if(Input.GetMouseButtonUp(0))
		 {
			 ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			 }
			 else
			 {
				 yield break;
				 }
		 if(Physics.Raycast(ray, out hitInfo))
		 {
			 GameObject objectHit = hitInfo.transform.gameObject;

			 switch(objectHit.name)
			 {

				 case "Btn-03":
				
				 break;
				 

				 default:
				 yield break;
			 }
			 playSfx(tapSfx);
			 StartCoroutine(animateButton(objectHit));
				yield return new WaitForSeconds(.2f);
				 SceneManager.LoadScene("Menu-c#");
		 }
	 }
	 
	 /// <summary>
	 /// Scales x and y to 110% and back with SmoothStep and leaves z unchanged. At speed 10 each
	 /// half takes about 0.1 s, roughly six frames at 60 fps. canTap comes back only after the
	 /// shrink loop has run.
	 /// </summary>
	 IEnumerator animateButton(GameObject _btn)
	 {
		 canTap = false;
		 Vector3 startingScale = _btn.transform.localScale;
		 Vector3 destinationScale = startingScale * 1.1f;
		 
		 float t = 0.0f;
		 while (t <= 1.0f)
		 {
			 t += Time.deltaTime * buttonAnimationSpeed;
			 
			 _btn.transform.localScale = new Vector3(Mathf.SmoothStep(startingScale.x, destinationScale.x, t),Mathf.SmoothStep(startingScale.y, destinationScale.y, t),_btn.transform.localScale.z);
			 yield return 0;
		 }
		 
		 float r = 0.0f;
		 if (_btn.transform.localScale.x >= destinationScale.x )
		 {
			 while (r <= 1.0f)
			 {
				 r += Time.deltaTime * buttonAnimationSpeed;
			 
			 _btn.transform.localScale = new Vector3(Mathf.SmoothStep(destinationScale.x, startingScale.x, r),Mathf.SmoothStep(destinationScale.y, startingScale.y, r),_btn.transform.localScale.z);
			 yield return 0;
			 }
		 }
		 
		 if(r >=1)
		 {
			 canTap = true;
			 }
	 }
	 
	 	/// <summary>
	 	/// The clip is replaced even during playback, but Play is called only when the source is
	 	/// idle, so a tap does not restart a sound that is playing.
	 	/// </summary>
	 	void playSfx(AudioClip _clip)
		{
		GetComponent<AudioSource>().clip = _clip;
		if(!GetComponent<AudioSource>().isPlaying)
		{
			GetComponent<AudioSource>().Play();
		}
		}
}
