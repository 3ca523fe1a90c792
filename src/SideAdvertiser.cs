/*
 * Slides the texture of one chosen material on this object's renderer sideways, continuously over
 * time.
 */
using UnityEngine;

public class SideAdvertiser : MonoBehaviour {
	
	private Material mov_material;
	
	public float scrollSpeed = 0.5f;
	
	public int MaterialNumToAnimate = 1;
	
	void Start () {
		
		mov_material = gameObject.GetComponent<Renderer>().materials[MaterialNumToAnimate];
		
	}
	
	void Update () {
		// The offset grows with time, so at speed 0.5 the texture moves one full width every two
		// seconds.
		float offset = Time.time * scrollSpeed;
		
		mov_material.SetTextureOffset("_MainTex", new Vector2(offset, 0));
		
	}
}
