using UnityEngine;

public class Transportaion : MonoBehaviour {


    public float fSpeed;
    public GameObject kures;
    /// <summary>
    /// direction starts at 0, so the platform first moves left.
    /// </summary>
    int direction;//1 saga gider 0 sola gider
    Vector3 v3Position;

	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Moves fSpeed units per frame rather than per second, and pins z to 0.
        if (direction == 0)
        {
            v3Position.x = transform.position.x - fSpeed;
            v3Position.y = transform.position.y;
            v3Position.z = 0;

            transform.position = v3Position;
             
        }
        if (direction == 1)
        {
            v3Position.x = transform.position.x + fSpeed;
            v3Position.y = transform.position.y;
            v3Position.z = 0;

            transform.position = v3Position;
        }
    
	}
    /// <summary>
    /// Names are compared exactly: SolCube turns it right, SagCube turns it left.
    /// </summary>
    void OnCollisionEnter(Collision collision)//ikisinin yonunu degistirmemiz icin 
    {
        if (collision.gameObject.name == "SolCube")
        {
            direction = 1;
            Debug.Log(collision);
        }
        if (collision.gameObject.name == "SagCube")
        {
            direction = 0;
            Debug.Log(collision);
        }

    }
}
