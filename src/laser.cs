using UnityEngine;
/// <summary>
/// Blinks the laser object on a frame count, not on time.
/// </summary>
public class laser : MonoBehaviour {
	
    public GameObject lazer;
int frameCount;
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Both checks can pass in one frame. With frameCount from 0 to 19 the laser shows for 20
		// frames. At frameCount 20 it is shown and hidden in the same frame, and frameCount jumps to
		// 22. From 22 to 39 it stays hidden, and reaching 40 resets frameCount to 0 in that frame.
		// One cycle is 39 frames, 20 visible and 19 hidden, about 0.65 s at 60 fps.
		if(frameCount <= 20)
			{
					lazer.SetActive(true);
					frameCount = frameCount + 1;
			}
		if(frameCount>= 20)
		{
			lazer.SetActive(false);
			frameCount = frameCount + 1;
		}
		if(frameCount == 40)
		{
			frameCount = 0;
		}
	}
}
