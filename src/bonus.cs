using UnityEngine;

public class bonus : MonoBehaviour {
     [SerializeField] private float _rotateSpeed;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Turns _rotateSpeed degrees every frame about world back, so the spin rate follows the
        // frame rate.
        transform.Rotate(Vector3.back, _rotateSpeed, Space.World);

    
	}

   
}
