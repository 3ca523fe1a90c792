/*
 * Cycles the loading images by restarting a coroutine that advances i after each full pass,
 * wrapping i to 0 after 8.
 */
using UnityEngine;
using System.Collections;

public class loading_animation : MonoBehaviour {
	
	public GameObject[] loading_imgs;
	
	private int i;
	
	public float delay_time = 0.01f;
	
	// Use this for initialization
	void Start () 
	{
		StartCoroutine("start_animating");
	}
	
	void OnDisable()
	{
		StopAllCoroutines();
	}
	
	IEnumerator start_animating()
	{
		// Each pass shows only loading_imgs[i], changing one image per delay_time; while i is past
		// the end of the array, nothing changes.
		foreach(GameObject img in loading_imgs)
		{
			if(i<loading_imgs.Length && img!=null)
			{
				if(img == loading_imgs[i])
				{
					img.SetActive(true);
				}
				else
				{
					img.SetActive(false);
				}
			}
			
			yield return new WaitForSeconds(delay_time);
		}
		
		i++;
		
		if(i>8)
		{
			i=0;
		}
		
		StartCoroutine("start_animating");
	}
}
