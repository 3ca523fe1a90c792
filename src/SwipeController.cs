/*
 * Holds the same swipe flags as SwipeCS but reads no input: Update is empty and nothing in this
 * class calls the move methods.
 */
using UnityEngine;

public class SwipeController : MonoBehaviour 
{
	
	public float swape_distt;
	private Vector2 start_point;
	private Vector2 end_point;
	private Vector2 current_swipe_dir;
	private Vector2 current_swipe_dirY ;
	private bool move;
	private float move_pos;
	
	private bool move_towards;
	public bool wait_for_touch_again;
	public bool SwipingRight;
	public bool SwipingLeft;
	public bool SwipingUp;
	
	
	private string Status = "No Value";
	
	public MainCamAnimationPlayerCS MCAPCS;
	
	public PlayerCarAI_CS PCAICS;
	
	// Use this for initialization
	void Start () 
	{
		move = false;
		move_pos = 0;

		wait_for_touch_again = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
	}	
	
	void move_left()
	{	
		SwipingRight = false;
		SwipingLeft = true;
		wait_for_touch_again = true;
		
	}
	void move_right()
	{
		
		SwipingRight = true;
		SwipingLeft = false;
		wait_for_touch_again = true;
	}
	
	/// <summary>
	/// Unity calls OnGUI on each GUI pass; Status is never changed here, so the label always shows
	/// "No Value".
	/// </summary>
	void OnGUI() 
	{	
		GUI.Label (new Rect (Screen.width * 0.25f ,Screen.height*0.3f,200,40),
		           "Status :" + Status );
		
	}
}
