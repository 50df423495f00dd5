/*
 * Picks one level object to show when the scene starts. Start reads a level number from
 * PlayerPrefs, using NumTable when GameMode is 2 or more and LVL otherwise. It writes that number
 * into the Game_LVL text and then activates the matching one of the seventy LVL objects. The LVL
 * key is seeded to 1 on first run, so the default mode always has a level to pick. Objects are
 * only ever activated here; none is deactivated.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadLVL : MonoBehaviour
{

    //game lvl
    public TextMesh Game_LVL;
    /// <summary>
    /// Scene-assigned objects, one per level number: LVLn is the one activated when the chosen
    /// number equals n.
    /// </summary>
    public GameObject LVL1, LVL2, LVL3, LVL4, LVL5, LVL6, LVL7, LVL8, LVL9, LVL10, LVL11, LVL12, LVL13, LVL14, LVL15, LVL16, LVL17, LVL18, LVL19, LVL20, LVL21, LVL22, LVL23, LVL24, LVL25, LVL26, LVL27, LVL28, LVL29, LVL30, LVL31, LVL32, LVL33, LVL34, LVL35, LVL36, LVL37, LVL38, LVL39, LVL40, LVL41, LVL42, LVL43, LVL44, LVL45, LVL46, LVL47, LVL48, LVL49, LVL50, LVL51, LVL52, LVL53, LVL54, LVL55, LVL56, LVL57, LVL58, LVL59, LVL60, LVL61, LVL62, LVL63, LVL64, LVL65, LVL66, LVL67, LVL68, LVL69, LVL70;
    /// <summary>
    /// The level number chosen in Start. It is kept only for the selection below and is never
    /// written back to PlayerPrefs.
    /// </summary>
    int LVLe;
    /// <summary>
    /// Unity calls Start once before the first frame, so the level is chosen once per scene load.
    /// Later changes to PlayerPrefs are not picked up by this component.
    /// </summary>
    void Start()
    {
        // GetInt returns 0 for a key that was never stored, so a fresh install gets level 1 saved
        // here. A stored 0 is treated the same way.
        if (PlayerPrefs.GetInt("LVL") == 0)
        {
            PlayerPrefs.SetInt("LVL", 1);
        }
        // Modes 2 and up take the number from NumTable, and the LVL default above does not cover
        // it. A missing NumTable gives 0, which shows "0" and activates no object.
        if (PlayerPrefs.GetInt("GameMode") >= 2)
        {
            LVLe = PlayerPrefs.GetInt("NumTable");
            // Concatenating with an empty string turns the int into its decimal text, so 15
            // becomes "15".
            Game_LVL.text = "" + LVLe;
        }
        else
        {
            LVLe = PlayerPrefs.GetInt("LVL");
            Game_LVL.text = "" + LVLe;
        }
        // The checks are grouped in bands of ten, so only one band's comparisons run, and within a
        // band at most one if can match. Example: 15 fails <= 10, passes <= 20, and only LVL15 is
        // activated. Numbers below 1 land in this first band and match nothing; numbers above 70
        // reach no band.
        if (LVLe <= 10)
        {
            if (LVLe == 1)
            {
                // Each check targets the field with the same number, so a new level needs a new
                // field and a matching check in the right band.
                LVL1.SetActive(true);
            }
            if (LVLe == 2)
            {
                LVL2.SetActive(true);
            }
            if (LVLe == 3)
            {
                LVL3.SetActive(true);
            }
            if (LVLe == 4)
            {
                LVL4.SetActive(true);
            }
            if (LVLe == 5)
            {
                LVL5.SetActive(true);
            }
            if (LVLe == 6)
            {
                LVL6.SetActive(true);
            }
            if (LVLe == 7)
            {
                LVL7.SetActive(true);
            }
            if (LVLe == 8)
            {
                LVL8.SetActive(true);
            }
            if (LVLe == 9)
            {
                LVL9.SetActive(true);
            }
            if (LVLe == 10)
            {
                LVL10.SetActive(true);
            }
        }
        else if (LVLe <= 20)
        {
            if (LVLe == 11)
            {
                LVL11.SetActive(true);
            }
            if (LVLe == 12)
            {
                LVL12.SetActive(true);
            }
            if (LVLe == 13)
            {
                LVL13.SetActive(true);
            }
            if (LVLe == 14)
            {
                LVL14.SetActive(true);
            }
            if (LVLe == 15)
            {
                LVL15.SetActive(true);
            }
            if (LVLe == 16)
            {
                LVL16.SetActive(true);
            }
            if (LVLe == 17)
            {
                LVL17.SetActive(true);
            }
            if (LVLe == 18)
            {
                LVL18.SetActive(true);
            }
            if (LVLe == 19)
            {
                LVL19.SetActive(true);
            }
            if (LVLe == 20)
            {
                LVL20.SetActive(true);
            }
        }
        else if (LVLe <= 30)
        {
            if (LVLe == 21)
            {
                LVL21.SetActive(true);
            }
            if (LVLe == 22)
            {
                LVL22.SetActive(true);
            }
            if (LVLe == 23)
            {
                LVL23.SetActive(true);
            }
            if (LVLe == 24)
            {
                LVL24.SetActive(true);
            }
            if (LVLe == 25)
            {
                LVL25.SetActive(true);
            }
            if (LVLe == 26)
            {
                LVL26.SetActive(true);
            }
            if (LVLe == 27)
            {
                LVL27.SetActive(true);
            }
            if (LVLe == 28)
            {
                LVL28.SetActive(true);
            }
            if (LVLe == 29)
            {
                LVL29.SetActive(true);
            }
            if (LVLe == 30)
            {
                LVL30.SetActive(true);
            }
        }
        else if (LVLe <= 40)
        {
            if (LVLe == 31)
            {
                LVL31.SetActive(true);
            }
            if (LVLe == 32)
            {
                LVL32.SetActive(true);
            }
            if (LVLe == 33)
            {
                LVL33.SetActive(true);
            }
            if (LVLe == 34)
            {
                LVL34.SetActive(true);
            }
            if (LVLe == 35)
            {
                LVL35.SetActive(true);
            }
            if (LVLe == 36)
            {
                LVL36.SetActive(true);
            }
            if (LVLe == 37)
            {
                LVL37.SetActive(true);
            }
            if (LVLe == 38)
            {
                LVL38.SetActive(true);
            }
            if (LVLe == 39)
            {
                LVL39.SetActive(true);
            }
            if (LVLe == 40)
            {
                LVL40.SetActive(true);
            }
        }
        else if (LVLe <= 50)
        {
            if (LVLe == 41)
            {
                LVL41.SetActive(true);
            }
            if (LVLe == 42)
            {
                LVL42.SetActive(true);
            }
            if (LVLe == 43)
            {
                LVL43.SetActive(true);
            }
            if (LVLe == 44)
            {
                LVL44.SetActive(true);
            }
            if (LVLe == 45)
            {
                LVL45.SetActive(true);
            }
            if (LVLe == 46)
            {
                LVL46.SetActive(true);
            }
            if (LVLe == 47)
            {
                LVL47.SetActive(true);
            }
            if (LVLe == 48)
            {
                LVL48.SetActive(true);
            }
            if (LVLe == 49)
            {
                LVL49.SetActive(true);
            }
            if (LVLe == 50)
            {
                LVL50.SetActive(true);
            }
        }
        else if (LVLe <= 60)
        {
            if (LVLe == 51)
            {
                LVL51.SetActive(true);
            }
            if (LVLe == 52)
            {
                LVL52.SetActive(true);
            }
            if (LVLe == 53)
            {
                LVL53.SetActive(true);
            }
            if (LVLe == 54)
            {
                LVL54.SetActive(true);
            }
            if (LVLe == 55)
            {
                LVL55.SetActive(true);
            }
            if (LVLe == 56)
            {
                LVL56.SetActive(true);
            }
            if (LVLe == 57)
            {
                LVL57.SetActive(true);
            }
            if (LVLe == 58)
            {
                LVL58.SetActive(true);
            }
            if (LVLe == 59)
            {
                LVL59.SetActive(true);
            }
            if (LVLe == 60)
            {
                LVL60.SetActive(true);
            }
        }
        else if (LVLe <= 70)
        {
            // Last band, reached only for 61 to 70. Any larger value leaves every LVL object as it
            // was, while Game_LVL still shows the number.
            if (LVLe == 61)
            {
                LVL61.SetActive(true);
            }
            if (LVLe == 62)
            {
                LVL62.SetActive(true);
            }
            if (LVLe == 63)
            {
                LVL63.SetActive(true);
            }
            if (LVLe == 64)
            {
                LVL64.SetActive(true);
            }
            if (LVLe == 65)
            {
                LVL65.SetActive(true);
            }
            if (LVLe == 66)
            {
                LVL66.SetActive(true);
            }
            if (LVLe == 67)
            {
                LVL67.SetActive(true);
            }
            if (LVLe == 68)
            {
                LVL68.SetActive(true);
            }
            if (LVLe == 69)
            {
                LVL69.SetActive(true);
            }
            if (LVLe == 70)
            {
                LVL70.SetActive(true);
            }
        }
    }
}
