/*
 * Holds two unrelated types. One is a serializable set of lists for messages with typed values;
 * the other is a component that spins its object about the x axis at a rate set by multiplier.
 */
using System;
using UnityEngine;

[Serializable]
public class MessageOptions
{
	[Serializable]
	public enum ValueType
	{
		/// <summary>
		/// None is the first member, so a ValueType left at its default reads as None.
		/// </summary>
		None,
		Object,
		Text,
		Numeric,
		Vector2,
		Vector3
	}
	
	public System.Collections.Generic.List< string > message 	= new System.Collections.Generic.List< string >();
	public System.Collections.Generic.List< ValueType > type 	= new System.Collections.Generic.List< ValueType >();
	
    public System.Collections.Generic.List<UnityEngine.Object> obj = new System.Collections.Generic.List<UnityEngine.Object>();
	public System.Collections.Generic.List< string > text 		= new System.Collections.Generic.List< string >();
	public System.Collections.Generic.List< float > num 		= new System.Collections.Generic.List< float >();
	public System.Collections.Generic.List< Vector2 > vect2 	= new System.Collections.Generic.List< Vector2 >();
	public System.Collections.Generic.List< Vector3 > vect3 	= new System.Collections.Generic.List< Vector3 >();
}


public class RotationHelper : MonoBehaviour {
	public float multiplier = 1f;
	
	// Update is called once per frame
	void Update () {
		// Rotate works in local space by default, so a multiplier of 1 turns the object 10 degrees
		// per second, and a negative multiplier turns it the other way.
		transform.Rotate(Vector3.right * (multiplier * 10) * Time.deltaTime);
	}
}
