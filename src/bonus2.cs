using UnityEngine;

public class bonus2 : MonoBehaviour {


    public GameObject sphere2;
    public GameObject gold3;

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
            // Destruction is deferred to the end of the frame, so both objects below are still
            // activated.
            Destroy(this.gameObject);

            gold3.SetActive(true);
            sphere2.SetActive(true);
        }
 
    }  
}
