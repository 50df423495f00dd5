/*
 * On first launch, while ONve is still 0 (GetInt's default for a missing key), sets it to 1 and
 * grants 100 GOLD. It then loads Login-c# if login is 1, otherwise Menu-c#.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneNum : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt("ONve") == 0){
			PlayerPrefs.SetInt("ONve" , 1);
			PlayerPrefs.SetInt("GOLD", 100);
		}

		if(PlayerPrefs.GetInt("login") == 1) {
			SceneManager.LoadScene ("Login-c#");
		}else {
			SceneManager.LoadScene ("Menu-c#");
		}
	}

}
