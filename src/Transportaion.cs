using UnityEngine;

public class Transportaion : MonoBehaviour {


    public float fSpeed;
    public GameObject kures;
    /// <summary>
    /// f starts at 0, so the platform first moves left.
    /// </summary>
    int f;//1 saga gider 0 sola gider
    Vector3 v3Position;

	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Moves fSpeed units per frame rather than per second, and pins z to 0.
        if (f == 0)
        {
            v3Position.x = transform.position.x - fSpeed;
            v3Position.y = transform.position.y;
            v3Position.z = 0;

            transform.position = v3Position;
             
        }
        if (f == 1)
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
            f = 1;
            Debug.Log(collision);
        }
        if (collision.gameObject.name == "SagCube")
        {
            f = 0;
            Debug.Log(collision);
        }

    }
}
