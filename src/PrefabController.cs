/*
 * Sticks this object to whatever tagged BuyukKure hits it: the object turns kinematic and becomes
 * that object's child, so it moves along with it.
 */
using UnityEngine;

public class PrefabController : MonoBehaviour {
    void OnCollisionEnter(Collision collision)//butondan olusturdugumuz prefab objesine kure temas ettiginde      
    {
        if (collision.gameObject.CompareTag("BuyukKure"))
        {
            transform.rigidbody.isKinematic = true;
            Parent(collision.gameObject, this.gameObject);
        }
    }

    void Parent(GameObject parentOb, GameObject childOb)
    {        
        childOb.transform.parent = parentOb.transform;
    }        
}
