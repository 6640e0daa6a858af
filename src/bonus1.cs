using UnityEngine;

public class bonus1 : MonoBehaviour {


    public GameObject sphere1;
    public GameObject gold2;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnTriggerEnter (Collider collision )
    {
        if (collision.gameObject.name=="player1(Clone)")
        {
            // Destroy takes effect at end of frame, so the activations below still run.
            Destroy(this.gameObject);

            gold2.SetActive(true);
            sphere1.SetActive(true);
        }
 
    }  
}
