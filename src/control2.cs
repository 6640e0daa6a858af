/*
 * Keyboard-driven single-colour shooter: Start paints rota green, and in each frame the Up Arrow
 * key goes down it spawns a green ball at the world origin, paints the three spheres green and
 * launches the ball along this object's up axis with impulse 30.
 */
using UnityEngine;

public class control2 : MonoBehaviour {
    public GameObject kucukKurePrefab;
    private GameObject instance; 
    public  GameObject sphere1; 
    public  GameObject sphere2; 
    public  GameObject sphere3; 
    public GameObject rota;
    
    private Vector3 originPoint = new Vector3(0.0f,0.0f,0.0f); 

    // Use this for initialization
    void Start ()
    {
	    rota.renderer.material.color = Color.green;
	}
	
	// Update is called once per frame
	void Update () {

        // There is no touch input and no game-state check, so firing never stops on its own.
        if(Input.GetKeyDown(KeyCode.UpArrow))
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
