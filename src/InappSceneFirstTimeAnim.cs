/*
 * Flings the scroll panel left at 3000 units per second once, on Start.
 */
using UnityEngine;

public class InappSceneFirstTimeAnim : MonoBehaviour {
	
	public UnityEngine.UI.ScrollRect PanelRect;
	
	void Start () {
		PanelRect.velocity = new Vector2 (-3000.0f,0.0f);
	}
}
