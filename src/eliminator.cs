/*
 * Acts as a knockout gate. Once its box collider is enabled 6 s after Start, every object tagged
 * opp_p or opp_e that enters adds one to collision_counter, and that count, read against a list
 * for each level_Number, decides the outcome. An opp_p entry on a losing count fails the level,
 * and on one set count marks complete_on_eliminate; an opp_e entry on a losing count is
 * deactivated by the matching delet_eliminated method.
 */
using UnityEngine;

public class eliminator : MonoBehaviour {
	
	/// <summary>
	/// Static, so it is shared by all eliminators; Start resets it, so the count restarts with each
	/// scene load.
	/// </summary>
	public static int collision_counter = 0;
	
	public GameObject[] players;
	
	public int no_of_players;
	
	public Game_Manager_CS GMCS;
	
	public bool is_knockOut;
	
	public static bool complete_on_eliminate;

    public int level_Number = 1;
	
	// Use this for initialization
	void Start () 
	{
		collision_counter = 0;
		complete_on_eliminate = false;
		
		Invoke("set_collider", 6f);
		
		// SwipeCS and SwipeCS_Tutorial read input only while this key is "No Reason", so this
		// value holds their input off until the key is set back to it.
		PlayerPrefs.SetString("LEVEL_FAILED_REASON","...");
	}
	
	private void set_collider()
	{
		gameObject.GetComponent<BoxCollider>().enabled = true;
	}
	
	void OnTriggerEnter(Collider col) 
	{
		// With is_knockOut false nothing is counted; other tags, and levels outside 1 to 3, are
		// ignored as well.
		if(is_knockOut == true)
		{
            switch (level_Number)
            {
                case 1:
                    if (col.gameObject.tag == "opp_p")
                    {
                        collision_counter++;

                        // For level 1, the 5th, 9th, 12th and 14th entries are losing counts: an
                        // opp_p there fails the level, and an opp_p as the 13th sets the
                        // completion flag.
                        if (collision_counter == 5 || collision_counter == 9 || collision_counter == 12 || collision_counter == 14)
                        {
                            PlayerPrefs.SetString("LEVEL_FAILED_REASON", "Eliminated");
                            PlayerPrefs.Save();
                            GMCS.ShowLevelFailedObjects();

                        }
                        else if (collision_counter == 13)
                        {
                              complete_on_eliminate = true;
                          }
                    }
                    else if (col.gameObject.tag == "opp_e")
                    {
                        collision_counter++;

                      	delet_eliminated(col.gameObject);
                    }
                    break;

                case 2:
                    if (col.gameObject.tag == "opp_p")
                    {
                        collision_counter++;

                        if (collision_counter == 4 || collision_counter == 7 || collision_counter == 9)
                        {
                            PlayerPrefs.SetString("LEVEL_FAILED_REASON", "Eliminated");
                            PlayerPrefs.Save();
                            GMCS.ShowLevelFailedObjects();

                        }
                        else if (collision_counter == 8)
                        {
                            complete_on_eliminate = true;
                        }
                    }
                    else if (col.gameObject.tag == "opp_e")
                    {
                        collision_counter++;

                        delet_eliminated2(col.gameObject);
                    }
                    break;

                case 3:
                    if (col.gameObject.tag == "opp_p")
                    {
                        collision_counter++;

                        if (collision_counter == 3 || collision_counter == 5)
                        {
                            PlayerPrefs.SetString("LEVEL_FAILED_REASON", "Eliminated");
                            PlayerPrefs.Save();
                            GMCS.ShowLevelFailedObjects();

                        }
                        else if (collision_counter == 4)
                        {
                            complete_on_eliminate = true;
                        }
                    }
                    else if (col.gameObject.tag == "opp_e")
                    {
                        collision_counter++;

                        delet_eliminated3(col.gameObject);
                    }
                    break;
            }
		}
	}

    /// <summary>
    /// These counts match the losing counts in the level 1 case, so an opp_e is removed exactly
    /// where an opp_p would fail the level.
    /// </summary>
    void delet_eliminated(GameObject go)
    {
        switch (collision_counter)
        {
            case 5:
                go.SetActive(false);
                break;
            case 9:
                go.SetActive(false);
                break;
            case 12:
                go.SetActive(false);
                break;
            case 14:
                go.SetActive(false);
                break;
        }
    }


    void delet_eliminated2(GameObject go)
    {
        switch (collision_counter)
        {
            case 4:
                go.SetActive(false);
                break;
            case 7:
                go.SetActive(false);
                break;
            case 9:
                go.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// Level 3 uses the shortest list: counts 3 and 5, with 4 as the completing count.
    /// </summary>
    void delet_eliminated3(GameObject go)
    {
        switch (collision_counter)
        {
            case 3:
                go.SetActive(false);
                break;
            case 5:
                go.SetActive(false);
                break;
        }
    }
	
	
	
}
