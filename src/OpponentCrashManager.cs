using UnityEngine;

/// <summary>
/// Sits on a traffic car's body (the root's first child), which CollisionDetectorCS tells
/// "OnPlayerHit". The first hit crashes the car: once stops its shifts and
/// Play_First_Hit_Animation asks Opponent_AI to play the hit animation.
/// </summary>
public class OpponentCrashManager : MonoBehaviour {

	public bool once;
	public bool Play_First_Hit_Animation;

	void OnPlayerHit () {
		if (!once) {
			once = true;
			Play_First_Hit_Animation = true;
		}
	}
}
