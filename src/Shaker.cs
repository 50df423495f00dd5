/*
 * Shakes camTransform around the position it had when this component was enabled. Each frame it
 * moves to a random point within shakeAmount * 0.3 while shakeDuration counts down at
 * decreaseFactor per second, then it snaps back. With the defaults that means 0.5 seconds of
 * offsets up to 0.06.
 */
using UnityEngine;

public class Shaker : MonoBehaviour {

	public Transform camTransform;
	Vector3 originalPos;

	public float shakeDuration = 0.5f;
	public float shakeAmount = 0.2f;
	public float decreaseFactor = 1.0f;
	
	void Awake() {
		
			if (camTransform == null) {
				camTransform = GetComponent (typeof(Transform)) as Transform;
			}
	}
	
	void OnEnable() {
		originalPos = camTransform.localPosition;
	}

	void Update() {
		if (shakeDuration > 0) {
			
			camTransform.localPosition = originalPos + Random.insideUnitSphere * shakeAmount*0.3f;
			
			shakeDuration -= Time.deltaTime * decreaseFactor;
		}
		else {
			shakeDuration = 0f;
			camTransform.localPosition = originalPos;
		}
	}
}
