using UnityEngine;

public class YAxisSpinner : MonoBehaviour {

	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Turns one degree per frame about local Y, negative direction.
		transform.Rotate (0, -1, 0);
	}
}
