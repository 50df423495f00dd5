/*
 * Lets the user pick an image through ImagePicker and replace their cover picture. The screen
 * shows the stored cover (downloaded at Start when Cover is 1) or a default texture. OnPicked
 * stores the chosen texture and OnGUI draws it, starting upimg, which waits three seconds and
 * calls UploadFile. UploadFileCo registers the cover with the server when needed, grabs a region
 * of the rendered screen, scales it to 80 by 80 and posts it as a JPEG, then shows trueimg or
 * falseimg. Update uses tod to bring back upBtn once both result images are hidden.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class IVPickerExample : MonoBehaviour {
	
	
	
	
	
	private float buttonAnimationSpeed = 10;
	
	public AudioClip tapSfx;
	public GameObject upBtn;

	private RaycastHit hitInfo;
	private Ray ray;
	private bool canTap = true;

	private string log = string.Empty;
	private Texture2D texture;
	public GameObject BrowseOn;
	WWW www;
	static WWW MeCoverEnable;
	public Texture2D textured;

	int o;
	int ro;
	int rod;
	int tod;
	int Loaded;
	public GameObject trueimg,falseimg;
	int i;
	void Update () {
// upBtn is shown only on a frame where tod is 1 and both result images are inactive. Every other
// frame hides it, and tod is cleared either way.
if(trueimg.active == false && falseimg.active == false && tod == 1){
 PlayerPrefs.SetInt("upbtn",1);
		upBtn.SetActive(true);
		tod = 0;
		}else{upBtn.SetActive(false);
				tod = 0;
				
		}
		
	
		if(canTap)
		{
			StartCoroutine(tapManager());
		}
	}
	 IEnumerator tapManager()
	 {
		 if(Input.touches.Length > 0 && Input.touches[0].phase == TouchPhase.Ended)
		 {
			 ray = Camera.main.ScreenPointToRay(Input.touches[0].position);
		 }
		 else if(Input.GetMouseButtonUp(0))
		 {
			 ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			 }
			 else
			 {
				 yield break;
				 }
		 if(Physics.Raycast(ray, out hitInfo))
		 {
			
				
			
			 GameObject objectHit = hitInfo.transform.gameObject;
			

			 switch(objectHit.name)
			 {

				 case "Btn-03":
				
				 break;
				 

				 default:
				 yield break;
			 }
			 playSfx(tapSfx);
			 StartCoroutine(animateButton(objectHit));
				yield return new WaitForSeconds(.2f);
				
				// After Btn-03, a backbuttom value of 1 returns to the settings scene and any
				// other value goes to the shop.
				if(PlayerPrefs.GetInt("backbuttom") == 1){
				SceneManager.LoadScene("Setting-c#");
				}else{
				SceneManager.LoadScene("Shop-c#");
				}
		 }
		 
	 }
	 
	 IEnumerator animateButton(GameObject _btn)
	 {
		 canTap = false;
		 Vector3 startingScale = _btn.transform.localScale;
		 Vector3 destinationScale = startingScale * 1.1f;
		 
		 float t = 0.0f;
		 while (t <= 1.0f)
		 {
			 t += Time.deltaTime * buttonAnimationSpeed;
			 
			 _btn.transform.localScale = new Vector3(Mathf.SmoothStep(startingScale.x, destinationScale.x, t),Mathf.SmoothStep(startingScale.y, destinationScale.y, t),_btn.transform.localScale.z);
			 yield return 0;
		 }
		 
		 float r = 0.0f;
		 if (_btn.transform.localScale.x >= destinationScale.x )
		 {
			 while (r <= 1.0f)
			 {
				 r += Time.deltaTime * buttonAnimationSpeed;
			 
			 _btn.transform.localScale = new Vector3(Mathf.SmoothStep(destinationScale.x, startingScale.x, r),Mathf.SmoothStep(destinationScale.y, startingScale.y, r),_btn.transform.localScale.z);
			 yield return 0;
			 }
		 }
		 
		 if(r >=1)
		 {
			 canTap = true;
			 }
	 }
	 
	 	void playSfx(AudioClip _clip)
		{
		GetComponent<AudioSource>().clip = _clip;
		if(!GetComponent<AudioSource>().isPlaying)
		{
			GetComponent<AudioSource>().Play();
		}
		}
	void UploadFile(string uploadURL)
    {
		
        StartCoroutine(UploadFileCo(uploadURL));
    }
   
	void OnError( string errorMsg )
{
	Debug.Log( "Error : " + errorMsg );
	log += "\nError :" + errorMsg;
}

void OnCancel()
{
	Debug.Log( "Cancel by user" );
	log += "\nCancel by user" ;
}
void OnPicked(Texture2D picked){ texture = picked; }
/// <summary>
/// Handlers are attached while the object is enabled and detached on disable, so a disabled screen
/// gets no picker results.
/// </summary>
void OnEnable(){ ImagePicker.OnPicked += OnPicked; ImagePicker.OnError += OnError; ImagePicker.OnCancel += OnCancel; }
void OnDisable(){ ImagePicker.OnPicked -= OnPicked; ImagePicker.OnError -= OnError; ImagePicker.OnCancel -= OnCancel; }
	/// <summary>
	/// Spawns BrowseOn before opening the picker. OnGUI later finds it by tag and destroys it, and
	/// rod limits that to once.
	/// </summary>
	public void OnBrowswe(){
		Instantiate(BrowseOn);
ro ++;
	ImagePicker.Open();
	}
	void Start(){
Screen.sleepTimeout = SleepTimeout.NeverSleep;
tod = 0;
if (PlayerPrefs.GetInt("Cover") == 1)
            {
				StartCoroutine(FinishDownload());
				}
		}
		IEnumerator FinishDownload()
    {
        


							www = new WWW("http://game-server.example/PhosPhor/Upload/"+PlayerPrefs.GetString("meusername")+".jpg?id="+Random.Range(1, 9999999)+"");
        yield return www;
	// Once this is set, OnGUI draws its texture. Because the field is static, the last download is
	// shared by every instance.
	MeCoverEnable = www;
	}
	void OnGUI()
    {
		
		// Loaded stays 1 for three seconds after upimg starts, which hides the stored or default
		// cover while the picked image is drawn.
		if(Loaded == 0){
		if(PlayerPrefs.GetInt("Cover") != 1){
			GUI.DrawTexture(new Rect(Screen.width * 0.3f, Screen.height * 0.3f, Screen.width * 0.4f,Screen.height * .3f), textured, ScaleMode.StretchToFill, true);
		}else if(MeCoverEnable != null){
			GUI.DrawTexture(new Rect(Screen.width * 0.3f, Screen.height * 0.3f, Screen.width * 0.4f,Screen.height * .3f), MeCoverEnable.texture, ScaleMode.StretchToFill);
		}
		if(GameObject.FindGameObjectWithTag("BrowseOn") && rod == 0){
			rod++;
			PlayerPrefs.SetInt("upbtn", 1);
			Destroy(GameObject.FindGameObjectWithTag("BrowseOn"));
			}
		}
        // This runs on every GUI event while a texture is held, so upimg starts repeatedly. The i
        // check in UploadFileCo keeps the upload itself to a single run.
        if(texture != null)
        {
        	GUI.DrawTexture(new Rect(Screen.width * 0.3f, Screen.height * 0.3f, Screen.width * 0.4f,Screen.height * .3f), texture, ScaleMode.StretchToFill, true);

			StartCoroutine(upimg());
		
        }
		
    }
	IEnumerator Load(){
			yield return new WaitForSeconds(3f);
			Loaded = 0;
		}
	IEnumerator upimg(){
				Loaded = 1;
				
				StartCoroutine(Load());
				// An upbtn of 1, set when the BrowseOn object was removed, sets tod so that Update
				// can bring upBtn back. The counter is incremented after the wait.
				if(PlayerPrefs.GetInt("upbtn") == 1){
					tod = 1;
				}
				yield return new WaitForSeconds(3f);
				PlayerPrefs.SetInt("upbtn", PlayerPrefs.GetInt("upbtn") + 1);
		        UploadFile("http://game-server.example/PhosPhor/upload_file.php");
	}
    IEnumerator UploadFileCo(string uploadURL)
    {
		// i is never reset, so this body runs at most once per instance.
		if(i == 0){
			i ++;
// With no cover registered, the upcover request runs first and Cover becomes 1 only when the reply
// has no error. The upload continues either way.
if(PlayerPrefs.GetInt("Cover") == 0){
WWWForm forme = new WWWForm();
forme.AddField("user", PlayerPrefs.GetString("meusername"));
forme.AddField("pass", PlayerPrefs.GetString("usepass"));
forme.AddField("type", "upcover");
forme.AddField("sec", "YOUR_API_SECRET");
WWW w = new WWW("https://game-server.example/PhosPhor/ItemsData.php", forme);
yield return w;
if (w.error == null) PlayerPrefs.SetInt("Cover", 1);
}


yield return new WaitForSeconds(.5f);

// The captured region is 17% by 28% of the screen, starting at 41.5% and 42%. On 1920x1080 that is
// 326 by 302 pixels from (796.8, 453.6).
int wide = Mathf.FloorToInt(Screen.width * .17f);
int heig = Mathf.FloorToInt(Screen.height * .28f);

                    // ReadPixels copies from the rendered frame, so the capture waits until the
                    // frame is complete.
                    yield return new WaitForEndOfFrame();
                    Texture2D xtures = new Texture2D(wide, heig, TextureFormat.RGB24,false);
					xtures.ReadPixels(new Rect(Screen.width * 0.415f, Screen.height * 0.42f, wide, heig), 0,0);
                    
                    xtures.Apply();
					Texture2D newScreenshot = ScaleTexture( xtures, 80, 80);
                    byte[] bytes = newScreenshot.EncodeToJPG();
                   Object.Destroy(xtures);
                   Object.Destroy(newScreenshot);
                   
					
				

WWWForm postForm = new WWWForm();
                
                postForm.AddBinaryData("file", bytes, "" + PlayerPrefs.GetString("meusername") + ".jpg", "image/jpg");
				WWW upload = new WWW(uploadURL, postForm);
                yield return upload;
                // Only a reply of exactly True! counts as success.
                if (upload.error == null && upload.text == "True!")
                {
						trueimg.SetActive(true);
						falseimg.SetActive(false);
                }else{
						trueimg.SetActive(false);
						falseimg.SetActive(true);
                }
        }
    }
	/// <summary>
	/// incX reduces to 1/targetWidth and incY to 1/targetHeight. Each target pixel px samples the
	/// source bilinearly at column px % targetWidth and row floor(px / targetWidth). With 80 by 80,
	/// px 81 is column 1, row 1, which gives u = v = 0.0125.
	/// </summary>
	Texture2D ScaleTexture(Texture2D source,int targetWidth,int targetHeight) {
         Texture2D result=new Texture2D(targetWidth,targetHeight,source.format,true);
         Color[] rpixels=result.GetPixels(0);
         float incX=((float)1/source.width)*((float)source.width/targetWidth);
         float incY=((float)1/source.height)*((float)source.height/targetHeight);
         for(int px=0; px<rpixels.Length; px++) {
             rpixels[px] = source.GetPixelBilinear(incX*((float)px%targetWidth),
                             incY*Mathf.Floor(px/targetWidth));
         }
         result.SetPixels(rpixels,0);
         result.Apply();
         return result;
     }

}
