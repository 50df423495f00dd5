/*
 * Plays a one-time pulse on this object. The first Update starts animatePulse, which each frame
 * lifts the object by half the frame time and sets its x and y scale, then destroys the object
 * when done.
 */
using UnityEngine;
using System.Collections;

public class ScaleAnimator : MonoBehaviour {
	bool animationFlag;
	float startScaleX;
	float startScaleY;
	float endScaleX;
	float endScaleY;
	//A value of 2 is double, 1.5 150%, etc...
	float intensity = 300f;
	float animSpeed = 0.2f;




	void Start() {
		animationFlag = true;
		startScaleX = transform.localScale.x;
		startScaleY = transform.localScale.y;
		endScaleX = startScaleX * intensity;
		endScaleY = startScaleY * intensity;
	}

	void Update() {
		if (animationFlag) {
			animationFlag = false;
			StartCoroutine(animatePulse(gameObject));
		}
	}

	IEnumerator animatePulse(GameObject _btn) {
		float t = 1f;
		while (t >= 0) {
			t -= Time.deltaTime * animSpeed;
			_btn.transform.position = new Vector3(transform.position.x, transform.position.y + Time.deltaTime / 2, transform.position.z);
			// t falls from 1 to 0 at 0.2 per second, taking about 5 seconds. Because SmoothStep
			// runs from start to end scale while t falls, the scale begins at 300 times the
			// original and shrinks back to it.
			_btn.transform.localScale = new Vector3(Mathf.SmoothStep(startScaleX, endScaleX, t),  Mathf.SmoothStep(startScaleY, endScaleY, t) , _btn.transform.localScale.z);


			yield return 0;
		}
		if (t <= 0) {
			Destroy(gameObject);
		}
		
		yield return new WaitForSeconds(0.01f);
		gameObject.SetActive(false);
	}
}
