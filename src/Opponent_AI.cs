/*
 * Places an opponent car in one of three lanes when it starts, and later moves its starting point
 * through a series of numbered shift steps. Start hides both car meshes and marks the car as
 * shifting. It schedules CarHasShifted for three seconds later, then picks a lane from a fixed
 * table keyed by a saved car pattern, the current level and this car's number, and passes it to
 * SetCarLane. Each numbered shift method acts only while the crash manager's once flag is false:
 * it raises its own flag, fills its shift point, copies that into StartingPoint and schedules
 * CarHasShifted again.
 */
using UnityEngine;

public partial class Opponent_AI : MonoBehaviour
{
	public hoMove MYHoMove;
	/// <summary>
	/// Start deactivates this mesh and MyCarMesh2 before any lane is chosen, whatever pattern is
	/// saved.
	/// </summary>
	public GameObject MyCarMesh;
	public GameObject MyCarMesh2;
	/// <summary>
	/// Its once field gates every shift method: while it is true, a shift call changes no state and
	/// schedules nothing.
	/// </summary>
	public OpponentCrashManager OCM;
	/// <summary>
	/// Each shift method clears this right after moving StartingPoint.
	/// </summary>
	private bool Once;
	/// <summary>
	/// Selects the row within a level's lane table. Only 1 to 20 have entries, so any other number
	/// leaves the car where the scene placed it.
	/// </summary>
	public int CarNumber;
	public Transform Player_Car;
	/// <summary>
	/// One flag per shift step, each set true by the matching shift method once that step has
	/// passed the OCM.once guard.
	/// </summary>
	private bool First_Shift;
	private bool Second_Shift;
	private bool Third_Shift;
	private bool Fourth_Shift;
	private bool Fifth_Shift;
	private bool Sixth_Shift;
	private bool Seventh_Shift;
	private bool Eighth_Shift;
	private bool Ninth_Shift;
	private bool Tenth_Shift;
	private bool Eleventh_Shift;
	private bool Twelevth_Shift;
	private bool Thirteenth_Shift;
	private bool Fourteenth_Shift;
	private bool Fifteenth_Shift;
	private bool Sixteenth_Shift;
	private bool Seventeenth_Shift;
	private bool Eighteenth_Shift;
	/// <summary>
	/// One point per shift step. Each shift method fills its point through its Set call and then
	/// copies it into StartingPoint, so the Set call has to come first.
	/// </summary>
	private int FirstShiftPoint;
	private int SecondShiftPoint;
	private int ThirdShiftPoint;
	private int FourthShiftPoint;
	private int FifthShiftPoint;
	private int SixthShiftPoint;
	private int SeventhShiftPoint;
	private int EighthShiftPoint;
	private int NinthShiftPoint;
	private int TenthShiftPoint;
	private int EleventhShiftPoint;
	private int TwelevthShiftPoint;
	private int ThirteenthShiftPoint;
	private int FourteenthShiftPoint;
	private int FifteenthShiftPoint;
	private int SixteenthShiftPoint;
	private int SeventeenthShiftPoint;
	private int EighteenthShiftPoint;
	/// <summary>
	/// Holds -1, 0 or 1 after SetCarLane runs. If Start finds no matching table entry, the value
	/// set in the inspector stays.
	/// </summary>
	public int MyLane;
	public OpponentLaneChageController OLCC;

	/// <summary>
	/// Chooses among the three level tables inside each pattern. Any value other than 1, 2 or 3
	/// skips lane assignment entirely.
	/// </summary>
	public int CurrentLevel = 1;

	/// <summary>
	/// Each shift method overwrites this with its own shift point, so 20 holds only until the first
	/// shift passes its guard.
	/// </summary>
	public int StartingPoint = 20;

	public float NormalSpeed = 20f;

	public float FastSpeed = 1000f;

	/// <summary>
	/// True from Start until CarHasShifted runs three seconds later. The shift methods schedule
	/// that clearing again but do not set the flag back to true themselves.
	/// </summary>
	private bool CarShifting = true;

