/*
 * Spins this object around its Z axis each frame by a speed set in the Inspector. It counts
 * collisions with the spawned player clone: each hit adds 10 to the score, removes one ball and
 * refreshes both labels. When balls reach exactly 0, OnGUI draws a centred image and loads level3.
 */
using UnityEngine;

public class rotate2 : MonoBehaviour
{

	[SerializeField]
	float _rotateSpeed;
	public GUIText score, ball;
	int scorep;
	public int balls;
	[SerializeField]
	Texture2D _levelcopmleteImage;


	void Start ()
	{

		ball.text = "Ball:" + balls;
	}


	void Update ()
	{	
		transform.Rotate (0, 0, _rotateSpeed);

	}
	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.name == "player1(Clone)")
		{
			Debug.Log ("Game Over");
			scorep =scorep + 10;
			score.text = "Score:"+scorep;
			balls = balls-1;
			ball.text = "Ball:" + balls;
		}
	}

	void OnGUI ()
	{
		
		if (balls == 0) {

			
			// Width and height are ints, so this divides in whole numbers: a 801-wide screen with
			// a 200-wide image gives 300, and the image is drawn at 315.
			float posX = (Screen.width - _levelcopmleteImage.width)/2;
			float posY = (Screen.height - _levelcopmleteImage.height)/2;


			GUI.DrawTexture (new Rect (posX+15, posY, _levelcopmleteImage.width, _levelcopmleteImage.height), _levelcopmleteImage);
			Application.LoadLevel ("level3");
		}
	}
}
