/*
 * On each enable, shows the lock when the PrefString key is 0 or missing, and hides it at 1.
 */
using UnityEngine;

public class LevelButtonLockUIManager : MonoBehaviour {
	
	public GameObject LockObject;
	public string PrefString = "Prefrences String";
	
	void OnEnable ()
	{
		if(PlayerPrefs.GetInt(PrefString,0) == 0)
		{
			LockObject.SetActive (true);
		}
		else if(PlayerPrefs.GetInt(PrefString,0) == 1)
		{
			LockObject.SetActive (false);
		}
	}
}
