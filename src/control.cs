/*
 * Launches a coloured ball each time a touch begins, and picks the colour and strength from the
 * loaded scene's name. Start colours or textures rota for levels 1 to 6 and seeds lastColour,
 * which levels 4 and up use to alternate between two colours from one tap to the next. Every shot
 * spawns a clone of kucukKurePrefab at the world origin, paints it and the three indicator
 * spheres, and gives it an impulse along this object's up axis. Update only reacts while GameState
 * is 0. rotate writes 0 in its Start and 1 when the level is won or lost, which stops both firing
 * and the Escape shortcut here.
 */
using UnityEngine;

public class control : MonoBehaviour {
    /// <summary>
    /// Cloned once per shot. The clone's renderer and rigidbody are read with no null check, so the
    /// prefab must carry both a Renderer and a Rigidbody, or the shot throws after the clone
    /// already exists.
    /// </summary>
    public GameObject kucukKurePrefab;
    /// <summary>
    /// Overwritten on every shot, so it only refers to the latest ball; earlier balls stay in the
    /// scene, untracked by this script.
    /// </summary>
    private GameObject instance; 
    /// <summary>
    /// sphere1 to sphere3 are repainted on every shot, so together they always show the colour or
    /// colours in play on the current level.
    /// </summary>
    public  GameObject sphere1; 
    public  GameObject sphere2; 
    public  GameObject sphere3;
    /// <summary>
    /// Recoloured once in Start: red, green or blue on levels 1 to 3, and white with txtur1 on
    /// levels 4 to 6.
    /// </summary>
    public GameObject rota;
    /// <summary>
    /// Public so rotate can stop play. Update does nothing at all unless this is exactly 0, so any
    /// other value freezes shooting and also this script's Escape-to-menu shortcut.
    /// </summary>
    public int GameState;
    /// <summary>
    /// Applied together with a white colour on levels 4 to 6, so the material tint is white rather
    /// than one of the ball colours.
    /// </summary>
    public Texture txtur1;

    /// <summary>
    /// Colour of the last ball fired on the two-colour levels. It is read before it is overwritten,
    /// so the test on it picks the colour for the next ball; Start seeds it only on levels 4 to 6.
    /// </summary>
    private Color lastColour;
    /// <summary>
    /// Every ball appears at the world origin wherever this object is placed; only the launch
    /// direction depends on this transform.
    /// </summary>
    private Vector3 originPoint = new Vector3(0.0f,0.0f,0.0f); 

    // Use this for initialization
    void Start () {
        // Exact, case-sensitive comparisons on the scene name. A scene named anything other than
        // level1 to level6 leaves rota untouched and lastColour at its default value.
        if (Application.loadedLevelName == "level1")
        {
            rota.renderer.material.color = Color.red;
        }
        if (Application.loadedLevelName == "level2")
        {
            rota.renderer.material.color = Color.green;
        }
        if (Application.loadedLevelName == "level3")
        {
            rota.renderer.material.color = Color.blue;
        }
        if (Application.loadedLevelName == "level4")
        {
            rota.renderer.material.color = Color.white;
            rota.renderer.material.mainTexture = txtur1;

            // Level 4 flips between red and blue, and the test in Update is on red. This seed
            // makes the first tap fire blue with impulse 60, the second red with 10, then blue
            // again.
            lastColour = Color.red;
        }
        if (Application.loadedLevelName == "level5")
        {
            rota.renderer.material.color = Color.white;
            rota.renderer.material.mainTexture = txtur1;
            // Level 5 flips between red and green with the test on red: the first tap fires green
            // with impulse 30 and the second fires red with 10.
            lastColour = Color.red;
        }
        if (Application.loadedLevelName == "level6")
        {
            rota.renderer.material.color = Color.white;
            rota.renderer.material.mainTexture = txtur1;
            // Level 6 tests for blue instead of red, so blue is the seed here; the first tap fires
            // green with 30 and the second fires blue with 60.
            lastColour = Color.blue;
        }

	}
	
