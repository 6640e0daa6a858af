using UnityEngine;

public class Rotate : MonoBehaviour {

    bool changerot = false;//way hareketimiz icin kullandigimiz degisken  


	/// <summary>
	/// For the first two seconds it spins on forward at 20 degrees per second, then on left.
	/// </summary>
	void Start () {

        Invoke("ChangeRotation", 2f); // sc basladiktan sonra 2 sn sonra ChangeRotation fonksiyonunu cagir
	}
	
	
	void Update () {
        
        if (changerot == false)
        {
            transform.Rotate(Vector3.forward * Time.deltaTime * 20);
        }
        else
        {
            transform.Rotate(Vector3.left * Time.deltaTime * 20);
        }
	}

    void ChangeRotation()//way hareketi icin
    {
        changerot = true;
    }
}
