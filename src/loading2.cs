/*
 * Acts as a loading screen. After a delay it starts loading the scene named levelName
 * asynchronously, then each frame copies the load progress into the fill of LoadingImage until
 * loading is done. The Bars object is shown one second before Delay.
 */
using UnityEngine;
using UnityEngine.UI; 


public class loading2 : MonoBehaviour
{
	public float XScaleValue = 1;
	public float YScaleValue = 1;
	public float ZScaleValue = 1;
	AsyncOperation loading_obj; 
	public string levelName = "TypeMissionNameHere"; 
	public GameObject Bars;
	
	
	public Text LoadinText;
	public Image LoadingImage;
	
	public float Delay = 3.0f;
	
	
	void Start ()
	{
		// With CAN_SHOW_ADS at 0, loading waits Delay seconds (3 by default) and show_ads fires 2
		// s earlier. Otherwise loading starts after 1 s, which is before act shows the bars at 2
		// s.
		if(PlayerPrefs.GetInt("CAN_SHOW_ADS") == 0)
		{
			Invoke("start_game", Delay);
			Invoke("show_ads", Delay - 2.0f);
		}
		else
		{
			Invoke("start_game", 1);
		}
		Invoke("act", Delay - 1.0f);
		
		// Resets gameToMenu_admob to 0 when it is missing or 1; any other value is kept.
		if (!PlayerPrefs.HasKey("gameToMenu_admob") || PlayerPrefs.GetInt("gameToMenu_admob") == 1) {
			PlayerPrefs.SetInt("gameToMenu_admob", 0);
		}
	}
	void show_ads ()
	{
		if(PlayerPrefs.GetInt("CAN_SHOW_ADS") == 0)
		{
		}
	}
	
	void hide_ads ()
	{
	}
	
    public void act()     
    {     
    
        Bars.SetActive(true);
     }     
    
    public void start_game()
    { 
    	
		loading_obj = Application.LoadLevelAsync(levelName);	

	} 


	void Update () 
	{
		if (loading_obj != null) 
		{
			if (!loading_obj.isDone) 
			{
				LoadingImage.fillAmount =  loading_obj.progress; 
			} 
			else 
			{ 
				// Clearing the handle stops further progress updates once the load has finished.
				loading_obj = null;
				hide_ads ();
			}
		} 
	}
	
}
