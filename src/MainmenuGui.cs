/*
 * Main menu that draws a title picture and three stacked buttons with the immediate-mode GUI, and
 * writes the saved score and golden ball count into two UI Text fields. Start creates a top banner
 * ad, loads it and hides it, and OnDestroy releases it.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class MainmenuGui : MonoBehaviour {

    [SerializeField]
    private GUISkin _guiSkin;
    [SerializeField]
	private Texture2D _gameNameBg;
    [SerializeField]
    private Texture2D _mainMenuBg;
    [SerializeField]
	private Texture2D _newGameButton;
    [SerializeField]
	private Texture2D _loadGameButton;
    [SerializeField]
	private Texture2D _quitButton;
    int lg;

   
    /// <summary>
    /// Must be assigned in the inspector, because OnGUI writes to both Text fields on every call.
    /// </summary>
    public Text Scor;
    public Text goldenB;

      private float reklamBelirmeAni; //reklam gostermek icin
      private bool reklamDurumu; //reklam gosterilsin mi

      private BannerView reklamObjesi;//Banner(banner reklam adi)

    void Start ()
    {
          reklamBelirmeAni = Time.time + 2.0f;//reklam daha sonra baslayacak

        //Banner(banner reklam adi)
          reklamObjesi = new BannerView("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", AdSize.SmartBanner, AdPosition.Top);
          AdRequest istekNesnesi = new AdRequest.Builder().Build();
          reklamObjesi.LoadAd(istekNesnesi);
          // The banner is loaded but kept hidden.
          reklamObjesi.Hide();
      } 

    // The banner outlives the scene unless it is destroyed with it.
    void OnDestroy()
    {
        reklamObjesi.Destroy();
    }

    void OnGUI()
    {
        GUI.skin = _guiSkin;
        //ekranin ortasina konumlat
        GUI.DrawTexture(new Rect(Screen.width / 2 - 141, Screen.height / 2 - Screen.height / 3 - 42, _gameNameBg.width, _gameNameBg.height), _gameNameBg);

        // Each button is 300 wide and centred across the screen, placed 80 above, 20 above and 40
        // below the vertical centre, and takes its height from its texture.
        if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 80, 300, _newGameButton.height), _newGameButton))
        {
            // GetInt gives 0 when no level is saved, so a new player starts at scene index 1.
            if (PlayerPrefs.GetInt("level")==0)
            {
                lg = 1; 
                Application.LoadLevel(lg);
            }
            else
            {
                // The saved value is used directly as the build index, so a saved "level" of 4
                // loads scene 4.
                lg = PlayerPrefs.GetInt("level");//ilk gectigimiz levele dondurunce
                Application.LoadLevel(lg);
            }
        }
        if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 20, 300, _loadGameButton.height), _loadGameButton))
            Application.LoadLevel("load_level");
        if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 40, 300, _quitButton.height), _quitButton))
            Application.Quit();

        //puanimiz ve buldugumuz altin toplari
        Scor.text = "Total Score : " + PlayerPrefs.GetInt("Score");

        // Both texts are rebuilt from PlayerPrefs on every OnGUI call, so they always show the
        // stored values.
        goldenB.text = "Golden Ball: " + PlayerPrefs.GetInt("goldens");
    }

}