	/// <summary>
	/// Maps lane -1, 0 and 1 to local x -14, 0 and 14, so the lanes sit 14 units apart around the
	/// parent's origin. Y and z are reset to 0 as well, which wipes any local offset. Any other
	/// lane value changes neither the position nor MyLane.
	/// </summary>
	private void SetCarLane(int Lane)
	{
		if (Lane == -1)
		{
			gameObject.transform.localPosition = new Vector3(-14f, 0f, 0f);
			MyLane = -1;
		}
		else if (Lane == 0)
		{
			gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
			MyLane = 0;
		}
		else if (Lane == 1)
		{
			gameObject.transform.localPosition = new Vector3(14f, 0f, 0f);
			MyLane = 1;
		}
	}

	/// <summary>
	/// Reached through Invoke by its string name, so renaming it would stop the three-second timers
	/// in Start and in the shift methods from finding it.
	/// </summary>
	private void CarHasShifted()
	{
		CarShifting = false;
	}

	private void Start()
	{
		// Set before the timer is scheduled, so the car counts as shifting for its first three
		// seconds.
		CarShifting = true;
		// The delay runs from Start, independent of the lane lookup below.
		Invoke("CarHasShifted", 3f);
		MyCarMesh.SetActive(false);
		MyCarMesh2.SetActive(false);
		// Patterns come in pairs that share one table: 1 and 6, 2 and 7, 3 and 8, 4 and 9, 5 and
		// 10. A missing key reads as 0, which matches no branch, so the car keeps its scene
		// position. Example: pattern 6, level 1, car 3 calls SetCarLane(-1), which gives local x
		// -14 and MyLane -1.
		if (PlayerPrefs.GetInt("CARS_PATTERN", 0) == 1 || PlayerPrefs.GetInt("CARS_PATTERN", 0) == 6)
		{
			if (CurrentLevel == 1)
			{
				// In level 1 of patterns 1 and 6, lane 1 holds nine cars and lane -1 holds only
				// cars 3, 9, 14 and 17.
				switch (CarNumber)
				{
				case 1:
					SetCarLane(0);
					break;
				case 2:
					SetCarLane(0);
					break;
				case 3:
					SetCarLane(-1);
					break;
				case 4:
					SetCarLane(1);
					break;
				case 5:
					SetCarLane(0);
					break;
				case 6:
					SetCarLane(1);
					break;
				case 7:
					SetCarLane(1);
					break;
				case 8:
					SetCarLane(0);
					break;
				case 9:
					SetCarLane(-1);
					break;
				case 10:
					SetCarLane(1);
					break;
				case 11:
					SetCarLane(1);
					break;
				case 12:
					SetCarLane(0);
					break;
				case 13:
					SetCarLane(1);
					break;
				case 14:
					SetCarLane(-1);
					break;
				case 15:
					SetCarLane(0);
					break;
				case 16:
					SetCarLane(1);
					break;
				case 17:
					SetCarLane(-1);
					break;
				case 18:
					SetCarLane(1);
					break;
				case 19:
					SetCarLane(0);
					break;
				case 20:
					SetCarLane(1);
					break;
				}
			}
			else if (CurrentLevel == 2)
			{
				// For level 2 of patterns 1 and 6, car 7 maps to lane 0, so its local position
				// becomes (0, 0, 0).
				switch (CarNumber)
				{
				case 1:
					SetCarLane(-1);
					break;
				case 2:
					SetCarLane(0);
					break;
				case 3:
					SetCarLane(-1);
					break;
				case 4:
					SetCarLane(1);
					break;
				case 5:
					SetCarLane(0);
					break;
				case 6:
					SetCarLane(1);
					break;
				case 7:
					SetCarLane(0);
					break;
				case 8:
					SetCarLane(1);
					break;
				case 9:
					SetCarLane(0);
					break;
				case 10:
					SetCarLane(-1);
					break;
				case 11:
					SetCarLane(1);
					break;
				case 12:
					SetCarLane(0);
					break;
				case 13:
					SetCarLane(1);
					break;
				case 14:
					SetCarLane(-1);
					break;
				case 15:
					SetCarLane(1);
					break;
				case 16:
					SetCarLane(0);
					break;
				case 17:
					SetCarLane(1);
					break;
				case 18:
					SetCarLane(-1);
					break;
				case 19:
					SetCarLane(0);
					break;
				case 20:
					SetCarLane(1);
					break;
				}
			}
			else if (CurrentLevel == 3)
			{
				// Car 20 lands in lane -1 here, while levels 1 and 2 of this pattern put it in
				// lane 1.
				switch (CarNumber)
				{
				case 1:
					SetCarLane(1);
					break;
				case 2:
					SetCarLane(0);
					break;
				case 3:
					SetCarLane(1);
					break;
				case 4:
					SetCarLane(-1);
					break;
				case 5:
					SetCarLane(0);
					break;
				case 6:
					SetCarLane(-1);
					break;
				case 7:
					SetCarLane(1);
					break;
				case 8:
					SetCarLane(0);
					break;
				case 9:
					SetCarLane(1);
					break;
				case 10:
					SetCarLane(0);
					break;
				case 11:
					SetCarLane(-1);
					break;
				case 12:
					SetCarLane(0);
					break;
				case 13:
					SetCarLane(-1);
					break;
				case 14:
					SetCarLane(0);
					break;
				case 15:
					SetCarLane(1);
					break;
				case 16:
					SetCarLane(-1);
					break;
				case 17:
					SetCarLane(1);
					break;
				case 18:
					SetCarLane(-1);
					break;
				case 19:
					SetCarLane(0);
					break;
				case 20:
					SetCarLane(-1);
					break;
				}
			}
		}
		else if (PlayerPrefs.GetInt("CARS_PATTERN", 0) == 2 || PlayerPrefs.GetInt("CARS_PATTERN", 0) == 7)
		{
			// Level 1 of patterns 2 and 7 cycles through lanes 1, 0 and -1 as (CarNumber - 1) % 3
			// gives 0, 1 and 2. Car 20 gives (20 - 1) % 3 = 1 and takes lane 0.
			if (CurrentLevel == 1)
			{
				switch (CarNumber)
				{
				case 1:
					SetCarLane(1);
					break;
				case 2:
					SetCarLane(0);
					break;
				case 3:
					SetCarLane(-1);
					break;
				case 4:
					SetCarLane(1);
					break;
				case 5:
					SetCarLane(0);
					break;
				case 6:
					SetCarLane(-1);
					break;
				case 7:
					SetCarLane(1);
					break;
				case 8:
					SetCarLane(0);
					break;
				case 9:
					SetCarLane(-1);
					break;
				case 10:
					SetCarLane(1);
					break;
				case 11:
					SetCarLane(0);
					break;
				case 12:
					SetCarLane(-1);
					break;
				case 13:
					SetCarLane(1);
					break;
				case 14:
					SetCarLane(0);
					break;
				case 15:
					SetCarLane(-1);
					break;
				case 16:
					SetCarLane(1);
					break;
				case 17:
					SetCarLane(0);
					break;
				case 18:
					SetCarLane(-1);
					break;
				case 19:
					SetCarLane(1);
					break;
				case 20:
					SetCarLane(0);
					break;
				}
			}
			else if (CurrentLevel == 2)
			{
				// For level 2 of patterns 2 and 7, car 5 maps to lane 1, local x 14.
				switch (CarNumber)
				{
				case 1:
					SetCarLane(0);
					break;
				case 2:
					SetCarLane(1);
					break;
				case 3:
					SetCarLane(-1);
					break;
				case 4:
					SetCarLane(0);
					break;
				case 5:
					SetCarLane(1);
					break;
				case 6:
					SetCarLane(0);
					break;
				case 7:
					SetCarLane(1);
					break;
				case 8:
					SetCarLane(-1);
					break;
				case 9:
					SetCarLane(0);
					break;
				case 10:
					SetCarLane(-1);
					break;
				case 11:
					SetCarLane(1);
					break;
				case 12:
					SetCarLane(0);
					break;
				case 13:
					SetCarLane(-1);
					break;
				case 14:
					SetCarLane(1);
					break;
				case 15:
					SetCarLane(-1);
					break;
				case 16:
					SetCarLane(1);
					break;
				case 17:
					SetCarLane(0);
					break;
				case 18:
					SetCarLane(-1);
					break;
				case 19:
					SetCarLane(1);
					break;
				case 20:
					SetCarLane(0);
					break;
				}
			}
			else if (CurrentLevel == 3)
			{
				// This level 3 table is the left-right mirror of the one for patterns 4 and 9.
				// Every 1 there is -1 here and the reverse, and lane 0 falls on the same cars; for
				// example, car 3 is lane 1 here and lane -1 there.
				switch (CarNumber)
				{
				case 1:
					SetCarLane(0);
					break;
				case 2:
					SetCarLane(0);
					break;
				case 3:
					SetCarLane(1);
					break;
				case 4:
					SetCarLane(1);
					break;
				case 5:
					SetCarLane(0);
					break;
				case 6:
					SetCarLane(0);
					break;
				case 7:
					SetCarLane(0);
					break;
				case 8:
					SetCarLane(-1);
					break;
				case 9:
					SetCarLane(-1);
					break;
				case 10:
					SetCarLane(0);
					break;
				case 11:
					SetCarLane(1);
					break;
				case 12:
					SetCarLane(0);
					break;
				case 13:
					SetCarLane(-1);
					break;
				case 14:
					SetCarLane(1);
					break;
				case 15:
					SetCarLane(0);
					break;
				case 16:
					SetCarLane(-1);
					break;
				case 17:
					SetCarLane(1);
					break;
				case 18:
					SetCarLane(1);
					break;
				case 19:
					SetCarLane(-1);
					break;
				case 20:
					SetCarLane(0);
					break;
				}
			}
		}
		else if (PlayerPrefs.GetInt("CARS_PATTERN", 0) == 3 || PlayerPrefs.GetInt("CARS_PATTERN", 0) == 8)
		{
			// For level 1 of patterns 3 and 8, car 14 maps to lane 1, local x 14.
			if (CurrentLevel == 1)
			{
				switch (CarNumber)
				{
				case 1:
					SetCarLane(0);
					break;
				case 2:
					SetCarLane(0);
					break;
				case 3:
					SetCarLane(1);
					break;
				case 4:
					SetCarLane(-1);
					break;
				case 5:
					SetCarLane(0);
					break;
				case 6:
					SetCarLane(-1);
					break;
				case 7:
					SetCarLane(-1);
					break;
				case 8:
					SetCarLane(0);
					break;
				case 9:
					SetCarLane(1);
					break;
				case 10:
					SetCarLane(-1);
					break;
				case 11:
					SetCarLane(-1);
					break;
				case 12:
					SetCarLane(0);
					break;
				case 13:
					SetCarLane(-1);
					break;
				case 14:
					SetCarLane(1);
					break;
				case 15:
					SetCarLane(0);
					break;
				case 16:
					SetCarLane(-1);
					break;
				case 17:
					SetCarLane(1);
					break;
				case 18:
					SetCarLane(-1);
					break;
				case 19:
					SetCarLane(0);
					break;
				case 20:
					SetCarLane(-1);
					break;
				}
			}
			else if (CurrentLevel == 2)
			{
				// This table matches level 2 of patterns 4 and 9 except for the last two cars.
				// Here car 19 takes lane 0 and car 20 lane -1; there they take -1 and 0.
				switch (CarNumber)
				{
				case 1:
					SetCarLane(0);
					break;
				case 2:
					SetCarLane(-1);
					break;
				case 3:
					SetCarLane(1);
					break;
				case 4:
					SetCarLane(0);
					break;
				case 5:
					SetCarLane(-1);
					break;
				case 6:
					SetCarLane(0);
					break;
				case 7:
					SetCarLane(-1);
					break;
				case 8:
					SetCarLane(1);
					break;
				case 9:
					SetCarLane(0);
					break;
				case 10:
					SetCarLane(1);
					break;
				case 11:
					SetCarLane(-1);
					break;
				case 12:
					SetCarLane(0);
					break;
				case 13:
					SetCarLane(1);
					break;
				case 14:
					SetCarLane(-1);
					break;
				case 15:
					SetCarLane(1);
					break;
				case 16:
					SetCarLane(-1);
					break;
				case 17:
					SetCarLane(0);
					break;
				case 18:
					SetCarLane(1);
					break;
				case 19:
					SetCarLane(0);
					break;
				case 20:
					SetCarLane(-1);
					break;
				}
			}
			else if (CurrentLevel == 3)
			{
				// This level 3 table is entry for entry the same as level 3 of patterns 5 and 10,
				// so a change meant for both has to be made in both places.
				switch (CarNumber)
				{
				case 1:
					SetCarLane(-1);
					break;
				case 2:
					SetCarLane(0);
					break;
				case 3:
					SetCarLane(-1);
					break;
				case 4:
					SetCarLane(1);
					break;
				case 5:
					SetCarLane(0);
					break;
				case 6:
					SetCarLane(1);
					break;
				case 7:
					SetCarLane(-1);
					break;
				case 8:
					SetCarLane(0);
					break;
				case 9:
					SetCarLane(-1);
					break;
				case 10:
					SetCarLane(0);
					break;
				case 11:
					SetCarLane(1);
					break;
				case 12:
					SetCarLane(0);
					break;
				case 13:
					SetCarLane(1);
					break;
				case 14:
					SetCarLane(0);
					break;
				case 15:
					SetCarLane(-1);
					break;
				case 16:
					SetCarLane(1);
					break;
				case 17:
					SetCarLane(-1);
					break;
				case 18:
					SetCarLane(1);
					break;
				case 19:
					SetCarLane(0);
					break;
				case 20:
					SetCarLane(-1);
					break;
				}
			}
		}
		else if (PlayerPrefs.GetInt("CARS_PATTERN", 0) == 4 || PlayerPrefs.GetInt("CARS_PATTERN", 0) == 9)
		{
			if (CurrentLevel == 1)
			{
				// Level 1 of patterns 4 and 9 cycles through lanes -1, 0 and 1 as (CarNumber - 1)
				// % 3 gives 0, 1 and 2. It is the same as level 1 of patterns 5 and 10; car 20
				// gives 19 % 3 = 1 and takes lane 0.
				switch (CarNumber)
				{
				case 1:
					SetCarLane(-1);
					break;
				case 2:
					SetCarLane(0);
					break;
				case 3:
					SetCarLane(1);
					break;
				case 4:
					SetCarLane(-1);
					break;
				case 5:
					SetCarLane(0);
					break;
				case 6:
					SetCarLane(1);
					break;
				case 7:
					SetCarLane(-1);
					break;
				case 8:
					SetCarLane(0);
					break;
				case 9:
					SetCarLane(1);
					break;
				case 10:
					SetCarLane(-1);
					break;
				case 11:
					SetCarLane(0);
					break;
				case 12:
					SetCarLane(1);
					break;
				case 13:
					SetCarLane(-1);
					break;
				case 14:
					SetCarLane(0);
					break;
				case 15:
					SetCarLane(1);
					break;
				case 16:
					SetCarLane(-1);
					break;
				case 17:
					SetCarLane(0);
					break;
				case 18:
					SetCarLane(1);
					break;
				case 19:
					SetCarLane(-1);
					break;
				case 20:
					SetCarLane(0);
					break;
				}
			}
			else if (CurrentLevel == 2)
			{
				// For level 2 of patterns 4 and 9, car 10 maps to lane 1, local x 14.
				switch (CarNumber)
				{
				case 1:
					SetCarLane(0);
					break;
				case 2:
					SetCarLane(-1);
					break;
				case 3:
					SetCarLane(1);
					break;
				case 4:
					SetCarLane(0);
					break;
				case 5:
					SetCarLane(-1);
					break;
				case 6:
					SetCarLane(0);
					break;
				case 7:
					SetCarLane(-1);
					break;
				case 8:
					SetCarLane(1);
					break;
				case 9:
					SetCarLane(0);
					break;
				case 10:
					SetCarLane(1);
					break;
				case 11:
					SetCarLane(-1);
					break;
				case 12:
					SetCarLane(0);
					break;
				case 13:
					SetCarLane(1);
					break;
				case 14:
					SetCarLane(-1);
					break;
				case 15:
					SetCarLane(1);
					break;
				case 16:
					SetCarLane(-1);
					break;
				case 17:
					SetCarLane(0);
					break;
				case 18:
					SetCarLane(1);
					break;
				case 19:
					SetCarLane(-1);
					break;
				case 20:
					SetCarLane(0);
					break;
				}
			}
			else if (CurrentLevel == 3)
			{
				// Cars 5, 6 and 7 all take lane 0 here, so three consecutive cars share the centre
				// lane.
				switch (CarNumber)
				{
				case 1:
					SetCarLane(0);
					break;
				case 2:
					SetCarLane(0);
					break;
				case 3:
					SetCarLane(-1);
					break;
				case 4:
					SetCarLane(-1);
					break;
				case 5:
					SetCarLane(0);
					break;
				case 6:
					SetCarLane(0);
					break;
				case 7:
					SetCarLane(0);
					break;
				case 8:
					SetCarLane(1);
					break;
				case 9:
					SetCarLane(1);
					break;
				case 10:
					SetCarLane(0);
					break;
				case 11:
					SetCarLane(-1);
					break;
				case 12:
					SetCarLane(0);
					break;
				case 13:
					SetCarLane(1);
					break;
				case 14:
					SetCarLane(-1);
					break;
				case 15:
					SetCarLane(0);
					break;
				case 16:
					SetCarLane(1);
					break;
				case 17:
					SetCarLane(-1);
					break;
				case 18:
					SetCarLane(-1);
					break;
				case 19:
					SetCarLane(1);
					break;
				case 20:
					SetCarLane(0);
					break;
				}
			}
		}
		else if (PlayerPrefs.GetInt("CARS_PATTERN", 0) == 5 || PlayerPrefs.GetInt("CARS_PATTERN", 0) == 10)
		{
			if (CurrentLevel == 1)
			{
				// Same repeating -1, 0, 1 cycle as level 1 of patterns 4 and 9. For example, car 9
				// gives (9 - 1) % 3 = 2 and takes lane 1.
				switch (CarNumber)
				{
				case 1:
					SetCarLane(-1);
					break;
				case 2:
					SetCarLane(0);
					break;
				case 3:
					SetCarLane(1);
					break;
				case 4:
					SetCarLane(-1);
					break;
				case 5:
					SetCarLane(0);
					break;
				case 6:
					SetCarLane(1);
					break;
				case 7:
					SetCarLane(-1);
					break;
				case 8:
					SetCarLane(0);
					break;
				case 9:
					SetCarLane(1);
					break;
				case 10:
					SetCarLane(-1);
					break;
				case 11:
					SetCarLane(0);
					break;
				case 12:
					SetCarLane(1);
					break;
				case 13:
					SetCarLane(-1);
					break;
				case 14:
					SetCarLane(0);
					break;
				case 15:
					SetCarLane(1);
					break;
				case 16:
					SetCarLane(-1);
					break;
				case 17:
					SetCarLane(0);
					break;
				case 18:
					SetCarLane(1);
					break;
				case 19:
					SetCarLane(-1);
					break;
				case 20:
					SetCarLane(0);
					break;
				}
			}
			else if (CurrentLevel == 2)
			{
				// For level 2 of patterns 5 and 10, car 14 maps to lane 1, local x 14.
				switch (CarNumber)
				{
				case 1:
					SetCarLane(1);
					break;
				case 2:
					SetCarLane(0);
					break;
				case 3:
					SetCarLane(1);
					break;
				case 4:
					SetCarLane(-1);
					break;
				case 5:
					SetCarLane(0);
					break;
				case 6:
					SetCarLane(-1);
					break;
				case 7:
					SetCarLane(0);
					break;
				case 8:
					SetCarLane(-1);
					break;
				case 9:
					SetCarLane(0);
					break;
				case 10:
					SetCarLane(1);
					break;
				case 11:
					SetCarLane(-1);
					break;
				case 12:
					SetCarLane(0);
					break;
				case 13:
					SetCarLane(-1);
					break;
				case 14:
					SetCarLane(1);
					break;
				case 15:
					SetCarLane(-1);
					break;
				case 16:
					SetCarLane(0);
					break;
				case 17:
					SetCarLane(-1);
					break;
				case 18:
					SetCarLane(1);
					break;
				case 19:
					SetCarLane(0);
					break;
				case 20:
					SetCarLane(-1);
					break;
				}
			}
			else if (CurrentLevel == 3)
			{
				// Identical to level 3 of patterns 3 and 8; car 1 takes lane -1, local x -14.
				switch (CarNumber)
				{
				case 1:
					SetCarLane(-1);
					break;
				case 2:
					SetCarLane(0);
					break;
				case 3:
					SetCarLane(-1);
					break;
				case 4:
					SetCarLane(1);
					break;
				case 5:
					SetCarLane(0);
					break;
				case 6:
					SetCarLane(1);
					break;
				case 7:
					SetCarLane(-1);
					break;
				case 8:
					SetCarLane(0);
					break;
				case 9:
					SetCarLane(-1);
					break;
				case 10:
					SetCarLane(0);
					break;
				case 11:
					SetCarLane(1);
					break;
				case 12:
					SetCarLane(0);
					break;
				case 13:
					SetCarLane(1);
					break;
				case 14:
					SetCarLane(0);
					break;
				case 15:
					SetCarLane(-1);
					break;
				case 16:
					SetCarLane(1);
					break;
				case 17:
					SetCarLane(-1);
					break;
				case 18:
					SetCarLane(1);
					break;
				case 19:
					SetCarLane(0);
					break;
				case 20:
					SetCarLane(-1);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Does nothing while OCM.once is true. Otherwise it marks the first shift, fills
	/// FirstShiftPoint, moves StartingPoint there, clears Once and schedules CarHasShifted for
	/// three seconds later. The seventeen methods after this one repeat the same steps with their
	/// own flag and point.
	/// </summary>
	private void FirstShiftFunctionality()
	{
		if (!OCM.once)
		{
			First_Shift = true;
			// Must run before the next line, because StartingPoint copies whatever FirstShiftPoint
			// holds at that moment. Skipping it would copy the earlier value, which is 0 if the
			// point was never filled.
			SetFirstShiftPoint();
			StartingPoint = FirstShiftPoint;
			Once = false;
			// A second shift inside three seconds schedules a second CarHasShifted. Both calls
			// only clear CarShifting.
			Invoke("CarHasShifted", 3f);
		}
	}

	/// <summary>
	/// Same guard and order as the first shift, using Second_Shift and SecondShiftPoint.
	/// </summary>
	private void SecondShiftFunctionality()
	{
		if (!OCM.once)
		{
			Second_Shift = true;
			// Fills SecondShiftPoint before the copy below reads it.
			SetSecondShiftPoint();
			StartingPoint = SecondShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	private void ThirdShiftFunctionality()
	{
		if (!OCM.once)
		{
			Third_Shift = true;
			SetThirdShiftPoint();
			StartingPoint = ThirdShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	private void FourthShiftFunctionality()
	{
		if (!OCM.once)
		{
			Fourth_Shift = true;
			SetFourthShiftPoint();
			StartingPoint = FourthShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	/// <summary>
	/// Same steps for the fifth shift. Calling it again after the guard passes sets the flag,
	/// re-fills the point and reschedules the timer each time.
	/// </summary>
	private void FifthShiftFunctionality()
	{
		if (!OCM.once)
		{
			Fifth_Shift = true;
			SetFifthShiftPoint();
			StartingPoint = FifthShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	private void SixthShiftFunctionality()
	{
		if (!OCM.once)
		{
			Sixth_Shift = true;
			SetSixthShiftPoint();
			StartingPoint = SixthShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	private void SeventhShiftFunctionality()
	{
		if (!OCM.once)
		{
			Seventh_Shift = true;
			SetSeventhShiftPoint();
			StartingPoint = SeventhShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	private void EighthShiftFunctionality()
	{
		if (!OCM.once)
		{
			Eighth_Shift = true;
			SetEighthShiftPoint();
			StartingPoint = EighthShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	private void NinthShiftFunctionality()
	{
		if (!OCM.once)
		{
			Ninth_Shift = true;
			SetNinthShiftPoint();
			StartingPoint = NinthShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	/// <summary>
	/// Same guard and order for the tenth shift: set the flag, fill the point, then copy it into
	/// StartingPoint.
	/// </summary>
	private void TenthShiftFunctionality()
	{
		if (!OCM.once)
		{
			Tenth_Shift = true;
			// Has to precede the assignment below, or StartingPoint takes a stale TenthShiftPoint.
			SetTenthShiftPoint();
			StartingPoint = TenthShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	private void EleventhShiftFunctionality()
	{
		if (!OCM.once)
		{
			Eleventh_Shift = true;
			SetEleventhShiftPoint();
			StartingPoint = EleventhShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	private void TwelevthShiftFunctionality()
	{
		if (!OCM.once)
		{
			Twelevth_Shift = true;
			SetTwelevthShiftPoint();
			StartingPoint = TwelevthShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	private void ThirteenthShiftFunctionality()
	{
		if (!OCM.once)
		{
			Thirteenth_Shift = true;
			SetThirteenthShiftPoint();
			StartingPoint = ThirteenthShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	private void FourteenthShiftFunctionality()
	{
		if (!OCM.once)
		{
			Fourteenth_Shift = true;
			SetFourteenthShiftPoint();
			StartingPoint = FourteenthShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	/// <summary>
	/// Same steps for the fifteenth shift. When OCM.once is true, Fifteenth_Shift stays as it was
	/// and no timer is scheduled.
	/// </summary>
	private void FifteenthShiftFunctionality()
	{
		if (!OCM.once)
		{
			Fifteenth_Shift = true;
			SetFifteenthShiftPoint();
			StartingPoint = FifteenthShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	private void SixteenthShiftFunctionality()
	{
		if (!OCM.once)
		{
			Sixteenth_Shift = true;
			SetSixteenthShiftPoint();
			StartingPoint = SixteenthShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	private void SeventeenthShiftFunctionality()
	{
		if (!OCM.once)
		{
			Seventeenth_Shift = true;
			SetSeventeenthShiftPoint();
			StartingPoint = SeventeenthShiftPoint;
			Once = false;
			Invoke("CarHasShifted", 3f);
		}
	}

	/// <summary>
	/// Final shift step, with the same guard and order as the earlier ones.
	/// </summary>
	private void EighteenthShiftFunctionality()
	{
		if (!OCM.once)
		{
			Eighteenth_Shift = true;
			// Fills EighteenthShiftPoint before the copy below, which is the last value
			// StartingPoint takes from these steps.
			SetEighteenthShiftPoint();
			StartingPoint = EighteenthShiftPoint;
			Once = false;
			// Clears CarShifting three seconds after this last shift, through the same
			// string-named Invoke as the others.
			Invoke("CarHasShifted", 3f);
		}
	}
}
