/*
 * Fills a match screen's name and cup text from PlayerPrefs according to GameMode (1, 2 or 3),
 * shows that mode's notice object and, for modes 1 and 2, downloads a cover picture onto looool's
 * material. Alongside this it polls the server every ten seconds for a friendly-game request. When
 * a request arrives it stores the requester in userer and the otheruser pref and shows accept and
 * decline buttons. Accepting writes the prefs that the next scene reads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class GameEngine : MonoBehaviour {
	public TextMesh SettingName;
	public GameObject truebtn, falsebtn;
	static string userer;
	public GameObject ClickFriends;
	public GameObject looool;
	WWW www;
	WWW wwwe;
	public GameObject BorderPicture;
	
	public TextMesh Name;
	public TextMesh Cup;
	public GameObject OnlineNot,leagueNot,PlayerNot;
	string rivalName;
	int cup;
	
	IEnumerator checkfriendly()
	{
		yield return new WaitForSeconds(0f);
		WWWForm form = new WWWForm();
form.AddField("user", PlayerPrefs.GetString("meusername"));
form.AddField("type", "checkmyFriendgame");
form.AddField("sec", "YOUR_API_SECRET");
WWW w = new WWW("https://game-server.example/PhosPhor/ItemsData.php", form);
StartCoroutine(resultGrounder(w));
		
	}
/// <summary>
/// Any reply that has no error and is not the literal False! is taken as the requester's name.
/// After that, whether or not a reply came, it waits 10 seconds and restarts checkfriendly, so
/// polling runs for as long as the object lives.
/// </summary>
IEnumerator resultGrounder(WWW w){

	
    yield return w;
    if (w.error == null && w.text != "False!"){
truebtn.SetActive(true);
			falsebtn.SetActive(true);
			userer = w.text;
			PlayerPrefs.SetString("otheruser", userer);
			
			ClickFriends.SetActive(true);
			
SettingName.text = Fa.faConvert(w.text);

	}
	yield return new WaitForSeconds(10f);
		StartCoroutine(checkfriendly());
}
	/// <summary>
	/// Needs GOLD of at least 10. For example, with 9 the scene stays and the TrueGame mesh is
	/// swapped for the NotMony one. Gold itself is not deducted here.
	/// </summary>
	public void Truebtn(){
if(PlayerPrefs.GetInt("GOLD") >= 10){
PlayerPrefs.SetString("playerFname", userer);
PlayerPrefs.SetInt("gamefriendly",1);
PlayerPrefs.SetInt("Gamer",2);
PlayerPrefs.SetInt("GameMode",2);
PlayerPrefs.SetInt("IsTournament",0);
SceneManager.LoadScene("WaitForOnline-c#");
}else{
		GameObject.Find("TrueGame").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("NotMony").GetComponent<MeshRenderer>().enabled = true;
	}
}
	public void Falsebtn(){
		ClickFriends.SetActive(false);
		truebtn.SetActive(false);
		falsebtn.SetActive(false);
	}
	
	public void NotGold(){
		
		if(PlayerPrefs.GetInt("GOLD") <= 0){
SceneManager.LoadScene("BuyCoinPack-c#");
		}
	}
	public void BackToMenu()
	{
		SceneManager.LoadScene("Menu-c#");
	}
		IEnumerator FinishDownload()
    {
        
							// The random id gives each request a different URL. The texture is
							// applied only in GameMode 1 and only when the download has no error.
							www = new WWW("http://game-server.example/PhosPhor/Upload/"+PlayerPrefs.GetString("meusername")+".jpg?id="+Random.Range(1, 9999999)+"");
        yield return www;
        if (PlayerPrefs.GetInt("GameMode") == 1 && www.error == null)
            {
looool.GetComponent<Renderer>().material.mainTexture = www.texture;
            }	
	}
	IEnumerator FinishDownload2()
    {
		
		// Player 1 loads name2's picture when Cover2 is set, and player 2 loads name's picture
		// when Cover1 is set. Any other combination downloads nothing.
		if(PlayerPrefs.GetInt("GameMode") == 2 && PlayerPrefs.GetInt("PlayerNum") == 1 && PlayerPrefs.GetInt("Cover2") == 1)
		{
			wwwe = new WWW("http://game-server.example/PhosPhor/Upload/"+PlayerPrefs.GetString("name2")+".jpg?id="+Random.Range(1, 9999999)+"");
        yield return wwwe;
        if (wwwe.error == null)
            {
looool.GetComponent<Renderer>().material.mainTexture = wwwe.texture;
            }
		}else if(PlayerPrefs.GetInt("GameMode") == 2 && PlayerPrefs.GetInt("PlayerNum") == 2 && PlayerPrefs.GetInt("Cover1") == 1)
		{
				wwwe = new WWW("http://game-server.example/PhosPhor/Upload/"+PlayerPrefs.GetString("name")+".jpg?id="+Random.Range(1, 9999999)+"");
        yield return wwwe;
        if (wwwe.error == null)
            {
looool.GetComponent<Renderer>().material.mainTexture = wwwe.texture;
            }
			}
	}
	void Start () {
StartCoroutine(checkfriendly());
		if(PlayerPrefs.GetInt("GameMode") == 1){
			Cup.text = PlayerPrefs.GetInt("cup").ToString();
			if(PlayerPrefs.GetInt("login")== 1){
		Name.text = Fa.faConvert(PlayerPrefs.GetString("meusername"));
			}else{
				Name.text = "User";
			}
		}
		
		if(PlayerPrefs.GetInt("GameMode") == 2)
		{
		OnlineNot.SetActive(true);
			if(PlayerPrefs.GetInt("PlayerNum") == 1){
				rivalName = PlayerPrefs.GetString("name2");
				cup = PlayerPrefs.GetInt("P2_Cup");
				Cup.text = cup.ToString();
				Name.text = Fa.faConvert(rivalName);
				
			}else{
				rivalName = PlayerPrefs.GetString("name");
				cup = PlayerPrefs.GetInt("P1_Cup");
				Cup.text = cup.ToString();
				Name.text = Fa.faConvert(rivalName);
			}
		}
		
		if(PlayerPrefs.GetInt("GameMode") == 3)
		{
		leagueNot.SetActive(true);
			Cup.text = PlayerPrefs.GetInt("cup").ToString();
				Name.text = Fa.faConvert(PlayerPrefs.GetString("meusername"));
			}
		

		if(PlayerPrefs.GetInt("GameMode") == 1 && PlayerPrefs.GetInt("Cover") == 1){
			StartCoroutine(FinishDownload());
		}
		if(PlayerPrefs.GetInt("GameMode") == 2)// online
		{
			// This check only gates the coroutine, which repeats the per-player test. So PlayerNum
			// 1 with only Cover1 set starts it but downloads nothing.
			if(PlayerPrefs.GetInt("Cover1") == 1 || PlayerPrefs.GetInt("Cover2") == 1){
			StartCoroutine(FinishDownload2());
			}
		}
		
		if(PlayerPrefs.GetInt("GameMode") == 2)// online
		{
		BorderPicture.GetComponent<MeshRenderer>().material.color = new Color(1,0,0);
		}
	}
}
