using UnityEngine;

/// <summary>
/// A traffic car's lane-change controller; Opponent_AI holds it and uses none of its members.
/// </summary>
public class OpponentLaneChageController : MonoBehaviour {
}
