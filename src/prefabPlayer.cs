/*
 * Decides what a launched ball does on contact, based on the other object's tag. On mainsphere it
 * becomes kinematic and is parented to that object, so it moves with it. On Player or Laser it
 * sets the static rotate.gover, which rotate's OnGUI turns into the game-over screen. On Trans it
 * destroys itself and spawns a fresh gravity-affected ball at (0, 10.5, 0).
 */
using UnityEngine;

public class prefabPlayer : MonoBehaviour {
	
    public GameObject kucukKurePrefab;
    private GameObject instance; 
    private Vector3 originPoint = new Vector3(0.0f,10.5f,0.0f);

    
    void OnCollisionEnter(Collision collision)
    {
        Debug.Log(collision.gameObject.tag);
        if (collision.gameObject.CompareTag("mainsphere")  )
        {
			transform.rigidbody.isKinematic = true;
            Parent(collision.gameObject,gameObject);
            Debug.Log("Game");
        }
        if (collision.gameObject.CompareTag("Player"))
        {
            rotate.gover = true;
            Debug.Log("Game Over");
            Debug.Log(collision.gameObject.tag);
        }
        if (collision.gameObject.CompareTag("Laser"))
        {
            rotate.gover = true;
            Debug.Log("Game Over");
            Debug.Log(collision.gameObject.tag);
        }
        if (collision.gameObject.CompareTag("Trans"))
        {
            // Destroy takes effect at the end of the frame, so the respawn below still runs.
            Destroy(gameObject);
            instance = Instantiate(kucukKurePrefab, originPoint, Quaternion.identity) as GameObject;
            instance.rigidbody.useGravity = true;
            Debug.Log("Game Over");
            Debug.Log(collision.gameObject.tag);
        }
    }
    void Parent(GameObject parentOb ,GameObject childOb)
    {
        childOb.transform.parent = parentOb.transform;
    }
}
