/*
 * Shows the player's place out of three by comparing lap counts with two opponents. When laps are
 * level, it compares the movers' currentPoint values to break the tie. The text is written before
 * the place is worked out, so what is shown lags one frame behind. A tie on currentPoint counts
 * against the player.
 */
using UnityEngine;

public class PositionCalculator : MonoBehaviour {

	public hoMove PlayerMover;
	public iMove Opp1Mover;
	public iMove Opp2Mover;
	public GameObject PositionText;
	/// <summary>
	/// Unless set in the inspector, this starts at 0, so the first frame shows "Position 0/3".
	/// </summary>
	public byte MyCurrentPosition;
	public LapCountManagerCS PlayerLapManager;
	public Opponent_AI_New Opp1AI;
	public Opponent_AI_New Opp2AI;
	void Start () 
	{
		PositionText.SetActive (true);
	}
	
	void Update () 
	{
		PositionText.GetComponent<UnityEngine.UI.Text> ().text = "Position " + MyCurrentPosition + "/3";
		// More laps than both opponents gives first place and fewer than both gives third. Being
		// ahead of one and behind the other gives second.
		if (PlayerLapManager.CurrentLap > Opp1AI.MyLap && PlayerLapManager.CurrentLap > Opp2AI.MyLap) 
		{
			MyCurrentPosition = 1;
		}
		else if (PlayerLapManager.CurrentLap < Opp1AI.MyLap && PlayerLapManager.CurrentLap < Opp2AI.MyLap) 
		{
			MyCurrentPosition = 3;
		}
		else if (PlayerLapManager.CurrentLap > Opp1AI.MyLap && PlayerLapManager.CurrentLap < Opp2AI.MyLap)
		{
			MyCurrentPosition = 2;
		}
		else if (PlayerLapManager.CurrentLap < Opp1AI.MyLap && PlayerLapManager.CurrentLap > Opp2AI.MyLap) 
		{
			MyCurrentPosition = 2;
		}
		else if (PlayerLapManager.CurrentLap > Opp1AI.MyLap && PlayerLapManager.CurrentLap == Opp2AI.MyLap) 
		{
			if(PlayerMover.currentPoint > Opp2Mover.currentPoint)
			{
				MyCurrentPosition = 1;
			}
			else
			{
				MyCurrentPosition = 2;
			}
		}
		else if (PlayerLapManager.CurrentLap < Opp1AI.MyLap && PlayerLapManager.CurrentLap == Opp2AI.MyLap) 
		{
			if(PlayerMover.currentPoint > Opp2Mover.currentPoint)
			{
				MyCurrentPosition = 2;
			}
			else
			{
				MyCurrentPosition = 3;
			}
		}
		else if (PlayerLapManager.CurrentLap == Opp1AI.MyLap && PlayerLapManager.CurrentLap > Opp2AI.MyLap) 
		{
			if(PlayerMover.currentPoint > Opp1Mover.currentPoint)
			{
				MyCurrentPosition = 1;
			}
			else
			{
				MyCurrentPosition = 2;
			}
		}
		else if (PlayerLapManager.CurrentLap == Opp1AI.MyLap && PlayerLapManager.CurrentLap < Opp2AI.MyLap) 
		{
			if(PlayerMover.currentPoint > Opp1Mover.currentPoint)
			{
				MyCurrentPosition = 2;
			}
			else
			{
				MyCurrentPosition = 3;
			}
		}
		else if (PlayerLapManager.CurrentLap == Opp1AI.MyLap && PlayerLapManager.CurrentLap == Opp2AI.MyLap) 
		{
			// When all three are on the same lap, the place is one plus the number of opponents
			// whose point is at least the player's.
			if(PlayerMover.currentPoint > Opp1Mover.currentPoint &&  PlayerMover.currentPoint > Opp2Mover.currentPoint)
			{
				MyCurrentPosition = 1;
			}
			else if(PlayerMover.currentPoint > Opp1Mover.currentPoint &&  PlayerMover.currentPoint <= Opp2Mover.currentPoint)
			{
				MyCurrentPosition = 2;
			}
			else if(PlayerMover.currentPoint <= Opp1Mover.currentPoint &&  PlayerMover.currentPoint > Opp2Mover.currentPoint)
			{
				MyCurrentPosition = 2;
			}
			else if(PlayerMover.currentPoint <= Opp1Mover.currentPoint &&  PlayerMover.currentPoint <= Opp2Mover.currentPoint)
			{
				MyCurrentPosition = 3;
			}
		}
	}
}
