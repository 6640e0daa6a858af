using UnityEngine;

public class bonus3 : MonoBehaviour {


    public GameObject sphere3;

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
            // Destroy is deferred to frame end, so sphere3 is still activated.
            Destroy(this.gameObject);
             sphere3.SetActive(true);
        }
 
    }  
}
