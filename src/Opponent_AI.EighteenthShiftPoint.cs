/*
 * Assigns an opponent car its eighteenth shift point and lane when the current level is 3, using a
 * table keyed by CarNumber 1 to 20. The saved CARS_PATTERN preference picks one of three branches.
 * Every branch uses the same shift points and differs only in the lane passed to SetCarLane.
 * Patterns 3, 8, 9 and 1, 5, 6, 10 share one lane table, while patterns 2, 4, 7 use its mirror
 * image, with -1 and 1 swapped. For any other pattern, level or car number nothing is assigned, so
 * EighteenthShiftPoint keeps its earlier value and SetCarLane is not called.
 */
using UnityEngine;

public partial class Opponent_AI : MonoBehaviour
{         
	/// <summary>
	/// CARS_PATTERN is read from PlayerPrefs with a default of 0, so a player who never saved a
	/// pattern falls through every branch and no car is touched.
	/// </summary>
	void SetEighteenthShiftPoint()
	{
		// Mirrored branch: each side lane is swapped compared with the other two branches. For
		// example, car 1 gets lane -1 here but 1 elsewhere, while lane 0 cars stay at 0.
		if(PlayerPrefs.GetInt("CARS_PATTERN",0)==2||
		   PlayerPrefs.GetInt("CARS_PATTERN",0)==4||
		   PlayerPrefs.GetInt("CARS_PATTERN",0)==7)
		{
			// Only level 3 has a table; other levels leave the car unchanged.
			if(CurrentLevel==3)
			{
			switch(CarNumber)
				{
				// Car 1 gets the smallest shift point, 53, and the values climb with the car
				// number up to 117 for car 20, in steps of 2 to 5, so a higher car number always
				// gets a larger value.
				case 1:
					EighteenthShiftPoint=53;
					SetCarLane(-1);
					break;
				case 2:
					EighteenthShiftPoint=56;
					SetCarLane(0);
					break;
				case 3:
					EighteenthShiftPoint=59;
					SetCarLane(1);
					break;
				case 4:
					EighteenthShiftPoint=63;
					SetCarLane(-1);
					break;
				case 5:
					EighteenthShiftPoint=66;
					SetCarLane(0);
					break;
				case 6:
					EighteenthShiftPoint=70;
					SetCarLane(1);
					break;
				case 7:
					EighteenthShiftPoint=73;
					SetCarLane(-1);
					break;
				case 8:
					EighteenthShiftPoint=76;
					SetCarLane(0);
					break;
				case 9:
					EighteenthShiftPoint=78;
					SetCarLane(1);
					break;
				case 10:
					EighteenthShiftPoint=82;
					SetCarLane(-1);
					break;
				case 11:
					EighteenthShiftPoint=86;
					SetCarLane(1);
					break;
				case 12:
					EighteenthShiftPoint=89;
					SetCarLane(-1);
					break;
				case 13:
					EighteenthShiftPoint=93;
					SetCarLane(0);
					break;
				case 14:
					EighteenthShiftPoint=96;
					SetCarLane(1);
					break;
				case 15:
					EighteenthShiftPoint=99;
					SetCarLane(0);
					break;
				case 16:
					EighteenthShiftPoint=103;
					SetCarLane(-1);
					break;
				case 17:
					EighteenthShiftPoint=106;
					SetCarLane(1);
					break;
				case 18:
					EighteenthShiftPoint=109;
					SetCarLane(0);
					break;
				case 19:
					EighteenthShiftPoint=114;
					SetCarLane(1);
					break;
				case 20:
					EighteenthShiftPoint=117;
					SetCarLane(0);
					break;
				}
			}
		}
		else if(PlayerPrefs.GetInt("CARS_PATTERN",0)==3||
		        PlayerPrefs.GetInt("CARS_PATTERN",0)==8||
		        PlayerPrefs.GetInt("CARS_PATTERN",0)==9)
		{
			// Same shift points as the first branch; lanes cycle 1, 0, -1 from car 1 until the
			// cycle breaks at car 11, which gets -1 instead of 0.
			if(CurrentLevel==3)
			{
				switch(CarNumber)
				{
				case 1:
					EighteenthShiftPoint=53;
					SetCarLane(1);
					break;
				case 2:
					EighteenthShiftPoint=56;
					SetCarLane(0);
					break;
				case 3:
					EighteenthShiftPoint=59;
					SetCarLane(-1);
					break;
				case 4:
					EighteenthShiftPoint=63;
					SetCarLane(1);
					break;
				case 5:
					EighteenthShiftPoint=66;
					SetCarLane(0);
					break;
				case 6:
					EighteenthShiftPoint=70;
					SetCarLane(-1);
					break;
				case 7:
					EighteenthShiftPoint=73;
					SetCarLane(1);
					break;
				case 8:
					EighteenthShiftPoint=76;
					SetCarLane(0);
					break;
				case 9:
					EighteenthShiftPoint=78;
					SetCarLane(-1);
					break;
				case 10:
					EighteenthShiftPoint=82;
					SetCarLane(1);
					break;
				case 11:
					EighteenthShiftPoint=86;
					SetCarLane(-1);
					break;
				case 12:
					EighteenthShiftPoint=89;
					SetCarLane(1);
					break;
				case 13:
					EighteenthShiftPoint=93;
					SetCarLane(0);
					break;
				case 14:
					EighteenthShiftPoint=96;
					SetCarLane(-1);
					break;
				case 15:
					EighteenthShiftPoint=99;
					SetCarLane(0);
					break;
				case 16:
					EighteenthShiftPoint=103;
					SetCarLane(1);
					break;
				case 17:
					EighteenthShiftPoint=106;
					SetCarLane(-1);
					break;
				case 18:
					EighteenthShiftPoint=109;
					SetCarLane(0);
					break;
				case 19:
					EighteenthShiftPoint=114;
					SetCarLane(-1);
					break;
				case 20:
					EighteenthShiftPoint=117;
					SetCarLane(0);
					break;
				}
			}
		}
		else if(PlayerPrefs.GetInt("CARS_PATTERN",0)==1||
		        PlayerPrefs.GetInt("CARS_PATTERN",0)==5||
				PlayerPrefs.GetInt("CARS_PATTERN",0)==6||
		        PlayerPrefs.GetInt("CARS_PATTERN",0)==10)
		{
			// Entry for entry identical to the 3, 8, 9 table, so changing one table without the
			// other makes these patterns diverge.
			if(CurrentLevel==3)
			{
			switch(CarNumber)
				{
				case 1:
					EighteenthShiftPoint=53;
					SetCarLane(1);
					break;
				case 2:
					EighteenthShiftPoint=56;
					SetCarLane(0);
					break;
				case 3:
					EighteenthShiftPoint=59;
					SetCarLane(-1);
					break;
				case 4:
					EighteenthShiftPoint=63;
					SetCarLane(1);
					break;
				case 5:
					EighteenthShiftPoint=66;
					SetCarLane(0);
					break;
				case 6:
					EighteenthShiftPoint=70;
					SetCarLane(-1);
					break;
				case 7:
					EighteenthShiftPoint=73;
					SetCarLane(1);
					break;
				case 8:
					EighteenthShiftPoint=76;
					SetCarLane(0);
					break;
				case 9:
					EighteenthShiftPoint=78;
					SetCarLane(-1);
					break;
				case 10:
					EighteenthShiftPoint=82;
					SetCarLane(1);
					break;
				case 11:
					EighteenthShiftPoint=86;
					SetCarLane(-1);
					break;
				case 12:
					EighteenthShiftPoint=89;
					SetCarLane(1);
					break;
				case 13:
					EighteenthShiftPoint=93;
					SetCarLane(0);
					break;
				case 14:
					EighteenthShiftPoint=96;
					SetCarLane(-1);
					break;
				case 15:
					EighteenthShiftPoint=99;
					SetCarLane(0);
					break;
				case 16:
					EighteenthShiftPoint=103;
					SetCarLane(1);
					break;
				case 17:
					EighteenthShiftPoint=106;
					SetCarLane(-1);
					break;
				case 18:
					EighteenthShiftPoint=109;
					SetCarLane(0);
					break;
				case 19:
					EighteenthShiftPoint=114;
					SetCarLane(-1);
					break;
				case 20:
					EighteenthShiftPoint=117;
					SetCarLane(0);
					break;
				}
			}  
		}
	}
}
