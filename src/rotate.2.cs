/*
 * Spins its object around z by _rotateSpeed every frame and counts the balls that hit it: each
 * collision with an object named player1(Clone) adds 10 to the score and uses up one ball. As
 * balls falls to 2, 1 and 0, the three indicator spheres are hidden one at a time. OnGUI shows the
 * level-complete screen when balls reaches 0 without gover, storing progress in PlayerPrefs, or
 * the game-over screen once prefabPlayer sets the static gover; both set controls.GameState to 1
 * to stop firing. A banner ad is created in Start, toggled every two seconds and destroyed with
 * the object.
 */
using UnityEngine;

public class rotate : MonoBehaviour
{


    [SerializeField]
    private GUISkin _guiSkin;
    [SerializeField]
    private float _rotateSpeed;

    [SerializeField]
    private Texture2D _gameOverImage;

    [SerializeField]
    private Texture2D _ReplayButton;
    [SerializeField]
    private Texture2D _ContButton;
    public GUIText score;
	public GUIText ball;
    int scorep;
    int Tscore;
    int TGoldens;

	public int balls;
	private bool gamecomplete;
    /// <summary>
    /// Static, so prefabPlayer can set it without a reference; Start clears it because a static
    /// keeps its value across scene reloads.
    /// </summary>
    public static bool gover;
	[SerializeField]
	private Texture2D _levelcopmleteImage;
    public control controls;

    public GameObject sphere1;
    public GameObject sphere2;
    public GameObject sphere3;
    public GameObject goldens1;
    public GameObject goldens2;
    public GameObject goldens3;
	
	private float reklamBelirmeAni;
	private bool reklamDurumu;
	private GoogleMobileAds.Api.BannerView reklamObjesi;


    // Use this for initialization
    void Start()
    {
        ball.text = "Ball:" + balls;
        controls.GameState = 0;
        gover = false;
		
		
		// The first show/hide toggle happens two seconds after Start.
		reklamBelirmeAni = Time.time + 2f;
		
		reklamObjesi = new GoogleMobileAds.Api.BannerView("YOUR_AD_UNIT_ID",GoogleMobileAds.Api.AdSize.SmartBanner, GoogleMobileAds.Api.AdPosition.Top);
		GoogleMobileAds.Api.AdRequest reklamIstegi = new GoogleMobileAds.Api.AdRequest.Builder().Build();
		
		
		reklamObjesi.LoadAd(reklamIstegi);
		reklamObjesi.Show();
    }

    // The banner outlives the scene unless it is destroyed with it.
    void OnDestroy()
    {
        reklamObjesi.Destroy();
    }

    // Update is called once per frame
    void Update()
    {
		
		if(Time.time > reklamBelirmeAni)
		{
			reklamBelirmeAni = Time.time + 2;
			// The flag starts false, so at 2 s it turns true and Show runs again. The banner is
			// first hidden at 4 s and then alternates every 2 s.
			reklamDurumu = !reklamDurumu;
		
			if(reklamDurumu)
			{
				reklamObjesi.Show();
			}else{
				reklamObjesi.Hide();
			}
		}
		
		
        transform.Rotate(0, 0, _rotateSpeed);
        if (balls == 2)
        {
            sphere3.SetActive(false);
        }
        if (balls == 1)
        {
            sphere2.SetActive(false);
        }
        if (balls == 0)
        {
            sphere1.SetActive(false);
        }
    }

    void OnCollisionEnter(Collision collision)
    {

        // gamecomplete keeps balls that land after the level-complete screen from scoring.
        // Instantiate appends (Clone) to clone names, so only clones of an object named player1
        // count.
        if ((!gamecomplete) && (collision.gameObject.name == "player1(Clone)"))
        {
            Debug.Log("OK");
            scorep = scorep + 10;
            score.text = "Score:" + scorep;
            balls -= 1;
            ball.text = "Ball:" + balls;
        }
    }

    void OnGUI()
    {

        GUI.skin = _guiSkin;
        if ((!gover) && (balls == 0) )
        {
            float fX = Screen.width / 2 - _levelcopmleteImage.width / 2;
            float fY = Screen.height / 2 - _levelcopmleteImage.height / 2;

            GUI.DrawTexture(new Rect(fX, fY, _levelcopmleteImage.width, _levelcopmleteImage.height), _levelcopmleteImage);

            // Unlocks the next scene by build index: finishing index 3 stores 4.
            PlayerPrefs.SetInt("level", Application.loadedLevel + 1);
            gamecomplete = true;
            controls.GameState = 1;
            if (Input.GetKeyDown(KeyCode.Escape))
                Application.LoadLevel(0);
            if (GUI.Button(new Rect(fX - 50f, fY + 90, 300, 75), _ContButton))
            {
                Tscore = PlayerPrefs.GetInt("Score") + scorep;
                PlayerPrefs.SetInt("Score", Tscore);
                // The stored level is at least 3 only after finishing build index 2 or later; each
                // active golden object then adds one to the stored total.
                if (PlayerPrefs.GetInt("level") >= 3)
                {

                    if (goldens1.activeSelf == true)
                    {
                        TGoldens = PlayerPrefs.GetInt("goldens") + 1;
                        PlayerPrefs.SetInt("goldens", TGoldens);
                    }
                    if (goldens2.activeSelf == true)
                    {
                        TGoldens = PlayerPrefs.GetInt("goldens") + 1;
                        PlayerPrefs.SetInt("goldens", TGoldens);
                    }
                    if (goldens3.activeSelf == true)
                    {
                        TGoldens = PlayerPrefs.GetInt("goldens") + 1;
                        PlayerPrefs.SetInt("goldens", TGoldens);
                    }

                }
                Application.LoadLevel(Application.loadedLevel + 1);
            }
            
        }
        // When gover and balls == 0 hold together, only game over is drawn, because the
        // level-complete block requires !gover.
        if (gover)
        {
            
            controls.GameState = 1;
            float fX = Screen.width / 2 - _gameOverImage.width / 2;
            float fY = Screen.height / 2 - _gameOverImage.height / 2;

            GUI.DrawTexture(new Rect(fX, fY, _gameOverImage.width, _gameOverImage.height), _gameOverImage);
            if (Input.GetKeyDown(KeyCode.Escape))
                Application.LoadLevel(0);
            if (GUI.Button(new Rect(fX - 50f, fY + 50, 300, 75), _ReplayButton))
            {
                // Reloads the same scene; its Start then resets gover and GameState.
                Application.LoadLevel(Application.loadedLevel);
            }

        }
    }

}
