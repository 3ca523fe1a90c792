/*
 * Handles a hit on a hurdle that has three child rods. It can retag the rods so they stop counting
 * as hurdles, push them down after 0.15 seconds, and after 5 seconds either spawn or reactivate a
 * replacement and then remove the rods and this object. AddForceToHurdleRods is the entry point,
 * and the later steps run through Invoke.
 */
using UnityEngine;

public class RodForceApplier : MonoBehaviour {

	public bool ApplyForceOnChildOnHit=true;
	public bool ChangeTag = true;
	public bool InstantiateCloneOnHit;
	public GameObject HurdlePrefab;
	public bool HitByPlayer;
	public bool is_Enable_Next;
	// Use this for initialization
	void Start () 
	{
	
	}
	public void AddForceToHurdleRods()
	{
		HitByPlayer=true;
		if(ApplyForceOnChildOnHit)
		{ 
			Invoke("AddForce",0.15f);
		}
	
		if(ChangeTag == true)
		{	change_tag ();
		}

		if(InstantiateCloneOnHit){Invoke("CreateNewHurdle",5f);}
	}

	void change_tag(){
	
		// Needs at least three children, because GetChild throws for an index that is out of
		// range.
		gameObject.transform.GetChild(0).tag = "NotHurdle";
		gameObject.transform.GetChild(1).tag = "NotHurdle";
		gameObject.transform.GetChild(2).tag = "NotHurdle";		

	}
	public void AddForce()
	{
		// Each push follows the object's down direction, and the strength falls from 25 on the
		// first child to 15 on the third.
		gameObject.transform.GetChild(0).GetComponent<Rigidbody>().AddForce(-transform.up * 25);
		gameObject.transform.GetChild(1).GetComponent<Rigidbody>().AddForce(-transform.up * 20);
		gameObject.transform.GetChild(2).GetComponent<Rigidbody>().AddForce(-transform.up * 15);

	}

	public void CreateNewHurdle()
	{
		if (HurdlePrefab) 
		{
						// When is_Enable_Next is set, HurdlePrefab is treated as a scene object to
						// switch on instead of a prefab to copy.
						if(!is_Enable_Next){
				
							Instantiate (HurdlePrefab, transform.position, transform.rotation);
			
						}else {
				
							HurdlePrefab.SetActive(true);

						}	
						destroy_obj ();

						// The parent is removed 0.2 seconds after its rods are queued for
						// destruction.
						Invoke ("destroy_this", 0.2f);

				} else {
			
					print ("Please Assign Hurdle Prefab in Inspector!");
				}
	}

	void destroy_obj(){
	
		Destroy (gameObject.transform.GetChild(0).gameObject);
		Destroy(gameObject.transform.GetChild(1).gameObject);
		Destroy(gameObject.transform.GetChild(2).gameObject);
	}
	void destroy_this(){
	
		Destroy(gameObject);

	}
}
