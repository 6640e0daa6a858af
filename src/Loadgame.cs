/*
 * Level select screen, drawn on every OnGUI call as a four-by-four grid of equal buttons, each a
 * quarter of the screen wide and high. Level 1 can always be played. Level n, from 2 to 15, loads
 * its scene only once the saved PlayerPrefs value "level" is at least n; until then its picture is
 * covered by a lock button that loads nothing. The last cell shows a picture with no action, and
 * Escape goes back to scene index 0. Positions are recomputed on each call, so the grid follows
 * changes in screen size.
 */
using UnityEngine;

public class Loadgame : MonoBehaviour {
    /// <summary>
    /// Set as the active skin before any button is drawn, so every button uses its styles.
    /// </summary>
    [SerializeField]
    private GUISkin _guiSkin;
    [SerializeField]
    private Texture2D _level1;
    [SerializeField]
    private Texture2D _level2;
    [SerializeField]
    private Texture2D _level3;
    [SerializeField]
    private Texture2D _level4;
    [SerializeField]
    private Texture2D _level5;
    [SerializeField]
    private Texture2D _level6;
    [SerializeField]
    private Texture2D _level7;
    [SerializeField]
    private Texture2D _level8;
    [SerializeField]
    private Texture2D _level9;
    [SerializeField]
    private Texture2D _level10;
    [SerializeField]
    private Texture2D _level11;
    [SerializeField]
    private Texture2D _level12;
    [SerializeField]
    private Texture2D _level13;
    [SerializeField]
    private Texture2D _level14;
    [SerializeField]
    private Texture2D _level15;
    /// <summary>
    /// Picture for the sixteenth cell, which has no action.
    /// </summary>
    [SerializeField]
    private Texture2D _comings;
    /// <summary>
    /// Drawn over the cell of every level that "level" has not yet reached.
    /// </summary>
    [SerializeField]
    private Texture2D _lock;
    /// <summary>
    /// a and b are the cell width and height, a1 to a4 are the column x positions, and b1 to b4 are
    /// the row y positions.
    /// </summary>
    float a, a1, a2, a3, a4, b, b1, b2, b3, b4;

    void OnGUI()
    {
        // Screen.width / 4 is integer division done before the value is stored as a float, so any
        // remainder is dropped: a width of 802 gives a = 200.
        a = Screen.width / 4; b = Screen.height / 4;
        // Screen.width / 4 - a always comes to zero, so a1 is 5 and b1 is 65, and the later
        // columns step right by a. At 800x600, a = 200 and b = 150, which gives columns at 5, 205,
        // 405 and 605.
        a1 = Screen.width / 4 - a + 5; b1 = Screen.height / 4 - b + 65;//1
        // Each row adds a different offset to a multiple of b, so the gaps between rows are not
        // equal. At a height of 600 the rows sit at 65, 195, 325 and 470.
        a2 = Screen.width / 4 - a + 5 +a; b2 = Screen.height / 4 - b + 45+b;//2
        a3 = Screen.width / 4 - a + 5 + 2*a; b3 = Screen.height / 4 - b + 25+2*b;//3
        a4 = Screen.width / 4 - a + 5 +3*a; b4 = Screen.height / 4 - b + 20+3*b;//4

      // Checked inside OnGUI, which runs for each GUI event rather than once per frame.
      if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(0);
        }

        GUI.skin = _guiSkin;
        // Level 1 has no condition, so it is open even with no saved progress.
        if (GUI.Button(new Rect(a1,b1, a, b), _level1))
        {
            Application.LoadLevel("Level1");
        }
        // GetInt gives 0 when the key is missing, so on a fresh save only level 1 is open. The
        // threshold equals the level number, so a saved value of 5 opens levels 2 through 5.
        if (PlayerPrefs.GetInt("level") >= 2)//level2 icin gerekli skor 2
        {
            if (GUI.Button(new Rect(a2, b1, a, b), _level2))
            {
                Application.LoadLevel("level2");
            }
        }
        else
        {
            // The locked case draws the level picture and then a lock button in the same Rect. The
            // lock is drawn on top, and neither button loads a scene.
            if (GUI.Button(new Rect(a2, b1, a, b), _level2))
            {
            }
            if (GUI.Button(new Rect(a2, b1, a, b), _lock))
            {
                // Only the level 2 lock does anything when clicked, and it only writes a log
                // message; the other lock buttons have empty bodies.
                Debug.Log("kilit");
            }
        }

