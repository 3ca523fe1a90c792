/*
 * On each enable, turns on the diamond animation when the saved REVIVE_PICKUP_NUMBERS count is
 * positive and the buy-button animation otherwise, so exactly one of them runs.
 */
using UnityEngine;

public class ReviveObjectsAimController : MonoBehaviour {

	public Animator DiamondAnimation;
	public Animator BuyButtonAnimation ;

	void OnEnable(){

		if(PlayerPrefs.GetInt ("REVIVE_PICKUP_NUMBERS", 0) > 0){
			DiamondAnimation.enabled = true;
			BuyButtonAnimation.enabled = false ;
		}
		else if(PlayerPrefs.GetInt ("REVIVE_PICKUP_NUMBERS", 0) <= 0){
			DiamondAnimation.enabled = false;
			BuyButtonAnimation.enabled = true ;
		}
		
	}  

}
