using UnityEngine;

public class WheelRotator : MonoBehaviour {
	
float temp;
public float MaxSpeed = 180;
void Start ()
{
	temp = PlayerPrefs.GetFloat("PlayerCarSpeed");
}
	
void Update () {
	
if (temp <= MaxSpeed) 
{
	// Speed creeps up 0.005 per frame until it passes MaxSpeed.
	temp +=0.005f;
}
	transform.Rotate(temp/7,0,0);
}
	
}
