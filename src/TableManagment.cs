/*
 * Runs a 35-tile swap puzzle. The player taps two tiles, and their textures and material names
 * trade places only when the swap puts at least one of them where its tag says it belongs. A tile
 * counts as solved when its material name equals its tag plus " (Instance)", the suffix Unity
 * gives the per-object material copy that reading renderer.material returns. Each v object is
 * shown while the tile at its grid position is unsolved. Update launches tapManager every frame to
 * turn a released touch or click into a raycast hit; tapManager holds the first pick in fields
 * until the second tap, and after each accepted swap Updater checks all 35 tiles for a win. Gold,
 * level and flags shared with other scripts live in PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The private fields below carry the first pick over to the second tap, so the two taps must come
/// in that order. A first pick fills the snapshot fields and the next accepted pick reads them.
/// Nothing in this class clears them between pairs; each new first pick overwrites them.
/// </summary>
public class TableManagment : MonoBehaviour {

    /// <summary>
    /// Activated when UI-NextTable is tapped, in the same step that deactivates this object.
    /// </summary>
    public GameObject NextLVL;

	/// <summary>
	/// The 35 tiles, set in the Inspector. Each tile's tag names the material it must show to count
	/// as solved. Start and Updater pair ak with vk by index, but the swap code finds a v object by
	/// grid position. The tile at each position therefore has to be the ak whose number matches
	/// that position's vk, or the two ways of updating markers disagree.
	/// </summary>
	public GameObject a1,a2,a3,a4,a5,a6,a7,a8,a9,a10,a11,a12,a13,a14,a15,a16,a17,a18,
        a19,a20,a21,a22,a23,a24,a25,a26,a27,a28,a29,a30,a31,a32,a33,a34,a35;

    /// <summary>
    /// Found by scene name in Start and laid out as five rows of seven. v1..v7 answer to parent
    /// height 11, v8..v14 to 7, v15..v21 to 4, v22..v28 to 0 and v29..v35 to -4. Within each row
    /// the columns sit at x -13, -10, -6, -2, 2, 5 and 9, in that order.
    /// </summary>
    private GameObject v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, v16, v17, v18,
        v19, v20, v21, v22, v23, v24, v25, v26, v27, v28, v29, v30, v31, v32, v33, v34, v35;
    /// <summary>
    /// Starts at 0 as an int field default. Updater sets it to 0 whenever it finds an unsolved tile
    /// and to 1 once every tile is solved. Both pick branches in tapManager require 0, so a
    /// finished table ignores further picks.
    /// </summary>
    private int i;
    public AudioClip ShotEnd;
    public GameObject WinnerCoin;
    public GameObject NextTable;
    /// <summary>
    /// True while waiting for the first tile of a pair and false while one is held highlighted.
    /// Every second-pick path sets it back to true.
    /// </summary>
    private bool firstPick = true;
    /// <summary>
    /// Texture of the first picked tile, copied onto the second tile during a swap. Inside this
    /// class the name Material resolves to this field, not to the UnityEngine.Material type.
    /// </summary>
    private Texture Material;
    /// <summary>
    /// The first picked tile itself, kept so the second tap can give it the other tile's texture
    /// and name and reset its color.
    /// </summary>
    private GameObject Materialer;
    /// <summary>
    /// Texture read from the second tile before it is overwritten, then given to the first tile.
    /// </summary>
    private Texture Materialin;
    private string tileName;
    /// <summary>
    /// The first tile's color before the yellow highlight. It is restored when a pair is rejected
    /// or cancelled.
    /// </summary>
    private Color Materialercolor;
    /// <summary>
    /// The first tile's material name at pick time, including any " (Instance)" suffix. On a swap
    /// it is written onto the second tile's material.
    /// </summary>
    private string MatName;
    /// <summary>
    /// The first tile's tag, used to test whether the texture it receives in a swap solves it.
    /// </summary>
    private string tagme;
    /// <summary>
    /// The second tile's material name before the swap, handed to the first tile.
    /// </summary>
    private string Materialinname;
    public GameObject Winner;
    /// <summary>
    /// Looked up in Start by the name GameLVL and refreshed from the stored level when UI-NextTable
    /// is tapped.
    /// </summary>
    private TextMesh Game_LVL;
    /// <summary>
    /// Kept as fields so that either input branch in tapManager can set the ray, and the one
    /// raycast after them can read it.
    /// </summary>
    private RaycastHit hitInfo;
    private Ray ray;
    public TextMesh Game_Gold;
    public AudioClip ShotFalse, ShotTrue, ShotError;
    public GameObject soundSource;
    public GameObject CoinLeft, NotGold;
    /// <summary>
    /// num and numparent hold the second tile's rounded x and its parent's rounded y. numer and
    /// numparenter hold the same two values for the first tile, captured at the first pick.
    /// </summary>
    private float num, numparent, numer, numparenter;
    // при запуске 

    void Start()
    {
        // Clears the Tocher flag so taps are accepted. tapManager ignores every hit while Tocher
        // is anything but 0.
        PlayerPrefs.SetInt("Tocher", 0);
        // GameObject.Find only sees active objects, so GameLVL and all the 1-R objects must be
        // active when Start runs or these lookups return null.
        Game_LVL = GameObject.Find("GameLVL").GetComponent<TextMesh>();
        // The names run from 1-R (1) to 1-R (35) and must match the scene exactly, spaces and
        // brackets included.
        v1 = GameObject.Find("1-R (1)"); v2 = GameObject.Find("1-R (2)");
        v3 = GameObject.Find("1-R (3)"); v4 = GameObject.Find("1-R (4)");
        v5 = GameObject.Find("1-R (5)"); v6 = GameObject.Find("1-R (6)");
        v7 = GameObject.Find("1-R (7)"); v8 = GameObject.Find("1-R (8)");
        v9 = GameObject.Find("1-R (9)"); v10 = GameObject.Find("1-R (10)");
        v11 = GameObject.Find("1-R (11)"); v12 = GameObject.Find("1-R (12)");
        v13 = GameObject.Find("1-R (13)"); v14 = GameObject.Find("1-R (14)");
        v15 = GameObject.Find("1-R (15)"); v16 = GameObject.Find("1-R (16)");
        v17 = GameObject.Find("1-R (17)"); v18 = GameObject.Find("1-R (18)");
        v19 = GameObject.Find("1-R (19)"); v20 = GameObject.Find("1-R (20)");
        v21 = GameObject.Find("1-R (21)"); v22 = GameObject.Find("1-R (22)");
        v23 = GameObject.Find("1-R (23)"); v24 = GameObject.Find("1-R (24)");
        v25 = GameObject.Find("1-R (25)"); v26 = GameObject.Find("1-R (26)");
        v27 = GameObject.Find("1-R (27)"); v28 = GameObject.Find("1-R (28)");
        v29 = GameObject.Find("1-R (29)"); v30 = GameObject.Find("1-R (30)");
        v31 = GameObject.Find("1-R (31)"); v32 = GameObject.Find("1-R (32)");
        v33 = GameObject.Find("1-R (33)"); v34 = GameObject.Find("1-R (34)");
        v35 = GameObject.Find("1-R (35)");

        // Reading .material gives this tile its own material copy whose name ends in "
        // (Instance)", so a tile showing the material named after its tag compares equal here.
        // Example: a tile tagged Star showing material Star reads "Star (Instance)" and hides v1;
        // showing Moon, it reads "Moon (Instance)" and shows v1.
        if (a1.tag + " (Instance)" != a1.GetComponent<MeshRenderer>().material.name)
        {
            // Tile 1 is not solved at load, so its v object is made visible.
            v1.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v1.GetComponent<MeshRenderer>().enabled = false; }
        // The same test repeats for every index through a35 and v35. Each pair is set on its own,
        // so the order of these blocks does not matter.
        if (a2.tag + " (Instance)" != a2.GetComponent<MeshRenderer>().material.name)
        {
            v2.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v2.GetComponent<MeshRenderer>().enabled = false; }
        if (a3.tag + " (Instance)" != a3.GetComponent<MeshRenderer>().material.name)
        {
            v3.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v3.GetComponent<MeshRenderer>().enabled = false; }
        if (a4.tag + " (Instance)" != a4.GetComponent<MeshRenderer>().material.name)
        {
            v4.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v4.GetComponent<MeshRenderer>().enabled = false; }
        if (a5.tag + " (Instance)" != a5.GetComponent<MeshRenderer>().material.name)
        {
            v5.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v5.GetComponent<MeshRenderer>().enabled = false; }
        if (a6.tag + " (Instance)" != a6.GetComponent<MeshRenderer>().material.name)
        {
            v6.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v6.GetComponent<MeshRenderer>().enabled = false; }
        if (a7.tag + " (Instance)" != a7.GetComponent<MeshRenderer>().material.name)
        {
            v7.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v7.GetComponent<MeshRenderer>().enabled = false; }
        if (a8.tag + " (Instance)" != a8.GetComponent<MeshRenderer>().material.name)
        {
            v8.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v8.GetComponent<MeshRenderer>().enabled = false; }
        if (a9.tag + " (Instance)" != a9.GetComponent<MeshRenderer>().material.name)
        {
            v9.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v9.GetComponent<MeshRenderer>().enabled = false; }
        if (a10.tag + " (Instance)" != a10.GetComponent<MeshRenderer>().material.name)
        {
            v10.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v10.GetComponent<MeshRenderer>().enabled = false; }
        if (a11.tag + " (Instance)" != a11.GetComponent<MeshRenderer>().material.name)
        {
            v11.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v11.GetComponent<MeshRenderer>().enabled = false; }
        if (a12.tag + " (Instance)" != a12.GetComponent<MeshRenderer>().material.name)
        {
            v12.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v12.GetComponent<MeshRenderer>().enabled = false; }
        if (a13.tag + " (Instance)" != a13.GetComponent<MeshRenderer>().material.name)
        {
            v13.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v13.GetComponent<MeshRenderer>().enabled = false; }
        if (a14.tag + " (Instance)" != a14.GetComponent<MeshRenderer>().material.name)
        {
            v14.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v14.GetComponent<MeshRenderer>().enabled = false; }
        if (a15.tag + " (Instance)" != a15.GetComponent<MeshRenderer>().material.name)
        {
            v15.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v15.GetComponent<MeshRenderer>().enabled = false; }
        if (a16.tag + " (Instance)" != a16.GetComponent<MeshRenderer>().material.name)
        {
            v16.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v16.GetComponent<MeshRenderer>().enabled = false; }
        if (a17.tag + " (Instance)" != a17.GetComponent<MeshRenderer>().material.name)
        {
            v17.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v17.GetComponent<MeshRenderer>().enabled = false; }
        if (a18.tag + " (Instance)" != a18.GetComponent<MeshRenderer>().material.name)
        {
            v18.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v18.GetComponent<MeshRenderer>().enabled = false; }
        if (a19.tag + " (Instance)" != a19.GetComponent<MeshRenderer>().material.name)
        {
            v19.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v19.GetComponent<MeshRenderer>().enabled = false; }
        if (a20.tag + " (Instance)" != a20.GetComponent<MeshRenderer>().material.name)
        {
            v20.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v20.GetComponent<MeshRenderer>().enabled = false; }
        if (a21.tag + " (Instance)" != a21.GetComponent<MeshRenderer>().material.name)
        {
            v21.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v21.GetComponent<MeshRenderer>().enabled = false; }
        if (a22.tag + " (Instance)" != a22.GetComponent<MeshRenderer>().material.name)
        {
            v22.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v22.GetComponent<MeshRenderer>().enabled = false; }
        if (a23.tag + " (Instance)" != a23.GetComponent<MeshRenderer>().material.name)
        {
            v23.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v23.GetComponent<MeshRenderer>().enabled = false; }
        if (a24.tag + " (Instance)" != a24.GetComponent<MeshRenderer>().material.name)
        {
            v24.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v24.GetComponent<MeshRenderer>().enabled = false; }
        if (a25.tag + " (Instance)" != a25.GetComponent<MeshRenderer>().material.name)
        {
            v25.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v25.GetComponent<MeshRenderer>().enabled = false; }
        if (a26.tag + " (Instance)" != a26.GetComponent<MeshRenderer>().material.name)
        {
            v26.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v26.GetComponent<MeshRenderer>().enabled = false; }
        if (a27.tag + " (Instance)" != a27.GetComponent<MeshRenderer>().material.name)
        {
            v27.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v27.GetComponent<MeshRenderer>().enabled = false; }
        if (a28.tag + " (Instance)" != a28.GetComponent<MeshRenderer>().material.name)
        {
            v28.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v28.GetComponent<MeshRenderer>().enabled = false; }
        if (a29.tag + " (Instance)" != a29.GetComponent<MeshRenderer>().material.name)
        {
            v29.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v29.GetComponent<MeshRenderer>().enabled = false; }
        if (a30.tag + " (Instance)" != a30.GetComponent<MeshRenderer>().material.name)
        {
            v30.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v30.GetComponent<MeshRenderer>().enabled = false; }
        if (a31.tag + " (Instance)" != a31.GetComponent<MeshRenderer>().material.name)
        {
            v31.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v31.GetComponent<MeshRenderer>().enabled = false; }
        if (a32.tag + " (Instance)" != a32.GetComponent<MeshRenderer>().material.name)
        {
            v32.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v32.GetComponent<MeshRenderer>().enabled = false; }
        if (a33.tag + " (Instance)" != a33.GetComponent<MeshRenderer>().material.name)
        {
            v33.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v33.GetComponent<MeshRenderer>().enabled = false; }
        if (a34.tag + " (Instance)" != a34.GetComponent<MeshRenderer>().material.name)
        {
            v34.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v34.GetComponent<MeshRenderer>().enabled = false; }
        // Last pair. After Start every v object's visibility agrees with its own tile's state at
        // load.
        if (a35.tag + " (Instance)" != a35.GetComponent<MeshRenderer>().material.name)
        {
            v35.GetComponent<MeshRenderer>().enabled = true;
        }
        else { v35.GetComponent<MeshRenderer>().enabled = false; }
    }

    /// <summary>
    /// Win check, launched by tapManager after each accepted swap. It ends in one of two sounds
    /// and, when the table is complete, the level and gold rewards.
    /// </summary>
    IEnumerator Updater(){
        // Yielding a value that is not a yield instruction makes Unity resume the coroutine on the
        // next frame. The check therefore runs one frame after the swap that started it.
        yield return false;
        // The else-if chain stops at the first unsolved tile. i becomes 0 on any mismatch, and 1
        // only when all 35 tiles match their tags.
        if (a1.tag + " (Instance)" != a1.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a2.tag + " (Instance)" != a2.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a3.tag + " (Instance)" != a3.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a4.tag + " (Instance)" != a4.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a5.tag + " (Instance)" != a5.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a6.tag + " (Instance)" != a6.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a7.tag + " (Instance)" != a7.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a8.tag + " (Instance)" != a8.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a9.tag + " (Instance)" != a9.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a10.tag + " (Instance)" != a10.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a11.tag + " (Instance)" != a11.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a12.tag + " (Instance)" != a12.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a13.tag + " (Instance)" != a13.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a14.tag + " (Instance)" != a14.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a15.tag + " (Instance)" != a15.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a16.tag + " (Instance)" != a16.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a17.tag + " (Instance)" != a17.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a18.tag + " (Instance)" != a18.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a19.tag + " (Instance)" != a19.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a20.tag + " (Instance)" != a20.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a21.tag + " (Instance)" != a21.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a22.tag + " (Instance)" != a22.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a23.tag + " (Instance)" != a23.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a24.tag + " (Instance)" != a24.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a25.tag + " (Instance)" != a25.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a26.tag + " (Instance)" != a26.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a27.tag + " (Instance)" != a27.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a28.tag + " (Instance)" != a28.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a29.tag + " (Instance)" != a29.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a30.tag + " (Instance)" != a30.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a31.tag + " (Instance)" != a31.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a32.tag + " (Instance)" != a32.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a33.tag + " (Instance)" != a33.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a34.tag + " (Instance)" != a34.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else if (a35.tag + " (Instance)" != a35.GetComponent<MeshRenderer>().material.name) { i = 0; }
        else  { i = 1; }
        // Every tile is solved.
        if (i == 1)
        {
            // Only GameMode 1 advances the level and pays gold. In any other mode a finished table
            // just plays ShotEnd and sets the Time flag.
            if (PlayerPrefs.GetInt("GameMode") == 1)
            {
                int lvl = PlayerPrefs.GetInt("LVL");
                // The stored level plus one, so level 4 becomes 5.
                int nextLvl = lvl + 1;
                PlayerPrefs.SetInt("LVL", nextLvl);
                // Reveals the reward and the next-table control. The UI-NextTable tap in
                // tapManager hides WinnerCoin and NextTable again.
                WinnerCoin.SetActive(true);
                NextTable.SetActive(true);
                // Pays six gold for the finished table; a stored 10 becomes 16.
                int GoldPlus = PlayerPrefs.GetInt("GOLD") + 6;
                PlayerPrefs.SetInt("GOLD", GoldPlus);
                // The label is read back from PlayerPrefs, so it always shows the stored balance.
                Game_Gold.text = PlayerPrefs.GetInt("GOLD").ToString();
            }
            // ShotEnd plays in every mode once the table is complete.
            soundSource.GetComponent<AudioSource>().PlayOneShot(ShotEnd);
            // Raises the Time flag to 1. This class never reads it back, so another script has to
            // consume it.
            PlayerPrefs.SetInt("Time", 1);
        }
        else
        {
            // A swap was accepted but unsolved tiles remain.
            soundSource.GetComponent<AudioSource>().PlayOneShot(ShotTrue);
        }
    }
    /// <summary>
    /// Starts a fresh tapManager every frame. Most runs end at once at the yield break, because
    /// nothing was released that frame.
    /// </summary>
    void Update(){
        StartCoroutine(tapManager());
    }
    /// <summary>
    /// Turns one released touch or click into a pick. It has no yield that waits, so StartCoroutine
    /// runs it to the end inside the call, in the same frame it was started.
    /// </summary>
    IEnumerator tapManager()
    {
        
        // Only the first touch counts, and only on the frame it ends, so a pick happens on release
        // and not on press.
        if (Input.touches.Length > 0 && Input.touches[0].phase == TouchPhase.Ended)
        {
            ray = Camera.main.ScreenPointToRay(Input.touches[0].position);
        }
        else if (Input.GetMouseButtonUp(0))
        {
            // Left mouse button release is the fallback. If a touch also ended this frame, the
            // touch wins and the mouse is ignored.
            ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        }
        else { yield break; }
        // Uses the default ray length and layers, so only colliders can be picked. A miss, or a
        // nonzero Tocher, ends the tap with no effect.
        if (Physics.Raycast(ray, out hitInfo) && PlayerPrefs.GetInt("Tocher") == 0)
        {
            GameObject objectHit = hitInfo.transform.gameObject;
            // The tap on the next-table control is handled here, but processing does not stop. The
            // gold check and pick tests below still run for the same hit.
            if (objectHit.name == "UI-NextTable"){
                // Shows the level value that Updater already advanced when the table was won.
                Game_LVL.text = PlayerPrefs.GetInt("LVL").ToString();
                NextLVL.SetActive(true);
                // Deactivating this object stops Update from starting more tapManager runs until
                // something reactivates it. The current run still finishes.
                gameObject.SetActive(false);
                WinnerCoin.SetActive(false);
                NextTable.SetActive(false);
                // Raises TimeFresh to 1 for other code. This class never reads it.
                PlayerPrefs.SetInt("TimeFresh", 1);
            }
            // Each pick, first or second, requires at least 3 gold. Below that, every hit goes to
            // the error branch at the bottom.
            if (PlayerPrefs.GetInt("GOLD") >= 3)
            {
                // First pick. Tiles tagged BoxRed, BoxBlack or Untagged cannot be picked, and
                // nothing can be picked once i is 1. A hit that fails both pick tests changes
                // nothing and leaves any held pick in place.
                if (firstPick && objectHit.tag != "BoxRed" && objectHit.tag != "BoxBlack" && objectHit.tag != "Untagged" && i == 0)
                {
                    // Grid position comes from the tile's own x and its parent's y, so all tiles
                    // in a row share a parent. Rounding absorbs small offsets: x -9.7 becomes -10,
                    // the second column. A value that rounds to anything outside the lists below
                    // leaves every v object untouched.
                    numer = Mathf.Round(objectHit.transform.position.x);
                    numparenter = Mathf.Round(objectHit.transform.parent.position.y);
                    firstPick = false;
                    // The texture and name are captured before anything changes, so the second tap
                    // can hand them to the other tile.
                    Material = objectHit.GetComponent<MeshRenderer>().material.mainTexture;
                    MatName = objectHit.GetComponent<MeshRenderer>().material.name;
                    Materialer = objectHit;
                    Materialercolor = objectHit.GetComponent<MeshRenderer>().material.color;
                    tileName = objectHit.name;
                    tagme = objectHit.tag;
                    // A three-argument Color has alpha 1, so the tile turns solid yellow. The
                    // color saved just above is what undoes this on a reject or cancel.
                    objectHit.GetComponent<MeshRenderer>().material.color = new Color(1f, 1f, 0);
                }
                else if (!firstPick && objectHit.tag != "BoxRed" && objectHit.tag != "BoxBlack" && objectHit.tag != "Untagged" && i == 0){
                    // firstPick is reset before any test, so every outcome of this tap ends the
                    // pair, whether the swap is accepted, rejected or cancelled.
                    firstPick = true;
                    // Equal names mean the same tile was tapped again, or another tile with an
                    // identical material. That case falls to the cancel branch at the bottom.
                    if (MatName != objectHit.GetComponent<MeshRenderer>().material.name)
                    {
                        // The swap is accepted only if it solves at least one tile: the second
                        // tile's tag matches the first tile's material, or the first tile's tag
                        // matches the second's. Example: the first tile is tagged Star and shows
                        // Moon, the second is tagged Moon and shows Sun. The first test compares
                        // "Moon (Instance)" with MatName "Moon (Instance)" and matches, so the
                        // swap goes ahead and solves the second tile.
                        if ((objectHit.tag + " (Instance)" == MatName || 
                            objectHit.GetComponent<MeshRenderer>().material.name == tagme + " (Instance)") &&
                            objectHit.GetComponent<MeshRenderer>().material.name != MatName)
                        {
                                // Both values are read before the second tile is overwritten,
                                // because the first tile receives them further down.
                                Materialin = objectHit.GetComponent<MeshRenderer>().material.mainTexture;
                                Materialinname = objectHit.GetComponent<MeshRenderer>().material.name;
                                // The name changes here; the texture follows after the marker
                                // update below.
                                objectHit.GetComponent<MeshRenderer>().material.name = MatName;
                                // Grid coordinates of the second tile, used by both marker lookups
                                // that follow.
                                num = Mathf.Round(objectHit.transform.position.x);
                                numparent = Mathf.Round(objectHit.transform.parent.position.y);
                                // Receiving the first tile's material has solved the second tile,
                                // so its v object is hidden.
                                if (MatName == objectHit.tag + " (Instance)")
                                {
                                    // Row is chosen by parent height and column by x; each row
                                    // block starts seven numbers after the previous one. Example:
                                    // x -5.8 rounds to -6, the third column, and parent y 4.2
                                    // rounds to 4, the third row starting at v15, so v17 is
                                    // hidden.
                                    if (numparent == 11)
                                    {
                                        if (num == -13) { v1.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -10) { v2.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -6) { v3.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -2) { v4.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 2) { v5.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 5) { v6.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 9) { v7.GetComponent<MeshRenderer>().enabled = false; }
                                    }
                                    else if (numparent == 7)
                                    {
                                        if (num == -13) { v8.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -10) { v9.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -6) { v10.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -2) { v11.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 2) { v12.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 5) { v13.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 9) { v14.GetComponent<MeshRenderer>().enabled = false; }
                                    }
                                    else if (numparent == 4)
                                    {
                                        if (num == -13) { v15.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -10) { v16.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -6) { v17.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -2) { v18.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 2) { v19.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 5) { v20.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 9) { v21.GetComponent<MeshRenderer>().enabled = false; }
                                    }
                                    else if (numparent == 0)
                                    {
                                        if (num == -13) { v22.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -10) { v23.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -6) { v24.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -2) { v25.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 2) { v26.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 5) { v27.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 9) { v28.GetComponent<MeshRenderer>().enabled = false; }
                                    }
                                    else if (numparent == -4)
                                    {
                                        if (num == -13) { v29.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -10) { v30.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -6) { v31.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == -2) { v32.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 2) { v33.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 5) { v34.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (num == 9) { v35.GetComponent<MeshRenderer>().enabled = false; }
                                    }
                                }
                                else
                                {
                                    // The second tile is still unsolved after the swap. It gets
                                    // white with alpha 0 and its v object is shown.
                                    objectHit.GetComponent<MeshRenderer>().material.color = new Color(1f, 1f, 1f, 0);
                                    if (numparent == 11)
                                    {
                                        if (num == -13) { v1.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -10) { v2.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -6) { v3.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -2) { v4.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 2) { v5.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 5) { v6.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 9) { v7.GetComponent<MeshRenderer>().enabled = true; }
                                    }
                                    else if (numparent == 7)
                                    {
                                        if (num == -13) { v8.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -10) { v9.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -6) { v10.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -2) { v11.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 2) { v12.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 5) { v13.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 9) { v14.GetComponent<MeshRenderer>().enabled = true; }
                                    }
                                    else if (numparent == 4)
                                    {
                                        if (num == -13) { v15.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -10) { v16.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -6) { v17.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -2) { v18.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 2) { v19.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 5) { v20.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 9) { v21.GetComponent<MeshRenderer>().enabled = true; }
                                    }
                                    else if (numparent == 0)
                                    {
                                        if (num == -13) { v22.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -10) { v23.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -6) { v24.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -2) { v25.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 2) { v26.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 5) { v27.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 9) { v28.GetComponent<MeshRenderer>().enabled = true; }
                                    }
                                    else if (numparent == -4)
                                    {
                                        if (num == -13) { v29.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -10) { v30.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -6) { v31.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == -2) { v32.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 2) { v33.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 5) { v34.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (num == 9) { v35.GetComponent<MeshRenderer>().enabled = true; }
                                    }
                                }
                                    // Completes the second tile's change. Neither branch above
                                    // touches its texture; they only set its marker and color.
                                    objectHit.GetComponent<MeshRenderer>().material.mainTexture = Material;
                                
                                // The first tile takes the second tile's texture and material
                                // name, completing the exchange.
                                Materialer.GetComponent<MeshRenderer>().material.mainTexture = Materialin;
                                Materialer.GetComponent<MeshRenderer>().material.name = Materialinname;
                                // Both the bare tag and the tag with " (Instance)" count as solved
                                // for the first tile here. The accept test at 343 only used the
                                // suffixed form.
                                if (Materialinname == tagme || Materialinname == tagme + " (Instance)" )
                                {
                                    // The same row-and-column lookup, now using the first tile's
                                    // coordinates captured at the first pick.
                                    if (numparenter == 11)
                                    {
                                        if (numer == -13) { v1.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -10) { v2.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -6) { v3.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -2) { v4.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 2) { v5.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 5) { v6.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 9) { v7.GetComponent<MeshRenderer>().enabled = false; }
                                    }
                                    else if (numparenter == 7)
                                    {
                                        if (numer == -13) { v8.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -10) { v9.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -6) { v10.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -2) { v11.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 2) { v12.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 5) { v13.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 9) { v14.GetComponent<MeshRenderer>().enabled = false; }
                                    }
                                    else if (numparenter == 4)
                                    {
                                        if (numer == -13) { v15.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -10) { v16.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -6) { v17.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -2) { v18.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 2) { v19.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 5) { v20.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 9) { v21.GetComponent<MeshRenderer>().enabled = false; }
                                    }
                                    else if (numparenter == 0)
                                    {
                                        if (numer == -13) { v22.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -10) { v23.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -6) { v24.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -2) { v25.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 2) { v26.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 5) { v27.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 9) { v28.GetComponent<MeshRenderer>().enabled = false; }
                                    }
                                    else if (numparenter == -4)
                                    {
                                        if (numer == -13) { v29.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -10) { v30.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -6) { v31.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == -2) { v32.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 2) { v33.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 5) { v34.GetComponent<MeshRenderer>().enabled = false; }
                                        else if (numer == 9) { v35.GetComponent<MeshRenderer>().enabled = false; }
                                    }
                                    // The yellow highlight on the first tile is replaced by white
                                    // with alpha 0, in this branch and in the unsolved branch
                                    // alike.
                                    Materialer.GetComponent<MeshRenderer>().material.color = new Color(1f, 1f, 1f, 0);
                                }
                                else {
                                    // The first tile is still unsolved after the swap, so its v
                                    // object is shown.
                                    if (numparenter == 11)
                                    {
                                        if (numer == -13) { v1.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -10) { v2.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -6) { v3.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -2) { v4.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 2) { v5.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 5) { v6.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 9) { v7.GetComponent<MeshRenderer>().enabled = true; }
                                    }
                                    else if (numparenter == 7)
                                    {
                                        if (numer == -13) { v8.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -10) { v9.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -6) { v10.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -2) { v11.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 2) { v12.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 5) { v13.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 9) { v14.GetComponent<MeshRenderer>().enabled = true; }
                                    }
                                    else if (numparenter == 4)
                                    {
                                        if (numer == -13) { v15.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -10) { v16.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -6) { v17.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -2) { v18.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 2) { v19.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 5) { v20.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 9) { v21.GetComponent<MeshRenderer>().enabled = true; }
                                    }
                                    else if (numparenter == 0)
                                    {
                                        if (numer == -13) { v22.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -10) { v23.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -6) { v24.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -2) { v25.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 2) { v26.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 5) { v27.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 9) { v28.GetComponent<MeshRenderer>().enabled = true; }
                                    }
                                    else if (numparenter == -4)
                                    {
                                        if (numer == -13) { v29.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -10) { v30.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -6) { v31.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == -2) { v32.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 2) { v33.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 5) { v34.GetComponent<MeshRenderer>().enabled = true; }
                                        else if (numer == 9) { v35.GetComponent<MeshRenderer>().enabled = true; }
                                    }
                                    Materialer.GetComponent<MeshRenderer>().material.color = new Color(1f,1f,1f,0);
                                }

                                // Started only after both tiles and markers are updated, so the
                                // win check, one frame later, sees the finished swap.
                                StartCoroutine(Updater());
                        }
                        else
                        {
                                // Rejected swap. No texture or name changes, the first tile gets
                                // its original color back, and 3 gold is charged.
                                soundSource.GetComponent<AudioSource>().PlayOneShot(ShotFalse);
                                Materialer.GetComponent<MeshRenderer>().material.color = Materialercolor;
                                // CoinLeft appears on the first rejection, and nothing in this
                                // class hides it again.
                                if (!CoinLeft.activeSelf)
                                {
                                    CoinLeft.SetActive(true);
                                }
                                // The coin notice is judged on the balance after the 3-coin charge
                                // that follows: it shows when the coins run out.
                                if (PlayerPrefs.GetInt("GOLD") - 3 <= 0)
                                {
                                    NotGold.SetActive(true);
                                }
                                else
                                {
                                    NotGold.SetActive(false);
                                }
                                // A pick needs at least 3 gold, so this charge never drives the
                                // balance below 0. A balance of 3 becomes 0 and NotGold shows; 7
                                // becomes 4 and NotGold hides.
                                int GoldMinus = PlayerPrefs.GetInt("GOLD") - 3;
                                PlayerPrefs.SetInt("GOLD", GoldMinus);
                                Game_Gold.text = PlayerPrefs.GetInt("GOLD").ToString();
                        }
                    }
                    else
                    {
                        // Cancel. The same material was tapped twice, so the highlight is removed
                        // at no cost, and the ShotTrue sound plays.
                        firstPick = true;
                        Materialer.GetComponent<MeshRenderer>().material.color = Materialercolor;
                        soundSource.GetComponent<AudioSource>().PlayOneShot(ShotTrue);
                    }
                }
            }
            else
            {
                // Under 3 gold, any raycast hit lands here. That includes a UI-NextTable tap that
                // was already handled above.
                NotGold.SetActive(true);
                soundSource.GetComponent<AudioSource>().PlayOneShot(ShotError);
            }
        }
    }
}