	// Update is called once per frame
	void Update () {

        // Everything below, including the Escape shortcut, is skipped once GameState is anything
        // other than 0.
        if(GameState == 0)
        {
            // On Android, Unity reports the back button as Escape, so this also returns to build
            // index 0 from any level while play is active.
            if (Input.GetKeyDown(KeyCode.Escape))
                Application.LoadLevel(0);
            // There is one block per scene name, and the name matches at most one, so at most one
            // block runs per frame. Inside, each touch whose phase is Began fires its own ball.
            // Two fingers landing in the same frame fire two balls, and a finger held down fires
            // only once.
            if (Application.loadedLevelName == "level1")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        // Identity rotation lines the clone's local axes up with the world axes,
                        // which the relative force below depends on.
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        // Level 1 uses a single colour: the ball and all three indicators turn
                        // red.
                        instance.renderer.material.color = Color.red;
                        sphere1.renderer.material.color = Color.red;
                        sphere2.renderer.material.color = Color.red;
                        sphere3.renderer.material.color = Color.red;
                        // AddRelativeForce reads the vector in the clone's own local space. With
                        // identity rotation that equals world space, so the ball travels along
                        // this object's current up axis. ForceMode.Impulse changes velocity at
                        // once by impulse divided by mass: with a mass of 1, transform.up * 10f
                        // gives a speed of 10 along up. If this object rotates, the launch
                        // direction turns with it.
                        instance.rigidbody.AddRelativeForce(transform.up * 10f, ForceMode.Impulse);
                    }
                }
            }
            // Level 2 mirrors level 1 in green with impulse 30, three times level 1's launch speed
            // for the same mass.
            if (Application.loadedLevelName == "level2")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        instance.renderer.material.color = Color.green;
                        sphere1.renderer.material.color = Color.green;
                        sphere2.renderer.material.color = Color.green;
                        sphere3.renderer.material.color = Color.green;
                        instance.rigidbody.AddRelativeForce(transform.up * 30f, ForceMode.Impulse);
                    }
                }
            }
            if (Application.loadedLevelName == "level3")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        instance.renderer.material.color = Color.blue;
                        sphere1.renderer.material.color = Color.blue;
                        sphere2.renderer.material.color = Color.blue;
                        sphere3.renderer.material.color = Color.blue;
                        // Level 3 fires blue with impulse 60, the strongest of the single-colour
                        // shots.
                        instance.rigidbody.AddRelativeForce(transform.up * 60f, ForceMode.Impulse);
                    }
                }
            }
            // Level 4 combines levels 1 and 3: red keeps impulse 10 and blue keeps 60, so each
            // colour also carries its own launch strength.
            if (Application.loadedLevelName == "level4")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        // lastColour still holds the previous ball's colour here. The branch flips
                        // it first and then paints the new ball with it. sphere2 shows the colour
                        // just fired, and spheres 1 and 3 show the other one.
                        if (lastColour == Color.red)
                        {
                            lastColour = Color.blue;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.red;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.red;
                            // Blue uses level 3's impulse of 60.
                            instance.rigidbody.AddRelativeForce(transform.up * 60f, ForceMode.Impulse);
                        }
                        else
                        {
                            // Reached for any stored colour other than red, so the cycle always
                            // returns to red after a non-red shot.
                            lastColour = Color.red;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.blue;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.blue;
                            // Red uses level 1's impulse of 10.
                            instance.rigidbody.AddRelativeForce(transform.up * 10f, ForceMode.Impulse);
                        }
                        
                    }
                }
            }
            // Level 5 pairs level 1's red (10) with level 2's green (30). It has the same
            // structure as level 4, with green in place of blue.
            if (Application.loadedLevelName == "level5")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        if (lastColour == Color.red)
                        {
                            lastColour = Color.green;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.red;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.red;
                            instance.rigidbody.AddRelativeForce(transform.up * 30f, ForceMode.Impulse);
                        }
                        else
                        {
                            lastColour = Color.red;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.green;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.green;
                            instance.rigidbody.AddRelativeForce(transform.up * 10f, ForceMode.Impulse);
                        }

                    }
                }
            }
            // Level 6 pairs green (30) with blue (60) and tests for blue, so taps after the seed
            // give green, blue, green, and so on.
            if (Application.loadedLevelName == "level6")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        if (lastColour == Color.blue)
                        {
                            lastColour = Color.green;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.blue;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.blue;
                            instance.rigidbody.AddRelativeForce(transform.up * 30f, ForceMode.Impulse);
                        }
                        else
                        {
                            lastColour = Color.blue;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.green;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.green;
                            instance.rigidbody.AddRelativeForce(transform.up * 60f, ForceMode.Impulse);
                        }

                    }
                }
            }
            // Start sets no colour from level7 onwards. lastColour begins as the default Color,
            // which is not blue, so the first tap takes the else branch and launches blue. rota
            // keeps the material the scene gives it.
            if (Application.loadedLevelName == "level7")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        // Same green 30 and blue 60 alternation as level 6.
                        if (lastColour == Color.blue)
                        {
                            lastColour = Color.green;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.blue;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.blue;
                            instance.rigidbody.AddRelativeForce(transform.up * 30f, ForceMode.Impulse);
                        }
                        else
                        {
                            lastColour = Color.blue;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.green;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.green;
                            instance.rigidbody.AddRelativeForce(transform.up * 60f, ForceMode.Impulse);
                        }

                    }
                }
            }
            // Level 8 keeps the green/blue alternation but narrows the strengths to 35 for green
            // and 55 for blue, a gap of 20 instead of 30.
            if (Application.loadedLevelName == "level8")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        if (lastColour == Color.blue)
                        {
                            lastColour = Color.green;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.blue;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.blue;
                            instance.rigidbody.AddRelativeForce(transform.up * 35f, ForceMode.Impulse);
                        }
                        else
                        {
                            lastColour = Color.blue;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.green;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.green;
                            instance.rigidbody.AddRelativeForce(transform.up * 55f, ForceMode.Impulse);
                        }

                    }
                }
            }
            // Levels 9, 10 and 11 share green at 30 and blue at 50; only the scene they run in
            // differs.
            if (Application.loadedLevelName == "level9")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        if (lastColour == Color.blue)
                        {
                            lastColour = Color.green;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.blue;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.blue;
                            instance.rigidbody.AddRelativeForce(transform.up * 30f, ForceMode.Impulse);
                        }
                        else
                        {
                            lastColour = Color.blue;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.green;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.green;
                            instance.rigidbody.AddRelativeForce(transform.up * 50f, ForceMode.Impulse);
                        }

                    }
                }
            }
            // Same values as level 9.
            if (Application.loadedLevelName == "level10")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        if (lastColour == Color.blue)
                        {
                            lastColour = Color.green;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.blue;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.blue;
                            instance.rigidbody.AddRelativeForce(transform.up * 30f, ForceMode.Impulse);
                        }
                        else
                        {
                            lastColour = Color.blue;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.green;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.green;
                            instance.rigidbody.AddRelativeForce(transform.up * 50f, ForceMode.Impulse);
                        }

                    }
                }
            }
            // Same values as levels 9 and 10.
            if (Application.loadedLevelName == "level11")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        if (lastColour == Color.blue)
                        {
                            lastColour = Color.green;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.blue;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.blue;
                            instance.rigidbody.AddRelativeForce(transform.up * 30f, ForceMode.Impulse);
                        }
                        else
                        {
                            lastColour = Color.blue;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.green;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.green;
                            instance.rigidbody.AddRelativeForce(transform.up * 50f, ForceMode.Impulse);
                        }

                    }
                }
            }
            if (Application.loadedLevelName == "level12")
            {
                    foreach (Touch t in Input.touches)
                    {
                        if (t.phase == TouchPhase.Began)
                        {
                            if (Input.GetKeyDown(KeyCode.UpArrow))
                            { 
                            instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                            if (lastColour == Color.blue)
                            {
                                lastColour = Color.green;
                                instance.renderer.material.color = lastColour;
                                sphere1.renderer.material.color = Color.blue;
                                sphere2.renderer.material.color = lastColour;
                                sphere3.renderer.material.color = Color.blue;
                                instance.rigidbody.AddRelativeForce(transform.up * 30f, ForceMode.Impulse);
                            }
                            else
                            {
                                lastColour = Color.blue;
                                instance.renderer.material.color = lastColour;
                                sphere1.renderer.material.color = Color.green;
                                sphere2.renderer.material.color = lastColour;
                                sphere3.renderer.material.color = Color.green;
                                instance.rigidbody.AddRelativeForce(transform.up * 50f, ForceMode.Impulse);
                            }

                        }
                    }
                }
            }
            // Levels 13 to 15 keep level 9's colours and strengths but turn off gravity on each
            // ball.
            if (Application.loadedLevelName == "level13")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        // Set on the clone before the impulse. Without gravity the ball keeps
                        // moving in a straight line along this object's up axis at the speed the
                        // impulse gave it, apart from drag and collisions, instead of arcing back
                        // down.
                        instance.rigidbody.useGravity = false;
                        if (lastColour == Color.blue)
                        {
                            lastColour = Color.green;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.blue;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.blue;
                            instance.rigidbody.AddRelativeForce(transform.up * 30f, ForceMode.Impulse);
                        }
                        else
                        {
                            lastColour = Color.blue;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.green;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.green;
                            instance.rigidbody.AddRelativeForce(transform.up * 50f, ForceMode.Impulse);
                        }

                    }
                }
            }
            // Same as level 13.
            if (Application.loadedLevelName == "level14")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        instance.rigidbody.useGravity = false;
                        if (lastColour == Color.blue)
                        {
                            lastColour = Color.green;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.blue;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.blue;
                            instance.rigidbody.AddRelativeForce(transform.up * 30f, ForceMode.Impulse);
                        }
                        else
                        {
                            lastColour = Color.blue;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.green;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.green;
                            instance.rigidbody.AddRelativeForce(transform.up * 50f, ForceMode.Impulse);
                        }

                    }
                }
            }
            // Same as levels 13 and 14.
            if (Application.loadedLevelName == "level15")
            {
                foreach (Touch t in Input.touches)
                {
                    if (t.phase == TouchPhase.Began)
                    {
                        instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                        instance.rigidbody.useGravity = false;
                        if (lastColour == Color.blue)
                        {
                            lastColour = Color.green;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.blue;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.blue;
                            instance.rigidbody.AddRelativeForce(transform.up * 30f, ForceMode.Impulse);
                        }
                        else
                        {
                            lastColour = Color.blue;
                            instance.renderer.material.color = lastColour;
                            sphere1.renderer.material.color = Color.green;
                            sphere2.renderer.material.color = lastColour;
                            sphere3.renderer.material.color = Color.green;
                            instance.rigidbody.AddRelativeForce(transform.up * 50f, ForceMode.Impulse);
                        }

                    }
                }
            }
        }
        


	}
}
