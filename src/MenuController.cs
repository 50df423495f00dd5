/*
 * Declares the state that MenuController, a Unity MonoBehaviour, keeps for its menu screens: audio
 * clips, textures and texture arrays, references to scene objects such as pop-ups, loading
 * indicators, text meshes and UI text, and private fields for strings, counters and flags. Public
 * fields are serialized by Unity and filled in through the Inspector, so each one is null (or, for
 * arrays, empty) until a scene or prefab assigns it. Private fields are not serialized and start
 * at their C# defaults or at the initializers written here. One static string and two static
 * dictionaries are shared by every instance of the class rather than held per object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using System.Text.RegularExpressions;

public partial class MenuController : MonoBehaviour {


/// <summary>
/// Unity stores Inspector assignments by field name, so renaming any public field here, these clips
/// included, drops the value saved in scenes and prefabs unless the old name is mapped with
/// FormerlySerializedAs.
/// </summary>
public AudioClip tapSfx;
public AudioClip CaptainSfx;
public AudioClip TapCancell;
public AudioClip TrueSfx;
public AudioClip FalseSfx;
public AudioClip MoneyDel;
public AudioClip NotGoldS;

public GameObject playerMoney;
public TextMesh RankCup;
/// <summary>
/// These two strings have no initializer and are null, not empty, until assigned; calling a string
/// method on either before then throws NullReferenceException.
/// </summary>
private string how;
private string howpass;
public GameObject GameRegisterLabe;
public GameObject popuplable;
public GameObject PlayerCupCreate;
/// <summary>
/// NotEnouthMoney and NotenouthMoney, declared further down, are separate fields whose names differ
/// only in letter case; assigning one in the Inspector leaves the other null.
/// </summary>
public GameObject NotEnouthMoney;
public GameObject LOading;
public GameObject OkUpSt;
/// <summary>
/// Not serialized, so every instance starts with exactly these seven entries and Inspector edits
/// cannot change them; valid indices run 0 to 6, and index 7 throws IndexOutOfRangeException. The
/// last three entries are the plain strings test5, test6 and test7.
/// </summary>
private string[] items = {"گل صفر به صفر", "طلسم خوش شانسی :( ", "مازراتی", "افزودن به سبد خرید","test5","test6","test7"};




/// <summary>
/// The length of each serialized texture array, this one and the other Texture2D arrays in the
/// class alike, is set in the Inspector, so any index used with them must stay below the length
/// assigned there.
/// </summary>
public Texture2D[] img;

public Texture2D[] PlayerImg;






public GameObject backer;
public Texture2D[] WatherReporter;
public GameObject WatherR;

public Texture2D cursorTexture;
/// <summary>
/// Auto is only the starting value for a newly added component; because the field is public and
/// serialized, the value saved in the scene replaces it when the scene loads.
/// </summary>
public CursorMode cursorMode = CursorMode.Auto;

public GameObject GameModeBH;

public GameObject ChatOne;
public GameObject ChatTwo;
public GameObject TrumpRun;

/// <summary>
/// 1 once AutoLogin has started and 0 after a log-in from the log-in box. While it is 0, NewChat
/// also sends the e-mail in its "Foo" field.
/// </summary>
private int autoLoggedIn;

/// <summary>
/// UserName is a TextMesh, while username further down is a UI Text; C# is case-sensitive, so these
/// are separate fields with separate Inspector slots, and assigning one leaves the other null.
/// </summary>
public TextMesh UserName;
public GameObject BtnImg;
public GameObject ServerConnectionLable;



/// <summary>
/// Explicitly false, which is also the default for bool; the same holds for nitro and DelPack3, so
/// removing these initializers changes nothing.
/// </summary>
private bool truimg=false;
            public GameObject ConnectionError;
            public GameObject PlayerList;

            private int touchCount;

            public UnityEngine.UI.Text changepasstext;
            public UnityEngine.UI.Text rechangepasstext;
            public UnityEngine.UI.Text errorChangepas;
            public GameObject Changerpassloading;

     public GameObject Changerpasscanvas;
     private string rankpro;
    private string citypro;

     private int F;
     private string activetime;

     public GameObject InsertFriends;
    public GameObject ExitFriends;
   public GameObject namepro;
   public GameObject profilelvl;
    public GameObject cityprof;
    public GameObject activatepro;
    public GameObject loadinger;
    public GameObject avatare;

            public GameObject ProfileLister;

     private bool nitro = false;
    
    private Vector2 scrollPosition;
    /// <summary>
    /// Touch, like the RaycastHit and Ray fields declared further down, is a struct, so these
    /// fields hold values rather than references, are zero-filled until assigned, and assigning one
    /// copies the whole value.
    /// </summary>
    private Touch touch;
    /// <summary>
    /// The only private integer field in this class with a nonzero initializer; every other private
    /// int starts at 0.
    /// </summary>
    private int ic = 11;
    private string rank;
        private string rankIMG;
        private string rankLVL;
        private string rankLable;
        private string timeaction;

/// <summary>
/// Private and without SerializeField, so it does not appear in the Inspector and stays null until
/// code in this class assigns it.
/// </summary>
private Texture aTexture;

		public Texture btnTexture;
        public GameObject FriendbtnTexture;
        

         public GameObject ProfileList;

         public GameObject backtomenubuttonfriend;
        
            public GameObject FriendProfile;
      
         public GameObject namepo;
         public GameObject citypo;

    private RaycastHit hitInfo;
    private Ray ray;
    public GameObject camera;
    public GameObject Background;
    public GameObject userpage;
    public GameObject gamepage;
    public GameObject userpack;
    
    public GameObject imagestart;
    public GameObject NotGold;
    
   
   
    public GameObject RegBox;
    public GameObject accountagree;
    public GameObject LoginBox;
    public GameObject accountReg;
    public GameObject awardBox;
    public GameObject awardCanvas;
    
     
   
   
    public GameObject popupfriend;
    public GameObject AddFriend;
   
   private float i;
   private bool DelPack3 = false;
   
        public GameObject soundsource;
        public GameObject soundClicksource;
        public MeshRenderer soundClicksourceImg;
        
              
     
    public GameObject popupsetting;
  
   

    public GameObject sound1;
    public GameObject sound2;
    
   
   
  
   

    public GameObject PopIMG;
   //For Event
    public GameObject Event1;
    public GameObject Event2;
    public GameObject Event3;
    public GameObject Event4;
    public GameObject StartGamer;
    public GameObject RestartGame;
    public GameObject GameTimer;

    public GameObject rotbekol;
    public GameObject bordbakht;
    public GameObject tournomentrank;
    public GameObject leaguerank;
    public GameObject ttaesis;
    public GameObject views;
    /// <summary>
    /// Unrelated to the System namespace imported at the top; identifiers are case-sensitive, so
    /// system names only this GameObject field.
    /// </summary>
    public GameObject system;
    public GameObject strategy;
    public GameObject lastlogin;
    public GameObject ProfileLogo;


    public GameObject cup1;
    public GameObject cup2;
    public GameObject cup3;
    public GameObject cup4;
    public GameObject cup5;
    public GameObject cup6;
    public GameObject cup7;

    public GameObject employ1;
    public GameObject employ2;
    public GameObject employ3;
    public GameObject employ4;
    public GameObject employ5;
    public GameObject employ6;

    /// <summary>
    /// The seven numcupN fields match the seven cupN fields above one to one by suffix, while the
    /// employN set has only six members.
    /// </summary>
    public GameObject numcup1;
    public GameObject numcup2;
    public GameObject numcup3;
    public GameObject numcup4;
    public GameObject numcup5;
    public GameObject numcup6;
    public GameObject numcup7;

    public GameObject PopUpLoading;
    public GameObject PopUpBox;
    public Texture2D[] Cups;

    public GameObject FriendllyGameActive;
    public Texture2D imgnofriendly;
    public Texture2D imgyesfriendly;

    public GameObject ProfileChatIcon;

    public GameObject FirendllyRegText;
    public GameObject FriendllyRequestedLoading;

    public GameObject TrueFriendlly;
    public GameObject FalseFriendlly;
    public GameObject FriendllyFalseText;
    public GameObject StartFriendllyTime;
    public GameObject StartFriendllyTimeText;
    

    private string AnalyseShowTeam;
    public GameObject analysorheight;
    public GameObject sys;
    public GameObject es;
    public GameObject rooht;
    public GameObject roohh;
    public GameObject pow;
    public GameObject bobata;
    public GameObject lastg;
    public GameObject rotkol;
    public GameObject rotleague;
    public GameObject goalz;
    public GameObject bestp;
    public GameObject allro;
    public GameObject lagame;
    public GameObject PopUpAnalyse;
    public GameObject PopUpAnalyses;
    public GameObject PopUpTeamNameAlanyse;
    public GameObject PopUpAnalyseLoading;
    public GameObject PopUpAnalyseBox;
    public GameObject ButtonBack;

    private int ioo;
    private int iooo;
    private int ioooo;
    private int iooooo;

    public GameObject cupbox;
    public GameObject cupLoading;
    public GameObject noInterCup;
    public GameObject team1names;
    public GameObject team2names;
    public GameObject team1logos;
    public GameObject team2logos;
    public GameObject gametimes;
    public GameObject cuplevel;

    public GameObject Championcup;
    public GameObject GoldenCup;
    public GameObject HazfiCup;
    public GameObject UserCup;
    
    public Texture2D cupbg1;
    public Texture2D cupbg2;


    
    public GameObject badansaz;
    public GameObject doctor;
    public GameObject doctorR;
    public GameObject mstadium;
    public GameObject analysor;
    public GameObject modiramel;
    private int CupsType;

    /// <summary>
    /// These private ints share their names with the public GameObject fields above except for the
    /// case of the first letter, so Badansaz is an int and badansaz a scene object; because the
    /// types differ, using one where the other is meant fails to compile rather than silently
    /// swapping them.
    /// </summary>
    private int Badansaz;
    private int Doctor;
    private int DoctorR;
    private int Analysor;
    private int Mstadium;
    private int Mamel;

    public GameObject badansazARROW;
    public GameObject doctorARROW;
    public GameObject doctorRARROW;
    public GameObject mstadiumARROW;
    public GameObject analysorARROW;
    public GameObject modiramelARROW;


    private int TypeValueo;
    private int Positions;

    public GameObject GoldenCupTeamIn;
    public GameObject NumGoal1;
    public GameObject NumGoal2;
    public GameObject CupName;
    public GameObject NumTeam;
    public GameObject CupPrice;
    public GameObject AccessTeam;
    public GameObject TeamCupName;
    public GameObject TeamCupUser;
    public GameObject PlayerCupCreater;


    /// <summary>
    /// Public and therefore serialized, so at start cupId holds whatever value was saved in the
    /// Inspector, not necessarily 0.
    /// </summary>
    public int cupId;
    
    public GameObject taeedtext;

    public GameObject ChatBox;
    public GameObject ChatBoxLoading;
    public GameObject ChatUi;
    public GameObject ChatList;
    public GameObject NotenouthMoney;


    /// <summary>
    /// Thirty separate arrays rather than one two-dimensional array: each gets its own length in
    /// the Inspector, so the arrays need not be the same size, and reaching one by player number
    /// means naming its field directly.
    /// </summary>
    public GameObject[] player1;
public GameObject[] player2;
public GameObject[] player3;
public GameObject[] player4;
public GameObject[] player5;
public GameObject[] player6;
public GameObject[] player7;
public GameObject[] player8;
public GameObject[] player9;
public GameObject[] player10;
public GameObject[] player11;
public GameObject[] player12;
public GameObject[] player13;
public GameObject[] player14;
public GameObject[] player15;
public GameObject[] player16;
public GameObject[] player17;
public GameObject[] player18;
public GameObject[] player19;
public GameObject[] player20;
public GameObject[] player21;
public GameObject[] player22;
public GameObject[] player23;
public GameObject[] player24;
public GameObject[] player25;
public GameObject[] player26;
public GameObject[] player27;
public GameObject[] player28;
public GameObject[] player29;
public GameObject[] player30;



    public GameObject SelectTrainType;
    private int TrainType;



    public GameObject RoohieLoading;
    public GameObject RoohieContent;
    public GameObject texterror;


    public GameObject changenameinput;

    public Texture2D soundClicksourceImgOff;
    public Texture2D soundClicksourceImgOn;



    public GameObject tamashagar;
    public GameObject lvlStadium;
    public GameObject noor;
    public GameObject chaman;
    public GameObject sandal;

    public GameObject noorprice;
    public GameObject chamanprice;
    public GameObject sandalprice;
    public GameObject lvlStadiumprice;

    public GameObject zarfiyat;
    public GameObject ticket;
    public GameObject leader;
    public GameObject leadertime;
    public GameObject rezayat;
    public GameObject metro;
    public GameObject gonjayesh;
    public GameObject FansTransfer;
    public GameObject FansTransfertime;

    public GameObject ticketprices;
    private int stadiumdetailUp;

    public GameObject CanvasAll;

    /// <summary>
    /// Created here, so it is an empty list, not null, when the component starts; being private it
    /// is not serialized, and each instance gets its own empty list.
    /// </summary>
    List<string> m_DropOptions = new List<string>();

    public GameObject notenothinstadium;
    public AudioClip tapSpin;
    public GameObject PopUpProfile;
    public GameObject ProfileTeamName;
       
       
     

    

    public GameObject TrainingPopUp;
    public GameObject topme;
    public GameObject topall;
    public GameObject LoadingTop;

    public GameObject SpinRoll;
    
    public GameObject PopUpmoneyBox;
    public GameObject PopUpmoney;
    public GameObject PopUpmoneyLoading;

    public GameObject upgratepopup;
    public GameObject upgratemoneytext;
    public GameObject upgratemoneyDastmozdtext;
    public GameObject OkUp;
    public GameObject LoadingUpgrade;
    public GameObject NoAccess;
    public GameObject notenouthgoldencup;
    public GameObject GoldenCupIsActive;

    public GameObject TrainingArrow;
    public GameObject TrainingList;
    public GameObject TrainingUi;
    public GameObject TrainLoading;

    public GameObject SatheRavanpezeshk;

     

    public GameObject dastmozd1;
    public GameObject dastmozd2;
    public GameObject dastmozd3;
    public GameObject dastmozd4;
    public GameObject dastmozd5;
    public GameObject dastmozd6;

    public GameObject StadiumPopUp;
    public GameObject StadiumTicket;
    public GameObject StadiumPopUpMain;
    public GameObject StadiumPopUpLoading;
    public GameObject stadiumupdetailspopup;

    public GameObject playerinformatinbox;

    public GameObject t1a;
    public GameObject t2a;
    public GameObject t3a;
    public GameObject t4a;
    public GameObject t5a;
    public GameObject t6a;
    public GameObject t7a;
    public GameObject t8a;
    public GameObject t9a;
    public GameObject t10a;
    public GameObject t11a;

    public GameObject t1id;
    public GameObject t2id;
    public GameObject t3id;
    public GameObject t4id;
    public GameObject t5id;
    public GameObject t6id;
    public GameObject t7id;
    public GameObject t8id;
    public GameObject t9id;
    public GameObject t10id;
    public GameObject t11id;
    
    public GameObject t1name;
    public GameObject t2name;
    public GameObject t3name;
    public GameObject t4name;
    public GameObject t5name;
    public GameObject t6name;
    public GameObject t7name;
    public GameObject t8name;
    public GameObject t9name;
    public GameObject t10name;
    public GameObject t11name;

    public GameObject t1number;
    public GameObject t2number;
    public GameObject t3number;
    public GameObject t4number;
    public GameObject t5number;
    public GameObject t6number;
    public GameObject t7number;
    public GameObject t8number;
    public GameObject t9number;
    public GameObject t10number;
    public GameObject t11number;

    public GameObject t1captain;
    public GameObject t2captain;
    public GameObject t3captain;
    public GameObject t4captain;
    public GameObject t5captain;
    public GameObject t6captain;
    public GameObject t7captain;
    public GameObject t8captain;
    public GameObject t9captain;
    public GameObject t10captain;
    public GameObject t11captain;


    public GameObject InformationLoading;
    public GameObject InformationBox;

    /// <summary>
    /// The explicit zeros here and on FReguest equal the int default, so these counters start at 0
    /// either way.
    /// </summary>
    private int FriendllyTrue = 0;
    private int spinSteps = 0;
    private int numOneP = 0;
    private int numTwoP = 0;
    private string numbermode;
    private string numbermodeDastmozd;

    /// <summary>
    /// The only string field in the class with an initializer, so it starts non-null while the
    /// others start null; String and string name the same System.String type, so the mixed
    /// spellings across the class make no difference.
    /// </summary>
    private String ravanpezeshkLevelText = "";

    private int stadiumupprice;
    private int stradiumupnum;

    public GameObject MenuAll;
    public GameObject RoohiyePopUp;
    public GameObject StadiumUpPricee;
    
    public GameObject MarketPopUP;
    public GameObject MarketPopUPBox;
    public GameObject MarketPopUPLoading;

    /// <summary>
    /// TarkibPopUP and TarkibPopUp, declared a few lines apart, are two distinct Inspector fields
    /// whose names differ only in the case of the final letter.
    /// </summary>
    public GameObject TarkibPopUP;
    public GameObject TarkibBox;
    public GameObject TarkibLoading;
    public GameObject TarkibGnu;
    public GameObject InformationBG;

    public GameObject TarkibPopUp;
    public GameObject TarkibPopUpTitle;
    public GameObject TarkibPopUpPrice;
    public GameObject TarkibPopUpDescription;

    public GameObject TarkibBoxExit;
    public GameObject TakibePopUpOkText;


     public GameObject AcVijheTime;
     public GameObject AcVijheText;
    private string AcVijheTimeNum;

    public GameObject PriceBuyChoiseTime;
    public GameObject PriceBuyChoiseText;

    public GameObject PupUpReport;
    public GameObject PupUpReportBox;
    public GameObject PupUpReportLoading;
    private string PriceBuyChoiseNum;

    public GameObject tp1;
    public GameObject tp2;
    public GameObject tp3;

    private int reporterBlinks;

    public GameObject DrinkNum;
    private int Dopi;

    public GameObject stadiumo;
    public GameObject sandalo;
    public GameObject nooro;
    public GameObject shamano;
    public GameObject ticketo;


    public GameObject Namo;
    public GameObject PlayerAge;
    public GameObject PlayerPower;
    public GameObject EnterCupNotMoney;

    public GameObject SponserPopUp;
    public GameObject ThreeX;

    public GameObject TeamANamea;
    public GameObject TeamBNamea;
    public GameObject TeamALogoa;
    public GameObject TeamBLogoa;

    public GameObject TeamANameb;
    public GameObject TeamBNameb;
    public GameObject TeamALogob;
    public GameObject TeamBLogob;

    public GameObject TeamAGoal;
    public GameObject TeamBGoal;

    public GameObject Sc;
    public GameObject CaptainChoiseBox;

    public GameObject PlayerExitTeamPopUP;
    public GameObject PlayerExitTeamPopUPBox;
    public GameObject PlayerExitTeamPopUPLoading;

    public GameObject PowerAge;

    public GameObject QuestionBox;

    public GameObject PopUpCreatCup;
    public GameObject PopUpCreatCupLoading;
    public GameObject PopUpCreatCupBox;

    public GameObject CreatCupNotMoney;

    public UnityEngine.UI.Dropdown OptionsValue;
    public UnityEngine.UI.Dropdown TypeValue;

    /// <summary>
    /// Ten chat box arrays that match the ten nameN fields further down by suffix; like the playerN
    /// arrays, each gets its length from the Inspector.
    /// </summary>
    public GameObject[] chatbox1;
    public GameObject[] chatbox2;
    public GameObject[] chatbox3;
    public GameObject[] chatbox4;
    public GameObject[] chatbox5;
    public GameObject[] chatbox6;
    public GameObject[] chatbox7;
    public GameObject[] chatbox8;
    public GameObject[] chatbox9;
    public GameObject[] chatbox10;

    public GameObject ChatScroll;

    private String matni;

    /// <summary>
    /// No initializer, so regex is null until a Regex is assigned; a Regex object is immutable once
    /// built, so one instance can be reused for every match.
    /// </summary>
    Regex regex;
    private int goe;

    public RectTransform positionuii;
    public RectTransform contentuii;

    public GameObject name1;
    public GameObject name2;
    public GameObject name3;
    public GameObject name4;
    public GameObject name5;
    public GameObject name6;
    public GameObject name7;
    public GameObject name8;
    public GameObject name9;
    public GameObject name10;
    public GameObject message;

    private String currentText1;
    private String currentText2;
    private String currentText3;

    private String memesage;
    private String memesage1;
    private String memesage2;
    private String memesage3;
    private int chatProfile;

    public GameObject ChatInput;
    public GameObject ChatInputfirst;
    public GameObject ChatInputfild;

    public GameObject cellbutton;
    public GameObject PlayerCellBox;
    public GameObject MinPrice;
    public GameObject MaxPrice;
    public GameObject MedPrice;
    public GameObject InputPrice;
    public GameObject ErrorPlayerPrice;
    public GameObject PlayerPriceGui;
    private int PChat;

    public GameObject popertegaa;
    public GameObject changenameui;

    public GameObject ChatReplay;
    public GameObject Imageo;
    public GameObject Matno;

    public GameObject ChatBan;
    public GameObject Imageoo;
    public GameObject Matnoo;
    public GameObject WatherBox;
    public GameObject WatherText;

    public GameObject xlvl;
    public GameObject After50Game;
    public GameObject notenouthgold;
    public GameObject After10Game;
    public GameObject AccountVizhe;

    public GameObject StartGame;
    
    public GameObject chatplaceholder;
    public GameObject popupChat;
    public GameObject popupChatLoading;
    public GameObject Chatcanvas;

public GameObject backtomenubuttonFriends;


    private int ico;

    public GameObject LoadingSendGameData;

    public Texture noneimg;

    private int howchat;
    /// <summary>
    /// A fully qualified UnityEngine.UI.Text, distinct from both UserName and username, whose names
    /// differ from it only by case or the trailing letter.
    /// </summary>
    public UnityEngine.UI.Text usernamee;
    public GameObject Passe;
    public UnityEngine.UI.Text cupname;
    public UnityEngine.UI.Text cupteamnum;
    public UnityEngine.UI.Text cupprice;
    private string cupnamee;
    private string cuppricee;
    private string cupteamnume;

    public GameObject InputCupNum10;
    public GameObject InputCupNum20;
    public GameObject InputCupNum30;
    public GameObject InputCupNum40;
    public GameObject InputCupPrice10;
    public GameObject InputCupPrice20;
    public GameObject InputCupPrice30;
    public GameObject InputCupPrice40;
    private int CupNum;
    private int CupPrices;
    public GameObject CreatUpEnter;
    private string gametype;

	/// <summary>
	/// Seven fields each for the prefixes t, ta, tb, tc, td, te, tf and tg; with each group's
	/// eighth member declared together further down, that makes eight groups of eight, 64 fields in
	/// all.
	/// </summary>
	public GameObject t1;
	public GameObject t2;
	public GameObject t3;
	public GameObject t4;
	public GameObject t5;
	public GameObject t6;
	public GameObject t7;

	public GameObject ta1;
	public GameObject ta2;
	public GameObject ta3;
	public GameObject ta4;
	public GameObject ta5;
	public GameObject ta6;
	public GameObject ta7;

	public GameObject tb1;
	public GameObject tb2;
	public GameObject tb3;
	public GameObject tb4;
	public GameObject tb5;
	public GameObject tb6;
	public GameObject tb7;

	public GameObject tc1;
	public GameObject tc2;
	public GameObject tc3;
	public GameObject tc4;
	public GameObject tc5;
	public GameObject tc6;
	public GameObject tc7;

	public GameObject td1;
	public GameObject td2;
	public GameObject td3;
	public GameObject td4;
	public GameObject td5;
	public GameObject td6;
	public GameObject td7;

	public GameObject te1;
	public GameObject te2;
	public GameObject te3;
	public GameObject te4;
	public GameObject te5;
	public GameObject te6;
	public GameObject te7;

	public GameObject tf1;
	public GameObject tf2;
	public GameObject tf3;
	public GameObject tf4;
	public GameObject tf5;
	public GameObject tf6;
	public GameObject tf7;

	public GameObject tg1;
	public GameObject tg2;
	public GameObject tg3;
	public GameObject tg4;
	public GameObject tg5;
	public GameObject tg6;
	public GameObject tg7;

	/// <summary>
	/// Eighth member of each of the eight groups declared above, one per prefix from t through tg.
	/// </summary>
	public GameObject t8;
	public GameObject ta8;
	public GameObject tb8;
	public GameObject tc8;
	public GameObject td8;
	public GameObject te8;
	public GameObject tf8;
	public GameObject tg8;

	public GameObject leaguename;
	public GameObject gametyped;
	public GameObject UpGameBox;
	public GameObject LoadingBake;
	public GameObject GoldCanvas;
	public GameObject GoldCanvasPlus;
	public GameObject backtomenubutton;
	public GameObject backtomenubuttonTop;
	public GameObject backtomenubuttonProfile;
	public GameObject Team1Name;
	public GameObject Team2Name;
	public GameObject gametime;
	public GameObject matchid;
	public GameObject stadtext;
	public GameObject roohiyeteam;

	public GameObject watherbox;
	public GameObject stadiumtext;
	public Texture2D stadium1;
	public Texture2D stadium2;
	public Texture2D stadium3;
	public Texture2D stadium4;
	public Texture2D stadium5;
	public Texture2D stadium6;

	public Texture2D watherone;
	public Texture2D wathertwo;
	public Texture2D wathertree;
	public Texture2D watherfor;

	public GameObject teamaLogo;
	public GameObject teambLogo;
	public GameObject PopUpNewLeague;

	/// <summary>
	/// team1name and Team1Name above are different fields because identifiers are case-sensitive;
	/// the same goes for team2name and Team2Name.
	/// </summary>
	public GameObject team1name;
	public GameObject team1logo;
	public GameObject team1goal;
	public GameObject team1yellowcard;
	public GameObject team1redcard;
	public GameObject team1offside;
	public GameObject team1foul;
	public GameObject team1malekiyat;
	public GameObject team1korner;
	public GameObject team1freekick;

	public GameObject team2name;
	public GameObject team2logo;
	public GameObject team2goal;
	public GameObject team2yellowcard;
	public GameObject team2redcard;
	public GameObject team2offside;
	public GameObject team2foul;
	public GameObject team2malekiyat;
	public GameObject team2korner;
	public GameObject team2freekick;

	public GameObject lastmatchtype;
	public GameObject bestplayername;
	public GameObject lastmatchactive;
	public GameObject lastmatchfalse;
	/// <summary>
	/// Text resolves to UnityEngine.UI.Text through the using directive at the top, the same type
	/// that changepasstext and the other UI text fields spell out in full.
	/// </summary>
	public Text CityText;



	private	float ion;
	private int Ban;

	public GameObject inleague;
	public GameObject notleague;

	private string lastgametype;

	public GameObject FriendllyPopUp;
	public GameObject FriendllyName;
	public GameObject FriendllyLogo;

	public GameObject PopUpSpin;

	public GameObject AnalyseTeam1;
	public GameObject AnalyseTeam2;

	private int FReguest = 0;
	public GameObject RoohiePlus;

	private	string stadiumname;

	public GameObject stadiuZarfiyat;
	private	string ticketoprice;
	private	string chamano;
	private	string noorafkan;
	private	string sandalio;

	public Texture2D[] Battery;

	public GameObject Spirit;
	public GameObject SpiritImg;

	public GameObject DayPlusNum;

	private string remainingTime;
	private string TourTime;
	/// <summary>
	/// These int fields for seconds, minutes and hours have no range check here. Their values depend
	/// entirely on what the setting code computes.
	/// </summary>
	private int seconds;
	private int minutes;
	private int hours;

	/// <summary>
	/// Held as int, whose limit of 2,147,483,647 seconds is about 68 years (2,147,483,647 /
	/// 31,536,000 ≈ 68.1), so any realistic remaining time fits.
	/// </summary>
	private int gameSecondsLeft;
	private int tournamentSecondsLeft;
	public GameObject TournomentoTime;

	public GameObject PopUpUpdate;

	public GameObject ranko;
	public GameObject emtiaz;
	public GameObject golder;
	public Text username;
	public GameObject Pass;
	public GameObject RePass;
	public Text ErrorText;
	public Text teamname;

	public GameObject LoadingReg;

	/// <summary>
	/// Static, so one value is shared by every MenuController and survives scene loads for as long
	/// as the scripting domain lives; Unity does not serialize static fields, and in the Editor
	/// with domain reload turned off the value even carries over between play sessions.
	/// </summary>
	private	static string CityTexter;
	public GameObject accountRegbg;
	public GameObject SelectTeamName;
	public GameObject NotPlayerCell;

	public GameObject TournomentoTimee;
	public GameObject popuptournoment;

	private int topBackShown;
	private int pcelle;
	/// <summary>
	/// Static with no initializer, so both dictionaries are null until assigned and are then shared
	/// by every instance; with the default comparer, string keys are compared case-sensitively, and
	/// Add throws on a duplicate key while the indexer overwrites the existing value.
	/// </summary>
	private static Dictionary<string, int> fx;
	private static Dictionary<string, int> fy;
}
