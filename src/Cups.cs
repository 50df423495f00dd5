/*
 * On Start, hides the cupbox object and shows the cupLoading object.
 */
using UnityEngine;

public class Cups : MonoBehaviour {

    public GameObject cupbox, cupLoading;

	// Use this for initialization
	void Start () {
        cupbox.SetActive(false);
        cupLoading.SetActive(true);
    }

}
