/*
 * Spins this object about its z axis every frame; dir sets the direction and speed scales the
 * angle.
 */
using UnityEngine;

public class Rotator : MonoBehaviour {
	public int dir = -1;
	public int speed = 4000;
	// Update is called once per frame
	void Update () {
		transform.rotation = Quaternion.Euler(0f, 0f, Time.time * speed * 150f * Time.deltaTime * dir);
	}
}
