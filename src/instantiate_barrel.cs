/*
 * Keeps one barrel group under this object. inst_prefab destroys the current group after one
 * second and spawns a new barrel_grp copy as a child two seconds later. inst_no blocks repeat
 * calls until the new group exists.
 */
using UnityEngine;


public class instantiate_barrel : MonoBehaviour
{
	public GameObject barrel_grp;
	public GameObject current_barrel_grp;
	
	int inst_no = 1;
	
	void Start ()
	{
		// From 20 s on, it checks every 2 s and removes this object once the level is complete.
		InvokeRepeating("destroy_this",20,2);
	}
	
	void destroy_this ()
	{
		if(LapCountManagerCS.isLevelComplete)
		{
		Destroy(gameObject,0);
		}
	}
	
	public void inst_prefab()
	{
		if (inst_no == 1)
		{
		inst_no = 0;
		
		
		
		if (current_barrel_grp)
		{
		Destroy(current_barrel_grp,1);
		}
		else
		{
		Destroy(gameObject.transform.GetChild(0).gameObject,1);
		}
		
		
		
		Invoke("inst",2);
		
		}//end if
		
	} //end functn
	
	void inst ()
	{	
		inst_no = 1;	
        GameObject instantiated = Instantiate(barrel_grp, transform.position , transform.rotation );
		instantiated.transform.parent = gameObject.transform;	
	}
	
}
