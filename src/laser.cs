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
		// Both checks can pass in one frame. From frameCount 0 to 18 the laser shows. At 19 it is
		// shown and hidden in the same frame, and frameCount jumps to 21. From 21 to 39 it stays
		// hidden, and reaching 40 resets frameCount to 0 in that frame. One cycle is 39 frames, 19
		// visible and 20 hidden, about 0.65 s at 60 fps.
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
