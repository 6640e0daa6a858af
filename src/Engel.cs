/*
 * Moves its object back and forth along x by fSpeed units every frame, keeping y and forcing z to
 * 0; touching the object named SolCube sends it toward +x, and touching SagCube sends it toward
 * -x.
 */
using UnityEngine;

public class engel : MonoBehaviour {
	
	public float fSpeed;
	private Vector3 v3Position;
	private int direction;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// direction starts at 0, so movement begins toward -x until the first cube is hit.
		if(direction == 0)
		{
		v3Position.x = transform.position.x - fSpeed;
		v3Position.y = transform.position.y;
		v3Position.z = 0;
		transform.position = v3Position;
		}
		if(direction == 1)
		{
		v3Position.x = transform.position.x + fSpeed;
		v3Position.y = transform.position.y;
		v3Position.z = 0;
		transform.position = v3Position;
		}
	}
	void OnCollisionEnter(Collision collision) 
    {

        if (collision.gameObject.name == "SolCube") 
        {
			direction = 1; 
			Debug.Log (collision);
        }
		if(collision.gameObject.name == "SagCube")
		{
			direction = 0;
			Debug.Log (collision);
		}
    }
}
