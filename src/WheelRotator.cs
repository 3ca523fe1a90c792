/*
 * Spins the object about x, starting from the saved PlayerCarSpeed and creeping up toward
 * MaxSpeed.
 */
using UnityEngine;

public class WheelRotator : MonoBehaviour {
	
float spinSpeed;
public float MaxSpeed = 180;
void Start ()
{
	spinSpeed = PlayerPrefs.GetFloat("PlayerCarSpeed");
}
	
void Update () {
	
if (spinSpeed <= MaxSpeed) 
{
	spinSpeed +=0.005f;
}
	// Degrees per frame are spinSpeed / 7, so 70 gives 10 degrees.
	transform.Rotate(spinSpeed/7,0,0);
}
	
}
