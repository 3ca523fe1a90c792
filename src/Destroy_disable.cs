/*
 * Destroys root_, if it is assigned, when this object is disabled.
 */
using UnityEngine;

public class Destroy_disable : MonoBehaviour {

	public GameObject root_;
	
	void  OnDisable () {
		if(root_)
			Destroy(root_);
	}

}
