/*
 * Runs the friends screen: it loads up to five friend names into slots, either from the server or
 * from PlayerPrefs copies, and lets the player add, delete and pick a friend, switch whether
 * friendly games are accepted, and start a friendly match. Start chooses between a fresh fetch and
 * the cached Fr1–Fr5 strings. Friend, resultinfriend and resultdelfriend write server replies back
 * into PlayerPrefs and the TextMesh labels. Taps are read by tapManager, which Update starts only
 * while no button animation holds canTap false, and OnGUI both mirrors message into messagetext
 * and drives the add flow once an object tagged Registered appears. Slot state lives in
 * PlayerPrefs: F1–F5 hold the slot number when filled and 0 when empty, and Fr1–Fr5 hold the name,
 * or "..." when empty.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Expects an AudioSource on the same object for playSfx, and scene objects named Canvas, Canvaser,
/// loading and loadinger (1) through (5), which are looked up by name at run time.
/// </summary>
public class Friends : MonoBehaviour
{
    public AudioClip tapSfx;
    public GameObject upBtn;
    /// <summary>
    /// Username sent with the initial friends fetch, read from the meusername key.
    /// </summary>
    string how;
    string howpass;
    private bool canTap = true;
    /// <summary>
    /// Multiplier on Time.deltaTime in animateButton; at 10, each half of the pulse lasts about a
    /// tenth of a second.
    /// </summary>
    private float buttonAnimationSpeed = 10f;
    /// <summary>
    /// Text shown in messagetext; OnGUI copies it only when non-empty, so setting it to empty
    /// leaves the last text on screen.
    /// </summary>
    string message = string.Empty;
    /// <summary>
    /// Static, so the last fetched names outlive this component; each holds a name or "..." for an
    /// empty slot.
    /// </summary>
    static string F1;
    static string F2;
    static string F3;
    static string F4;
    static string F5;
    public TextMesh ShowF1;
    public TextMesh ShowF2;
    public TextMesh ShowF3;
    public TextMesh ShowF4;
    public TextMesh ShowF5;
    /// <summary>
    /// Fetch reply split on ';'; only the first segment is parsed.
    /// </summary>
    string[] items;
    public GameObject submiter;
    public GameObject error;
    /// <summary>
    /// Copied from username_input on every OnGUI call; it is the name the add flow sends as
    /// otheruser.
    /// </summary>
    static string user = string.Empty;
    static string meuser;
    /// <summary>
    /// Slot key F1–F5 picked for the pending add, or empty when all five are taken; resultinfriend
    /// reads it when the reply arrives to know which slot to fill.
    /// </summary>
    static string numberfriend;
    public InputField username_input;
    public GameObject submit;
    public Text messagetext;
    public GameObject loading;
    int i;
    int numerg;
    public TextMesh SettingNamee;
    /// <summary>
    /// Name of the player whose friendly game request resultGrounder last found; the TrueGame case
    /// uses it as the opponent.
    /// </summary>
    static string userer;
    public GameObject ClickFriends;
    public GameObject off1;
    public GameObject off2;
    public GameObject StatusER;
    /// <summary>
    /// Ray and hit from the latest tap, shared by every tapManager coroutine.
    /// </summary>
    private RaycastHit hitInfo;
    private Ray ray;
    public GameObject Del1;
    public GameObject Del2;
    public GameObject Del3;
    public GameObject Del4;
    public GameObject Del5;
    public GameObject setting;
    public GameObject SettingName;
    public GameObject truefriendly;
    public GameObject falsefriendly;
    public GameObject NotMony;
    public GameObject box1;
    public GameObject box2;

    /// <summary>
    /// Set by del: the stored name of the slot being deleted and the value sent as numer.
    /// </summary>
    string namer;
    int numer;

    /// <summary>
    /// Runs as a coroutine. The Fr1–Fr5 cache is used unless changeit is "1" or has never been set;
    /// adds and deletes set it to "1" so the next visit refetches.
    /// </summary>
    IEnumerator Start()
    {
        PlayerPrefs.SetInt("howsceneingame", 1);
        // Stops the device screen from sleeping while this scene runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // FG 0 means friendly games are accepted: the accept indicator is shown and polling for
        // incoming requests starts below. Any other value shows the declined indicator and starts
        // no polling.
        if (PlayerPrefs.GetInt("FG") == 0)
        {
            truefriendly.SetActive(true);
        }
        else
        {
            falsefriendly.SetActive(true);
        }
        if (PlayerPrefs.GetInt("FG") == 0)
        {
            StartCoroutine(checkfriendly());
        }
        if (PlayerPrefs.GetString("changeit") == "1" || PlayerPrefs.HasKey("changeit") == false)
        {
            // Cleared before the request, so even a failed fetch leaves later visits on the cache
            // until an add or delete sets it again.
            PlayerPrefs.SetString("changeit", "0");
            i = 0;
            how = PlayerPrefs.GetString("meusername");
            WWWForm form = new WWWForm();
            form.AddField("user", how);
            form.AddField("type", "Friends");
            form.AddField("sec", "YOUR_API_SECRET");
            WWW w = new WWW("https://game-server.example/PhosPhor/ItemsData.php", form);
            StartCoroutine(Friend(w));
            // Yields a single frame; Friend carries on with the request on its own.
            yield return false;
        }
        else
        {

            // Cached path: no network request, and the labels are drawn straight from the stored
            // names.
            ShowF1.text = System.Collections.Fa.faConvert(PlayerPrefs.GetString("Fr1"));
            ShowF2.text = System.Collections.Fa.faConvert(PlayerPrefs.GetString("Fr2"));
            ShowF3.text = System.Collections.Fa.faConvert(PlayerPrefs.GetString("Fr3"));
            ShowF4.text = System.Collections.Fa.faConvert(PlayerPrefs.GetString("Fr4"));
            ShowF5.text = System.Collections.Fa.faConvert(PlayerPrefs.GetString("Fr5"));
        }

    }

    /// <summary>
    /// Waits for the fetch, then parses text like "F1 : name|F2 : ...|" from the first ';' segment.
    /// Names are cached as Fr1–Fr5 for the no-fetch path in Start. On a network error or the text
    /// ERROR! nothing is changed and the labels are left as they are.
    /// </summary>
    IEnumerator Friend(WWW w)
    {
        yield return w;
        if (w.error == null && w.text != "ERROR!")
        {
            string wString = w.text;
            items = wString.Split(';');
            F1 = GetDataValue(items[0], "F1 : ");
            F2 = GetDataValue(items[0], "F2 : ");
            F3 = GetDataValue(items[0], "F3 : ");
            F4 = GetDataValue(items[0], "F4 : ");
            F5 = GetDataValue(items[0], "F5 : ");
            // Example: F2 = "..." stores F2 = 0, while a name in slot 3 stores F3 = 3; OnGUI and
            // the Status1 cases test for exactly these values.
            if (F1 != "...") { PlayerPrefs.SetInt("F1", 1); } else { PlayerPrefs.SetInt("F1", 0); }
            if (F2 != "...") { PlayerPrefs.SetInt("F2", 2); } else { PlayerPrefs.SetInt("F2", 0); }
            if (F3 != "...") { PlayerPrefs.SetInt("F3", 3); } else { PlayerPrefs.SetInt("F3", 0); }
            if (F4 != "...") { PlayerPrefs.SetInt("F4", 4); } else { PlayerPrefs.SetInt("F4", 0); }
            if (F5 != "...") { PlayerPrefs.SetInt("F5", 5); } else { PlayerPrefs.SetInt("F5", 0); }
            PlayerPrefs.SetString("Fr1", F1);
            PlayerPrefs.SetString("Fr2", F2);
            PlayerPrefs.SetString("Fr3", F3);
            PlayerPrefs.SetString("Fr4", F4);
            PlayerPrefs.SetString("Fr5", F5);
            ShowF1.text = System.Collections.Fa.faConvert(F1);
            ShowF2.text = System.Collections.Fa.faConvert(F2);
            ShowF3.text = System.Collections.Fa.faConvert(F3);
            ShowF4.text = System.Collections.Fa.faConvert(F4);
            ShowF5.text = System.Collections.Fa.faConvert(F5);

        }
    }

    /// <summary>
    /// Returns the text after the first occurrence of index, up to the next '|' or the end.
    /// Example: data "F1 : abc|F2 : ...|" with index "F2 : " finds it at 9 and starts at 14, giving
    /// "...|", which is then cut at '|' to "...".
    /// </summary>
    private string GetDataValue(string data, string index)
    {
        string value = data.Substring(data.IndexOf(index) + index.Length);
        if (value.Contains("|")) value = value.Remove(value.IndexOf("|"));
        return value;
    }

    /// <summary>
    /// Starts the add flow: hides the UI behind the loading sprite and spawns submiter. OnGUI picks
    /// up the result once an object tagged Registered exists.
    /// </summary>
    public void addBTN()
    {
        GameObject.Find("Canvas").GetComponent<Canvas>().enabled = false;
        GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = true;
        Instantiate(submiter);
    }

    /// <summary>
    /// Runs on every GUI event, so it both refreshes the message label and polls for the Registered
    /// marker. Destroying the marker is what ties each add request to one marker.
    /// </summary>
    void OnGUI()
    {

        if (message != string.Empty)
        {
            messagetext.text = message;
        }
        user = username_input.text;
        if (GameObject.FindGameObjectWithTag("Registered"))
        {
            Destroy(GameObject.FindGameObjectWithTag("Registered"));
            message = string.Empty;
            // Empty input: the UI is restored and an error message shown, and no request is sent.
            if (user == string.Empty)
            {
                GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
                i = 0;
                message = "!kÃ¹¨ jnH» Hn ³Iº";
            }
            else
            {
                // Picks the first free slot, meaning the first whose flag isn't its own number.
                // Example: F1 = 1 and F2 = 0 gives "F2"; all five set gives empty, meaning the
                // list is full.
                if (PlayerPrefs.GetInt("F1") != 1) { numberfriend = "F1"; }
                else if (PlayerPrefs.GetInt("F2") != 2) { numberfriend = "F2"; }
                else if (PlayerPrefs.GetInt("F3") != 3) { numberfriend = "F3"; }
                else if (PlayerPrefs.GetInt("F4") != 4) { numberfriend = "F4"; }
                else if (PlayerPrefs.GetInt("F5") != 5) { numberfriend = "F5"; }
                else { numberfriend = string.Empty; }
                // Full list: the UI is restored with a message and no request is sent.
                if (numberfriend == string.Empty)
                {
                    i = 0;
                    GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = false;
                    GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
                    message = "!kÃ{IM ¾T{Hj kÃºH¼TÃµº Sw»j 5 pH yÃM";
                }
                else if (user == PlayerPrefs.GetString("meusername"))
                {
                    // The entered name equals the player's own username, so it is refused locally
                    // without contacting the server.
                    i = 0;
                    GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = false;
                    GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
                    message = "!kÃÀj nHo¤ SvÃ² nj kÃºH¼TÃµº Hn ·IUj¼i";
                }
                else
                {
                    // Sends insertfriend with the chosen slot key; resultinfriend handles the
                    // reply and restores the UI.
                    i++;
                    meuser = PlayerPrefs.GetString("meusername");
                    WWWForm form = new WWWForm();
                    form.AddField("user", meuser);
                    form.AddField("otheruser", user);
                    form.AddField("number", numberfriend);
                    form.AddField("type", "insertfriend");
                    form.AddField("sec", "YOUR_API_SECRET");
                    WWW w = new WWW("https://game-server.example/PhosPhor/ItemsData.php", form);
                    StartCoroutine(resultinfriend(w));
                }
            }
        }
    }

    /// <summary>
    /// Marks the cache stale first, so the next Start refetches whatever the server now holds. The
    /// UI is restored after a fixed one-second wait, before the reply is checked, so the spinner
    /// can hide while the request is still running.
    /// </summary>
    IEnumerator resultinfriend(WWW w)
    {
        PlayerPrefs.SetString("changeit", "1");
        yield return new WaitForSeconds(1F);
        GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
        yield return w;
        if (w.error == null)
        {
            // The reply text is shown as-is unless the check below treats it as a name.
            message = w.text;
            // Any reply other than these two known message texts is taken as the added friend's
            // name. It is stored in the slot OnGUI picked and shown on that slot's label.
            if (w.text != "!ÃÄI¶oÎ ·IdT¶H ½nIM»j IŸ‰² !SwH ½jHj fn ÂÄI‰i" && w.text != "!jnHkº j¼]» ¸§ÄpIM ¸ÄH")
            {
                message = "!k{ p»oM SÃ£Î¼¶ IM ·ITw»j SvÃ²";
                // Also becomes the current friend, the one the TrueRegGame case will challenge.
                PlayerPrefs.SetString("playerFname", w.text);
                if (numberfriend == "F1")
                {
                    PlayerPrefs.SetString("Fr1", w.text);
                    PlayerPrefs.SetInt("F1", 1);
                    ShowF1.text = System.Collections.Fa.faConvert(w.text);
                }
                else if (numberfriend == "F2")
                {
                    PlayerPrefs.SetString("Fr2", w.text);
                    PlayerPrefs.SetInt("F2", 2);
                    ShowF2.text = System.Collections.Fa.faConvert(w.text);
                }
                else if (numberfriend == "F3")
                {
                    PlayerPrefs.SetString("Fr3", w.text);
                    PlayerPrefs.SetInt("F3", 3);
                    ShowF3.text = System.Collections.Fa.faConvert(w.text);
                }
                else if (numberfriend == "F4")
                {
                    PlayerPrefs.SetString("Fr4", w.text);
                    PlayerPrefs.SetInt("F4", 4);
                    ShowF4.text = System.Collections.Fa.faConvert(w.text);
                }
                else if (numberfriend == "F5")
                {
                    PlayerPrefs.SetString("Fr5", w.text);
                    PlayerPrefs.SetInt("F5", 5);
                    ShowF5.text = System.Collections.Fa.faConvert(w.text);
                }
            }

        }
        else
        {
            message = "!ÃÄI¶oÎ ·IdT¶H ½nIM»j IŸ‰² !SwH ½jHj fn ÂÄI‰i \n";
        }
    }

    /// <summary>
    /// While canTap is true, starts a fresh tapManager every frame; each one ends at once unless a
    /// touch or click was released this frame.
    /// </summary>
    void Update()
    {
        if (canTap)
            StartCoroutine(tapManager());
    }

    /// <summary>
    /// Asks the server whether anyone has sent this player a friendly game request; resultGrounder
    /// handles the answer and schedules the next ask.
    /// </summary>
    IEnumerator checkfriendly()
    {
        yield return new WaitForSeconds(0F);
        WWWForm form = new WWWForm();
        form.AddField("user", PlayerPrefs.GetString("meusername"));
        form.AddField("type", "checkmyFriendgame");
        form.AddField("sec", "YOUR_API_SECRET");
        WWW w = new WWW("https://game-server.example/PhosPhor/ItemsData.php", form);
        StartCoroutine(resultGrounder(w));
    }

    /// <summary>
    /// Any reply other than False! is taken as the requester's name: the offline markers and status
    /// button are hidden, the accept button is shown, and the name is stored as otheruser and
    /// userer. Whatever the reply, it waits 10 s and calls checkfriendly again, so once started the
    /// poll repeats for as long as this object lives.
    /// </summary>
    IEnumerator resultGrounder(WWW w)
    {
        yield return w;
        if (w.error == null && w.text != "False!")
        {
            off1.SetActive(false);
            off2.SetActive(false);
            userer = w.text;
            PlayerPrefs.SetString("otheruser", userer);
            StatusER.SetActive(false);
            ClickFriends.SetActive(true);
            SettingNamee.text = System.Collections.Fa.faConvert(userer);
        }
        yield return new WaitForSeconds(10F);
        StartCoroutine(checkfriendly());
    }

    /// <summary>
    /// The action field carries the FG value that tapManager stores right after: FG 1 sends 0 and
    /// FG 0 sends 1. The request is created but not awaited; the coroutine yields one frame and
    /// ends.
    /// </summary>
    IEnumerator friendlystatus()
    {
        WWWForm form = new WWWForm();
        form.AddField("user", PlayerPrefs.GetString("meusername"));
        if (PlayerPrefs.GetInt("FG") == 1)
        {
            form.AddField("action", "0");
        }
        else
        {
            form.AddField("action", "1");
        }
        form.AddField("type", "checkmyFriendstatus");
        form.AddField("sec", "YOUR_API_SECRET");
        WWW w = new WWW("https://game-server.example/PhosPhor/ItemsData.php", form);
        yield return false;
    }

    /// <summary>
    /// Reads one release, either the first touch ending or the left mouse button coming up. It
    /// raycasts from the main camera and dispatches on the name of the hit object. Taps that hit no
    /// collider are ignored.
    /// </summary>
    IEnumerator tapManager()
    {

        if (Input.touches.Length > 0 && Input.touches[0].phase == TouchPhase.Ended)
        {
            ray = Camera.main.ScreenPointToRay(Input.touches[0].position);
        }
        else if (Input.GetMouseButtonUp(0))
        {
            ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        }
        else
        {
            yield break;
        }

        if (Physics.Raycast(ray, out hitInfo))

        {
            GameObject objectHit = hitInfo.transform.gameObject;

            switch (objectHit.name)
            {
                // Accepting an incoming request needs at least 10 GOLD. The opponent name comes
                // from userer and is copied through playerFname into otheruser before the waiting
                // scene loads.
                case "TrueGame":
                    playSfx(tapSfx);
                    if (PlayerPrefs.GetInt("GOLD") >= 10)
                    {
                        StartCoroutine(animateButton(objectHit));
                        yield return new WaitForSeconds(0.3f);
                        PlayerPrefs.SetString("playerFname", userer);
                        PlayerPrefs.SetInt("gamefriendly", 1);
                        PlayerPrefs.SetInt("Gamer", 2);
                        PlayerPrefs.SetInt("GameMode", 2);
                        PlayerPrefs.SetInt("IsTournament", 0);
                        PlayerPrefs.SetString("otheruser", PlayerPrefs.GetString("playerFname"));
                        yield return new WaitForSeconds(0.1f);
                        SceneManager.LoadScene("WaitForOnline-c#");
                    }
                    else
                    {
                        // Too little gold: the button mesh is hidden and the not-enough-money
                        // notice is shown.
                        GameObject.Find("TrueGame").GetComponent<MeshRenderer>().enabled = false;
                        NotMony.SetActive(true);
                        NotMony.GetComponent<MeshRenderer>().enabled = true;
                    }
                    break;
                // Declining hides the accept button and shows the status toggle and offline
                // markers again; nothing is sent to the server.
                case "FalseGame":
                    playSfx(tapSfx);
                    StartCoroutine(animateButton(objectHit));
                    StatusER.SetActive(true);
                    ClickFriends.SetActive(false);
                    off1.SetActive(true);
                    off2.SetActive(true);
                    break;
                // Challenging a chosen friend uses the same gold check and settings as TrueGame,
                // plus GamerMode. The opponent is whatever playerFname already holds, set when a
                // Status1 slot was tapped or an add succeeded.
                case "TrueRegGame":
                    playSfx(tapSfx);
                    if (PlayerPrefs.GetInt("GOLD") >= 10)
                    {
                        StartCoroutine(animateButton(objectHit));
                        yield return new WaitForSeconds(0.2f);
                        PlayerPrefs.SetInt("gamefriendly", 1);
                        PlayerPrefs.SetInt("GamerMode", 2);
                        PlayerPrefs.SetInt("Gamer", 2);
                        PlayerPrefs.SetInt("GameMode", 2);
                        PlayerPrefs.SetInt("IsTournament", 0);
                        PlayerPrefs.SetString("otheruser", PlayerPrefs.GetString("playerFname"));
                        yield return new WaitForSeconds(0.1f);
                        SceneManager.LoadScene("WaitForOnline-c#");
                    }
                    else
                    {
                        NotMony.SetActive(true);
                    }
                    break;

                // Closes the per-friend panel and brings back both canvases, the status toggle,
                // both boxes, and hides the money notice.
                case "BackFriend":
                    playSfx(tapSfx);
                    StartCoroutine(animateButton(objectHit));
                    yield return new WaitForSeconds(0.2f);
                    GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
                    GameObject.Find("Canvaser").GetComponent<Canvas>().enabled = true;
                    StatusER.SetActive(true);
                    setting.SetActive(false);
                    box1.SetActive(true);
                    box2.SetActive(true);
                    NotMony.SetActive(false);
                    break;
                // Flips FG and the two indicators and tells the server through friendlystatus.
                // Polling for incoming requests is started only by Start, never here.
                case "StatusER":
                    playSfx(tapSfx);
                    StartCoroutine(friendlystatus());
                    yield return new WaitForSeconds(0.2f);
                    if (PlayerPrefs.GetInt("FG") == 0)
                    {
                        truefriendly.SetActive(false);
                        falsefriendly.SetActive(true);
                        PlayerPrefs.SetInt("FG", 1);
                        message = "!k{ ÏI•ÎoÃš ¾ºITw»j ÁpIM SÎIÄnj";
                    }
                    else
                    {
                        truefriendly.SetActive(true);
                        falsefriendly.SetActive(false);
                        PlayerPrefs.SetInt("FG", 0);
                        message = "!k{ ÏI•Î ¾ºITw»j ÁpIM SÎIÄnj";
                    }
                    break;
                // Slot taps open the friend panel only when the slot's flag equals its number,
                // meaning the slot is filled. The slot's name becomes playerFname for TrueRegGame.
                case "Status1 (1)":
                    playSfx(tapSfx);
                    if (PlayerPrefs.GetInt("F1") == 1)
                    {
                        StartCoroutine(animateButton(objectHit));
                        yield return new WaitForSeconds(0.2f);
                        GameObject.Find("Canvas").GetComponent<Canvas>().enabled = false;
                        GameObject.Find("Canvaser").GetComponent<Canvas>().enabled = false;
                        setting.SetActive(true);
                        StatusER.SetActive(false);
                        box1.SetActive(false);
                        box2.SetActive(false);
                        PlayerPrefs.SetString("playerFname", PlayerPrefs.GetString("Fr1"));
                        SettingName.GetComponent<TextMesh>().text = System.Collections.Fa.faConvert(PlayerPrefs.GetString("Fr1"));
                    }
                    break;
                case "Status1 (2)":
                    playSfx(tapSfx);
                    if (PlayerPrefs.GetInt("F2") == 2)
                    {
                        StartCoroutine(animateButton(objectHit));
                        yield return new WaitForSeconds(0.2f);
                        GameObject.Find("Canvas").GetComponent<Canvas>().enabled = false;
                        GameObject.Find("Canvaser").GetComponent<Canvas>().enabled = false;
                        setting.SetActive(true);
                        StatusER.SetActive(false);
                        box1.SetActive(false);
                        box2.SetActive(false);
                        PlayerPrefs.SetString("playerFname", PlayerPrefs.GetString("Fr2"));
                        SettingName.GetComponent<TextMesh>().text = System.Collections.Fa.faConvert(PlayerPrefs.GetString("Fr2"));
                    }
                    break;
                case "Status1 (3)":
                    playSfx(tapSfx);
                    if (PlayerPrefs.GetInt("F3") == 3)
                    {
                        StartCoroutine(animateButton(objectHit));
                        yield return new WaitForSeconds(0.1f);
                        GameObject.Find("Canvas").GetComponent<Canvas>().enabled = false;
                        GameObject.Find("Canvaser").GetComponent<Canvas>().enabled = false;
                        setting.SetActive(true);
                        StatusER.SetActive(false);
                        box1.SetActive(false);
                        box2.SetActive(false);
                        PlayerPrefs.SetString("playerFname", PlayerPrefs.GetString("Fr3"));
                        SettingName.GetComponent<TextMesh>().text = System.Collections.Fa.faConvert(PlayerPrefs.GetString("Fr3"));
                    }
                    break;
                case "Status1 (4)":
                    playSfx(tapSfx);
                    if (PlayerPrefs.GetInt("F4") == 4)
                    {

                        StartCoroutine(animateButton(objectHit));
                        yield return new WaitForSeconds(0.2f);
                        GameObject.Find("Canvas").GetComponent<Canvas>().enabled = false;
                        GameObject.Find("Canvaser").GetComponent<Canvas>().enabled = false;
                        setting.SetActive(true);
                        StatusER.SetActive(false);
                        box1.SetActive(false);
                        box2.SetActive(false);
                        PlayerPrefs.SetString("playerFname", PlayerPrefs.GetString("Fr4"));
                        SettingName.GetComponent<TextMesh>().text = System.Collections.Fa.faConvert(PlayerPrefs.GetString("Fr4"));
                    }
                    break;
                case "Status1 (5)":
                    playSfx(tapSfx);
                    if (PlayerPrefs.GetInt("F5") == 5)
                    {

                        StartCoroutine(animateButton(objectHit));
                        yield return new WaitForSeconds(0.2f);
                        GameObject.Find("Canvas").GetComponent<Canvas>().enabled = false;
                        GameObject.Find("Canvaser").GetComponent<Canvas>().enabled = false;
                        setting.SetActive(true);
                        StatusER.SetActive(false);
                        box1.SetActive(false);
                        box2.SetActive(false);
                        PlayerPrefs.SetString("playerFname", PlayerPrefs.GetString("Fr5"));
                        SettingName.GetComponent<TextMesh>().text = System.Collections.Fa.faConvert(PlayerPrefs.GetString("Fr5"));
                    }
                    break;

                // Hides that slot's delete button and shows its spinner; del sends the request and
                // resultdelfriend restores all five.
                case "Del1":
                    playSfx(tapSfx);
                    StartCoroutine(animateButton(objectHit));
                    yield return new WaitForSeconds(0.2f);
                    Del1.SetActive(false);
                    GameObject.Find("loadinger (1)").GetComponent<SpriteRenderer>().enabled = true;
                    StartCoroutine(del("F1"));

                    break;
                case "Del2":
                    playSfx(tapSfx);
                    StartCoroutine(animateButton(objectHit));
                    yield return new WaitForSeconds(0.2f);
                    Del2.SetActive(false);
                    GameObject.Find("loadinger (2)").GetComponent<SpriteRenderer>().enabled = true;
                    StartCoroutine(del("F2"));
                    break;
                case "Del3":
                    playSfx(tapSfx);
                    StartCoroutine(animateButton(objectHit));
                    yield return new WaitForSeconds(0.2f);
                    Del3.SetActive(false);
                    GameObject.Find("loadinger (3)").GetComponent<SpriteRenderer>().enabled = true;
                    StartCoroutine(del("F3"));
                    break;
                case "Del4":
                    playSfx(tapSfx);
                    StartCoroutine(animateButton(objectHit));
                    yield return new WaitForSeconds(0.2f);
                    Del4.SetActive(false);
                    GameObject.Find("loadinger (4)").GetComponent<SpriteRenderer>().enabled = true;
                    StartCoroutine(del("F4"));
                    break;
                case "Del5":
                    playSfx(tapSfx);
                    StartCoroutine(animateButton(objectHit));
                    yield return new WaitForSeconds(0.2f);
                    Del5.SetActive(false);
                    GameObject.Find("loadinger (5)").GetComponent<SpriteRenderer>().enabled = true;
                    StartCoroutine(del("F5"));
                    break;
                // Returns to the menu scene.
                case "Btn-03":
                    playSfx(tapSfx);
                    StartCoroutine(animateButton(objectHit));
                    yield return new WaitForSeconds(0.2f);
                    SceneManager.LoadScene("Menu-c#");
                    break;
            }
        }
    }

    /// <summary>
    /// Looks up the stored name for the slot. An already empty slot ("...") is answered locally:
    /// every spinner and delete button is restored and a message shown. Otherwise the cached name
    /// is blanked to "..." before the delfriend request, so the cache reads empty even if the
    /// request later fails.
    /// </summary>
    IEnumerator del(string value)
    {
        if (value == "F1") { namer = PlayerPrefs.GetString("Fr1"); numer = 1; }
        else if (value == "F2") { namer = PlayerPrefs.GetString("Fr2"); numer = 1; }
        else if (value == "F3") { namer = PlayerPrefs.GetString("Fr3"); numer = 1; }
        else if (value == "F4") { namer = PlayerPrefs.GetString("Fr4"); numer = 1; }
        else if (value == "F5") { namer = PlayerPrefs.GetString("Fr5"); numer = 1; }
        if (namer == "...")
        {
            GameObject.Find("loadinger (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("loadinger (2)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("loadinger (3)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("loadinger (4)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("loadinger (5)").GetComponent<SpriteRenderer>().enabled = false;
            Del1.SetActive(true);
            Del2.SetActive(true);
            Del3.SetActive(true);
            Del4.SetActive(true);
            Del5.SetActive(true);
            message = "!k{ILÃ¶ Â²Ii u¨IM \n";
        }
        else
        {
            meuser = PlayerPrefs.GetString("meusername");
            if (value == "F1")
            {
                PlayerPrefs.SetString("Fr1", "...");
            }
            if (value == "F2")
            {
                PlayerPrefs.SetString("Fr2", "...");
            }
            if (value == "F3")
            {
                PlayerPrefs.SetString("Fr3", "...");
            }
            if (value == "F4")
            {
                PlayerPrefs.SetString("Fr4", "...");
            }
            if (value == "F5")
            {
                PlayerPrefs.SetString("Fr5", "...");
            }

            // Yields one frame before building the request.
            yield return false;
            WWWForm form = new WWWForm();
            form.AddField("user", meuser);
            form.AddField("numer", numer);
            form.AddField("number", value);
            form.AddField("type", "delfriend");
            form.AddField("sec", "YOUR_API_SECRET");
            WWW w = new WWW("https://game-server.example/PhosPhor/ItemsData.php", form);
            StartCoroutine(resultdelfriend(w));
        }
    }
    /// <summary>
    /// Marks the cache stale, waits one second, and restores all spinners, delete buttons and the
    /// main UI before checking the reply. A reply naming a slot key clears that slot's flag and
    /// label. The known error text is shown as-is, and a network error shows a generic message.
    /// </summary>
    IEnumerator resultdelfriend(WWW w)
    {
        PlayerPrefs.SetString("changeit", "1");
        yield return new WaitForSeconds(1F);
        GameObject.Find("loadinger (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("loadinger (2)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("loadinger (3)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("loadinger (4)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("loadinger (5)").GetComponent<SpriteRenderer>().enabled = false;


        Del1.SetActive(true);
        Del2.SetActive(true);
        Del3.SetActive(true);
        Del4.SetActive(true);
        Del5.SetActive(true);
        GameObject.Find("loading").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
        yield return w;
        if (w.error == null)
        {
            if (w.text != "!ÃÄI¶oÎ ·IdT¶H ½nIM»j IŸ‰² !SwH ½jHj fn ÂÄI‰i")
            {
                // Example: reply "F3" sets F3 to 0 and ShowF3 to "...", so if slots 1 and 2 are
                // filled OnGUI will pick slot 3 for the next add.
                if (w.text == "F1") { PlayerPrefs.SetInt("F1", 0); ShowF1.text = "..."; }
                else if (w.text == "F2") { PlayerPrefs.SetInt("F2", 0); ShowF2.text = "..."; }
                else if (w.text == "F3") { PlayerPrefs.SetInt("F3", 0); ShowF3.text = "..."; }
                else if (w.text == "F4") { PlayerPrefs.SetInt("F4", 0); ShowF4.text = "..."; }
                else if (w.text == "F5") { PlayerPrefs.SetInt("F5", 0); ShowF5.text = "..."; }
                message = "!kÄjo¬ yÄHoÄ» SÃ£Î¼¶ IM ·ITw»j SvÃ² \n";
            }
            else
            {
                message = w.text;
            }
        }
        else
        {
            message = "!ÃÄI¶oÎ ·IdT¶H ½nIM»j IŸ‰² !SwH ½jHj fn ÂÄI‰i \n";
        }
    }

    /// <summary>
    /// Pulses a button to 110% of its x and y scale and back, leaving z alone. It holds canTap
    /// false meanwhile, so Update starts no new tap handlers. At speed 10 and 60 fps, t grows about
    /// 0.167 per frame, so each leg takes about seven frames.
    /// </summary>
    IEnumerator animateButton(GameObject _btn)
    {

        canTap = false;

        Vector3 startingScale = _btn.transform.localScale;
        Vector3 destinationScale = startingScale * 1.1f;

        float t = 0.0f;
        while (t <= 1.0)
        {
            t += Time.deltaTime * buttonAnimationSpeed;
            _btn.transform.localScale = new Vector3(Mathf.SmoothStep(startingScale.x, destinationScale.x, t), Mathf.SmoothStep(startingScale.y, destinationScale.y, t), _btn.transform.localScale.z);
            yield return 0;
        }

        float r = 0.0f;
        // The shrink leg runs only if the grow leg reached full size, and taps are re-enabled only
        // after the shrink leg completes. SmoothStep clamps its parameter, so overshooting 1 lands
        // exactly on the target scale.
        if (_btn.transform.localScale.x >= destinationScale.x)
        {
            while (r <= 1.0)
            {
                r += Time.deltaTime * buttonAnimationSpeed;
                _btn.transform.localScale = new Vector3(Mathf.SmoothStep(destinationScale.x, startingScale.x, r), Mathf.SmoothStep(destinationScale.y, startingScale.y, r), _btn.transform.localScale.z);
                yield return 0;
            }
        }
        if (r >= 1.0f)
        {
            canTap = true;
        }
    }

    /// <summary>
    /// Swaps in the clip but starts playback only if nothing is playing, so a tap during a playing
    /// sound changes the clip without restarting it.
    /// </summary>
    void playSfx(AudioClip _clip)
    {
        GetComponent<AudioSource>().clip = _clip;
        if (!GetComponent<AudioSource>().isPlaying)
            GetComponent<AudioSource>().Play();
    }
}