        if (PlayerPrefs.GetInt("level") >= 3)//level3 icin gerekli skor 3
        {
            if (GUI.Button(new Rect(a3, b1, a, b), _level3))
            {
                Application.LoadLevel("level3");
            }
        }
        else
        {
            if (GUI.Button(new Rect(a3, b1, a, b), _level3))
            {
            }
            if (GUI.Button(new Rect(a3, b1, a, b), _lock))
            {

            }
        }
        if (PlayerPrefs.GetInt("level") >= 4)//level4 icin gerekli skor 4
        {
            if (GUI.Button(new Rect(a4, b1, a, b), _level4))
            {
                Application.LoadLevel("level4");
            }
        }
        else
        {
            if (GUI.Button(new Rect(a4, b1, a, b), _level4))
            {

            }
            if (GUI.Button(new Rect(a4, b1, a, b), _lock))
            {

            }
        }
        // The second row starts here: levels 5 to 8 use b2 with columns a1 to a4, levels 9 to 12
        // use b3, and levels 13 to 15 use b4.
        if (PlayerPrefs.GetInt("level") >= 5)//level5 icin gerekli skor 5
        {
            if (GUI.Button(new Rect(a1, b2, a, b), _level5))
            {
                Application.LoadLevel("level5");
            }
        }
        else
        {
            if (GUI.Button(new Rect(a1, b2, a, b), _level5))
            {
            }
            if (GUI.Button(new Rect(a1, b2, a, b), _lock))
            {
            }
        }
        if (PlayerPrefs.GetInt("level") >= 6)//level6 icin gerekli skor 6
        {
            if (GUI.Button(new Rect(a2, b2, a, b), _level6))
            {
                Application.LoadLevel("level6");
            }
        }
        else
        {
            if (GUI.Button(new Rect(a2, b2, a, b), _level6))
            {
            }
            if (GUI.Button(new Rect(a2, b2, a, b), _lock))
            {
            }
        }

        if (PlayerPrefs.GetInt("level") >= 7)//level7 icin gerekli skor 7
        {
            if (GUI.Button(new Rect(a3, b2, a, b), _level7))
            {
                Application.LoadLevel("level7");
            }
        }
        else
        {
            if (GUI.Button(new Rect(a3, b2, a, b), _level7))
            {
            }
            if (GUI.Button(new Rect(a3, b2, a, b), _lock))
            {
            }
        }
        if (PlayerPrefs.GetInt("level") >= 8)//level8 icin gerekli skor 8
        {
            if (GUI.Button(new Rect(a4, b2, a, b), _level8))
            {
                Application.LoadLevel("level8");
            }
        }
        else
        {
            if (GUI.Button(new Rect(a4, b2, a, b), _level8))
            {
            }
            if (GUI.Button(new Rect(a4, b2, a, b), _lock))
            {
            }
        }
        if (PlayerPrefs.GetInt("level") >= 9)//level9 icin gerekli skor 9
        {
            if (GUI.Button(new Rect(a1, b3, a, b), _level9))
            {
                Application.LoadLevel("level9");
            }
        }
        else
        {
            if (GUI.Button(new Rect(a1, b3, a, b), _level9))
            {
            }
            if (GUI.Button(new Rect(a1, b3, a, b), _lock))
            {
            }
        }
        if (PlayerPrefs.GetInt("level") >= 10)//level10 icin gerekli skor 10
        {
            if (GUI.Button(new Rect(a2, b3, a, b), _level10))
            {
                Application.LoadLevel("level10");
            }
        }
        else
        {
            if (GUI.Button(new Rect(a2, b3, a, b), _level10))
            {
            }
            if (GUI.Button(new Rect(a2, b3, a, b), _lock))
            {
            }
        }

        if (PlayerPrefs.GetInt("level") >= 11)//level11 icin gerekli skor 11
        {
            if (GUI.Button(new Rect(a3, b3, a, b), _level11))
            {
                Application.LoadLevel("level11");
            }
        }
        else
        {
            if (GUI.Button(new Rect(a3, b3, a, b), _level11))
            {
            }
            if (GUI.Button(new Rect(a3, b3, a, b), _lock))
            {
            }
        }
        if (PlayerPrefs.GetInt("level") >= 12)//level12 icin gerekli skor 12
        {
            if (GUI.Button(new Rect(a4, b3, a, b), _level12))
            {
                Application.LoadLevel("level12");
            }
        }
        else
        {
            if (GUI.Button(new Rect(a4, b3, a, b), _level12))
            {
            }
            if (GUI.Button(new Rect(a4, b3, a, b), _lock))
            {
            }
        }

        if (PlayerPrefs.GetInt("level") >= 13)//level13 icin gerekli skor 13
        {
            if (GUI.Button(new Rect(a1, b4, a, b), _level13))
            {
                Application.LoadLevel("level13");
            }
        }
        else
        {
            if (GUI.Button(new Rect(a1, b4, a, b), _level13))
            {
            }
            if (GUI.Button(new Rect(a1, b4, a, b), _lock))
            {
            }
        }
        if (PlayerPrefs.GetInt("level") >=14)//level14 icin gerekli skor 14
        {
            if (GUI.Button(new Rect(a2, b4, a, b), _level14))
            {
                Application.LoadLevel("level14");
            }
        }
        else
        {
            if (GUI.Button(new Rect(a2, b4, a, b), _level14))
            {
            }
            if (GUI.Button(new Rect(a2, b4, a, b), _lock))
            {
            }
        }
        if (PlayerPrefs.GetInt("level") >= 15)//level 15 icin gerekli skor 15
        {
            if (GUI.Button(new Rect(a3, b4, a, b), _level15))
            {
                Application.LoadLevel("level15");
            }
        }
        else
        {
            if (GUI.Button(new Rect(a3, b4, a, b), _level15))
            {
            }
            if (GUI.Button(new Rect(a3, b4, a, b), _lock))
            {
            }
        }
        // Sits in the last free cell (a4, b4) and loads nothing when clicked.
        if (GUI.Button(new Rect(a4, b4, a, b), _comings))//comings
        {
        }

    }
}
