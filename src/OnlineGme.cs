/*
 * Enters an online match for 10 gold. Start posts an entry request and enterGame reads the reply:
 * an "InsertOK" reply makes this player player 1, who then polls, while an "ok" reply joins an
 * existing table as player 2. Player 1 polls through checkGame and checker, which keep starting
 * each other until a reply names player 2. Results reach the game scene only through PlayerPrefs
 * keys such as name, name2, hash, NumTable and PlayerNum. Any request error loads the menu.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Security.Cryptography.X509Certificates;
using UnityEngine.SceneManagement;
public class OnlineGme : MonoBehaviour {
	private static string how;
	private static string howpass;

    /// <summary>
    /// Random value sent with both the entry and the poll requests. It is saved as "hash" only when
    /// this player becomes player 1.
    /// </summary>
    private static int myHash;
	
	#region PendingGameData
    string id;
    string P2_Cup;
    string P1_Cup;
    string nameP2;
    string nameP1;
    string Cover2;
    string Cover;
    string OK;
    string hash;
    string NumTable;
    /// <summary>
    /// Holds the latest reply split on ';', but only items[0] is ever parsed.
    /// </summary>
    string[] items;

	#endregion
	
	
	
	void Start () 
	{

		// Turns the howsceneingame flag into gamefriendly, which decides below whether otheruser
		// is sent.
		if (PlayerPrefs.GetInt("howsceneingame") == 1 )
		{
			PlayerPrefs.SetInt ("gamefriendly",1);
		}
		else
		{
			PlayerPrefs.SetInt ("gamefriendly",0);
		}
		
		// The integer Range excludes its upper bound, so the values run from 999999 to 999999998.
		myHash = UnityEngine.Random.Range (999999,999999999);

        // With less than 10 gold nothing is sent and no scene change happens.
        if (PlayerPrefs.GetInt ("GOLD") >=10)  // Pay 10 gold to Enter the Game 
		{
			how = PlayerPrefs.GetString ("meusername");
			howpass = PlayerPrefs.GetString ("usepass");
			// Table 1 to 69, since 70 is excluded. Player 2 later overwrites this with the
			// server's table.
			int rand = UnityEngine.Random.Range(1,70);
			
			WWWForm form = new WWWForm();
			form.AddField("user", how);
			form.AddField("cup", PlayerPrefs.GetInt ("cup"));
			form.AddField("hash",myHash);
			form.AddField("NumTable",rand);
			PlayerPrefs.SetInt ("NumTable",rand);
			
			if(PlayerPrefs.GetInt("Cover") == 1)
			{
				form.AddField("Cover", 1);
				
			}
			else
			{
				form.AddField("Cover", 0);
				
			}
			
			if(PlayerPrefs.GetInt("gamefriendly") == 1)
			{
				form.AddField("friendly", 1);
				form.AddField("otheruser", PlayerPrefs.GetString("otheruser"));
			}
			else
			{
				form.AddField("friendly", 0);
				form.AddField("otheruser", 0);
			}
			
			
			
			
			form.AddField("type", "inupG");
			form.AddField("sec", "YOUR_SECRET_KEY");
			
			WWW w = new WWW("https://matchserver.example/game/ItemsData.php",form);
			
			StartCoroutine(enterGame (w));
		}
		
	}
	
	private IEnumerator enterGame(WWW w)
	{
		yield return w;
		string wString;

        wString = w.text;
        items = wString.Split(';');
		
		if (w.error == null)
		{

			// Only this exact reply means no opponent was waiting. Gold is taken here and polling
			// starts.
			if(wString == "InsertOK")
			{
				
				
				PlayerPrefs.SetInt ("PlayerNum",1);
				
				int GOLD =  PlayerPrefs.GetInt("GOLD") - 10; //Gold Reduction ;)
				PlayerPrefs.SetInt("GOLD",GOLD);
				PlayerPrefs.SetString("hash", myHash.ToString());
				
				StartCoroutine(checkGame());
				
				
				
			}
			else if(wString != "InsertOK")
			{
				
				
				// Any other reply is read as key-value text, and "ok" here means this player joins
				// as player 2.
				OK = GetDataValue(items[0],"OKPlayerTwo : " );
				
				if (OK == "ok")
				{
					
					NumTable = GetDataValue(items[0],"NumTable : " );
					Cover = GetDataValue(items[0],"Cover : " );
					nameP1 = GetDataValue(items[0],"nameP1 : " );
					P1_Cup = GetDataValue(items[0],"P1_Cup : " );
					hash = GetDataValue(items[0],"hash : ");
                    
					PlayerPrefs.SetInt ("NumTable", int.Parse(NumTable));
					// Player 2 takes the server's hash and table instead of its own random ones.
					PlayerPrefs.SetString("hash", hash);
			
					
					
					
					if (int.Parse(Cover) == 1)
					{
						PlayerPrefs.SetInt("Cover1",1);
					}
					else
					{
						PlayerPrefs.SetInt("Cover1",0);
					}
					
					
					
					int  P1_CupConvert = int.Parse(P1_Cup);
					
					
					// name always holds player 1 and name2 player 2, so the opponent goes first
					// here. checker fills them the other way round.
					PlayerPrefs.SetString("name", nameP1); //Other user here
					PlayerPrefs.SetString("name2", PlayerPrefs.GetString("meusername"));
					int GOLD =  PlayerPrefs.GetInt("GOLD") - 10; //Gold Reduction ;)
					PlayerPrefs.SetInt("GOLD",GOLD);
					PlayerPrefs.SetInt ("PlayerNum",2);
					PlayerPrefs.SetInt("P1_Cup",P1_CupConvert);
					
                    yield return new WaitForSeconds(1);
					SceneManager.LoadScene("Game-c#");
					
					
				}
				else
				{
					SceneManager.LoadScene("Menu-c#");
				}
				
				
				
			}
			
		}
        else
		{
			SceneManager.LoadScene("Menu-c#");
		}
		
	}
	
	
	private IEnumerator checkGame()
	{
		// Each poll starts three seconds after the previous one was scheduled.
		yield return new WaitForSeconds(3);
		
		how = PlayerPrefs.GetString ("meusername");
		
		WWWForm form = new WWWForm();
		form.AddField("user", how);
		form.AddField("hash",myHash);
		form.AddField("type", "checkgame");
		form.AddField("sec", "YOUR_SECRET_KEY");
		
		WWW w = new WWW("https://matchserver.example/game/ItemsData.php",form);
		
		StartCoroutine(checker (w));
		
		
		
	}
	
	private IEnumerator checker(WWW w)
	{
		yield return w;
		string wString;


        wString = w.text;
        items = wString.Split(';');

		if (w.error == null)
		{

			// A match counts only if the reply is not "Nok!" and contains nameP2. Anything else
			// schedules another poll.
			if (w.text != "Nok!" && w.text.Contains("nameP2 : "))
			{
				Cover2 = GetDataValue(items[0],"Cover2 : " );
				nameP2 = GetDataValue(items[0],"nameP2 : " );
				P2_Cup = GetDataValue(items[0],"P2_Cup : " );
                
				if (int.Parse(Cover2)== 1)
				{
					PlayerPrefs.SetInt("Cover2",1);
				}
				else
				{
					PlayerPrefs.SetInt("Cover2",0);
				}
				
				
				int  P2_CupConvert = int.Parse(P2_Cup);
				PlayerPrefs.SetString("name", PlayerPrefs.GetString("meusername")); //First User Here
				PlayerPrefs.SetString("name2",nameP2);
				PlayerPrefs.SetInt("P2_Cup",P2_CupConvert);
				SceneManager.LoadScene("Game-c#");

				
			}
			else
			{
				
				StartCoroutine(checkGame());
				
			}
		}
		else
		{
			SceneManager.LoadScene("Menu-c#");
		}
		
		
		
		
		
	}


    /// <summary>
    /// Returns the text after the first match of index, up to the next '|', or the rest of the text
    /// if no '|' follows. It returns an empty string when index is absent. For example, "nameP1 :
    /// bob|P1_Cup : 5" with "P1_Cup : " gives "5".
    /// </summary>
    private string GetDataValue(string data, string index)
{
    int at = data.IndexOf(index);
    if (at < 0) return string.Empty;
    string value = data.Substring(at+index.Length);
    if (value.Contains("|")) value = value.Remove(value.IndexOf("|"));
    return value;
}
	
	
}
