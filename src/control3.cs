/*
 * Keyboard-driven single-colour shooter: Start paints rota blue, and in each frame the Up Arrow
 * key goes down it spawns a blue ball at the world origin, paints the three spheres blue and
 * launches it along this object's up axis.
 */
using UnityEngine;

public class control3 : MonoBehaviour {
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
	    rota.renderer.material.color = Color.blue;
	}
	
	// Update is called once per frame
	void Update () {

        if(Input.GetKeyDown(KeyCode.UpArrow))
            {
                    instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
                    instance.renderer.material.color = Color.blue;
                    sphere1.renderer.material.color = Color.blue;
                    sphere2.renderer.material.color = Color.blue;
                    sphere3.renderer.material.color = Color.blue;
                    // Unlike control2, rota is repainted on every shot as well as in Start.
                    rota.renderer.material.color = Color.blue;
                    // Impulse 60, twice control2's 30.
                    instance.rigidbody.AddRelativeForce(transform.up * 60f, ForceMode.Impulse);
                }
            }
	}
