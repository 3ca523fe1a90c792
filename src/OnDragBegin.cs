using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Counts drag starts and shows the count on screen.
/// </summary>
public class OnDragBegin : MonoBehaviour, IBeginDragHandler {
    public int temp;
	// Use this for initialization
	void Start ()
    {
	    
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    public void OnBeginDrag(PointerEventData data)
    {
        Debug.Log("They started dragging " + name);
        // Each drag start adds one to the on-screen count.
        temp++;
    }

    void OnGUI()
    {
        GUI.Label(new Rect(Screen.width * 0.25f, Screen.height * 0.4f, 200, 40), "Temp :" + temp);

    }
}
