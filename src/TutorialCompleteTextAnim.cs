/*
 * Types a message into MyText one character at a time. Start launches one coroutine per character,
 * and each waits its own delay and then appends its character.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


public class TutorialCompleteTextAnim : MonoBehaviour {
	public Text MyText;
	// Use this for initialization
	void Start () {
		StartCoroutine (Display ("E", 0f));
		StartCoroutine (Display ("N", 0.1f));
		StartCoroutine (Display ("J", 0.2f));
		StartCoroutine (Display ("O", 0.3f));
		StartCoroutine (Display ("Y", 0.4f));
		// Some characters share a delay with the one before, such as the space after Y at 0.4
		// seconds, so both appear in the same frame.
		StartCoroutine (Display (" ", 0.4f));
		StartCoroutine (Display ("T", 0.5f));
		StartCoroutine (Display ("H", 0.6f));
		StartCoroutine (Display ("E", 0.7f));
		StartCoroutine (Display (" ", 0.7f));
		StartCoroutine (Display ("R", 0.8f));
		StartCoroutine (Display ("A", 0.8f));
		StartCoroutine (Display ("C", 0.9f));
		StartCoroutine (Display ("E", 1f));
		StartCoroutine (Display ("!", 1f));
	}
	
	IEnumerator Display(string Str, float delayTime)
	{
		yield return new WaitForSeconds(delayTime);
		// Appends to whatever MyText already holds, so existing text stays in front of the
		// message.
		MyText.text = "" + MyText.text + Str;
	}
}
