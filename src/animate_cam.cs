/*
 * Swings the camera back and forth by playing the single clip cam_left_mov forward and then in
 * reverse. Each leg schedules the next 7.033 seconds after it starts.
 */
using UnityEngine;

public class animate_cam : MonoBehaviour
{
	Animation cam_anim; 
	void Start ()
	{
		cam_anim = GetComponent<Animation>();
		
		Invoke("playingLft",3.34f);
		
	}
	
	void playingLft ()
	{
		cam_anim.Play("cam_left_mov");
		Invoke("play_right_anim",7.033f);
	}
	
	void play_left_anim ()
	{
	    cam_anim["cam_left_mov"].speed = 1;
        cam_anim["cam_left_mov"].time = 0;
		cam_anim.Play("cam_left_mov");
		Invoke("play_right_anim",7.033f);
	}
	
	void play_right_anim ()
	{
        cam_anim["cam_left_mov"].speed = -1;
        // Negative speed plays the clip backwards, so time starts at the clip's end and runs back
        // to 0.
        cam_anim["cam_left_mov"].time = cam_anim["cam_left_mov"].length;
		cam_anim.Play("cam_left_mov");
		Invoke("play_left_anim",7.033f);
		
	}
	
}
