using UnityEngine;
using UnityEngine.UI;

public class ConvertFa : MonoBehaviour
{
    public Text OrginanText;
    public Text ReplaceFText;
    int numwords;

    // Update is called once per frame
    void Update()
    {
        // Runs every frame, so edits to the source text show up without any change event; a null
        // source or target throws here.
        ReplaceFText.text = System.Collections.Fa.faConvert(OrginanText.text);
        
    }
}
