/*
 * Spins this object around its Z axis each frame by a speed set in the Inspector. Each collision
 * with the spawned player clone adds 10 points and takes one ball, while balls remain. Once balls
 * reach 0, OnGUI draws the image centred with a 15-pixel right shift on every GUI pass.
 */
using UnityEngine;

public class rotate3 : MonoBehaviour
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
		// Shows the Inspector-set ball count before any hit.
		ball.text = "Ball:" + balls;
	}
	

	void Update ()
	{
		transform.Rotate (0, 0, _rotateSpeed);
	}

	void OnCollisionEnter(Collision collision)
	{
		// Only the spawned clone's name matches; hits by any other object, or after the last ball, don't count.
		if ((balls > 0) && (collision.gameObject.name == "player1(Clone)"))
		{
			Debug.Log ("Game Over");
			scorep =scorep + 10;
			score.text = "Score:"+scorep;
			balls = balls-1;
			ball.text = "Ball:" + balls;

		}
	}

	void OnGUI()
	{
		
		if (balls == 0) {


			// Divides in whole numbers before storing a float, so a 1025-wide screen with a
			// 200-wide image gives 412, not 412.5.
			float posX = (Screen.width - _levelcopmleteImage.width) / 2;
			float posY = (Screen.height - _levelcopmleteImage.height) / 2;


			GUI.DrawTexture (new Rect (posX + 15, posY, _levelcopmleteImage.width, _levelcopmleteImage.height), _levelcopmleteImage);
		}
	}
}
