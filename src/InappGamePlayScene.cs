/*
 * Flings the scroll panel left on odd enables and right on even ones, using temp to alternate.
 */
using UnityEngine;

public class InappGamePlayScene : MonoBehaviour {
	
	public UnityEngine.UI.ScrollRect PanelRect;
	
	public int temp = 1;
	
	void OnEnable () {
		if(temp == 1)
		{
			PanelRect.velocity = new Vector2 (-3000.0f,0.0f);
			temp = 2;
		}
		else if(temp == 2)
		{
			PanelRect.velocity = new Vector2 (3000.0f,0.0f);
			temp = 1;
		}
	}
}
