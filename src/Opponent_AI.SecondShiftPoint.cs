/*
 * Gives one opponent car a SecondShiftPoint value and a lane, chosen from three inputs: the saved
 * CARS_PATTERN setting, the CurrentLevel field and the CarNumber field. The method sorts the ten
 * pattern values 1 to 10 into three groups, then branches on level 1, 2 or 3, then on car number 1
 * to 20. For any given level and car, the SecondShiftPoint value is the same in every group, so
 * the pattern only decides the lane. CurrentLevel and CarNumber must already hold their final
 * values when this runs, because the method reads them once and fills in the two results.
 */
using UnityEngine;

public partial class Opponent_AI : MonoBehaviour
{
	/// <summary>
	/// Returns nothing and works only by side effect: it sets the SecondShiftPoint field and calls
	/// SetCarLane exactly once when all three inputs match a case. If the pattern is outside 1 to
	/// 10, the level is outside 1 to 3, or the car is outside 1 to 20, no branch matches. In that
	/// case SecondShiftPoint keeps its earlier value and SetCarLane is not called. Every lane
	/// argument in these tables is -1, 0 or 1.
	/// </summary>
	void SetSecondShiftPoint()
	{
		// Group for patterns 2, 4 and 7. PlayerPrefs.GetInt returns 0 when the key is missing, and
		// 0 belongs to no group, so a fresh install with no saved pattern falls through every
		// branch. The stored value is read again for each comparison rather than once.
		if((PlayerPrefs.GetInt ("CARS_PATTERN",0) == 2) || (PlayerPrefs.GetInt ("CARS_PATTERN",0) == 4) ||
		   (PlayerPrefs.GetInt ("CARS_PATTERN",0) == 7))
		{

            // The level 1 shift points are identical in all three pattern groups. They rise with
            // car number: from 35 for car 1 in steps of 4 up to 71 for car 10. In this group the
            // lanes repeat the four-step cycle 1, 0, -1, 0, so car 5 gets 51 and lane 1.
            if(CurrentLevel == 1)
            {
		    	// A CarNumber of 0, a negative number or anything above 20 matches no case, so
		    	// nothing is assigned.
		    	switch(CarNumber)
		       {

		    	case 1:
		    		SecondShiftPoint = 35;
		    		SetCarLane(1);
		    		break;

		    	case 2:
		    		SecondShiftPoint = 39;
		    		SetCarLane(0);
		    		break;

		    	case 3:
		    		SecondShiftPoint = 43;
		    		SetCarLane(-1);
		    		break;

		    	case 4:
		    		SecondShiftPoint = 47;
		    		SetCarLane(0);
		    		break;

		    	case 5:
		    		SecondShiftPoint = 51;
		    		SetCarLane(1);
		    		break;

		    	case 6:
		    		SecondShiftPoint = 55;
		    		SetCarLane(0);
		    		break;

		    	case 7:
		    		SecondShiftPoint = 59;
		    		SetCarLane(-1);
		    		break;

		    	case 8:
		    		SecondShiftPoint = 63;
		    		SetCarLane(0);
		    		break;

		    	case 9:
		    		SecondShiftPoint = 67;
		    		SetCarLane(1);
		    		break;

		    	case 10:
		    		SecondShiftPoint = 71;
		    		SetCarLane(0);
		    		break;

		    	// From car 10 to car 14 the step drops from 4 to 2 (71, 73, 75, 77, 79). Car 15
		    	// then adds 1 to reach 80, car 16 adds 3 to reach 83, and steps of 4 return up to
		    	// 99 at car 20.
		    	case 11:
		    		SecondShiftPoint = 73;
		    		SetCarLane(-1);
		    		break;

		    	case 12:
		    		SecondShiftPoint = 75;
		    		SetCarLane(0);
		    		break;

		    	case 13:
		    		SecondShiftPoint = 77;
		    		SetCarLane(1);
		    		break;

		    	case 14:
		    		SecondShiftPoint = 79;
		    		SetCarLane(0);
		    		break;

		    	case 15:
		    		SecondShiftPoint = 80;
		    		SetCarLane(-1);
		    		break;

		    	case 16:
		    		SecondShiftPoint = 83;
		    		SetCarLane(0);
		    		break;

		    	case 17:
		    		SecondShiftPoint = 87;
		    		SetCarLane(1);
		    		break;

		    	case 18:
		    		SecondShiftPoint = 91;
		    		SetCarLane(0);
		    		break;

		    	case 19:
		    		SecondShiftPoint = 95;
		    		SetCarLane(-1);
		    		break;

		    	case 20:
		    		SecondShiftPoint = 99;
		    		SetCarLane(0);
		    		break;

		    	}

			    }

			else if(CurrentLevel == 2)
			{
				// Levels 2 and 3 share one shift point list in every group: 1, 2, 3, 4, 5, 7, 10,
				// 13, 18, 23, 24, 26, 30, 31, 35, 40, 41, 45, 50, 51. These values sit well below
				// level 1's range of 35 to 99. The lists are separate literals, so changing one
				// table leaves the others as they are.
				switch(CarNumber)
				{
					
				// For cars 1 to 10 the lanes repeat -1, 1, 0. From car 11 they follow no cycle,
				// and cars 12 and 13 both get lane 1.
				case 1:
					SecondShiftPoint = 1;
					SetCarLane(-1);
					break;
					
				case 2:
					SecondShiftPoint = 2;
					SetCarLane(1);
					break;
					
				case 3:
					SecondShiftPoint = 3;
					SetCarLane(0);
					break;
					
				case 4:
					SecondShiftPoint = 4;
					SetCarLane(-1);
					break;
					
				case 5:
					SecondShiftPoint = 5;
					SetCarLane(1);
					break;
					
				case 6:
					SecondShiftPoint = 7;
					SetCarLane(0);
					break;
					
				case 7:
					SecondShiftPoint = 10;
					SetCarLane(-1);
					break;
					
				case 8:
					SecondShiftPoint = 13;
					SetCarLane(1);
					break;
					
				case 9:
					SecondShiftPoint = 18;
					SetCarLane(0);
					break;
					
				case 10:
					SecondShiftPoint = 23;
					SetCarLane(-1);
					break;
					
				case 11:
					SecondShiftPoint = 24;
					SetCarLane(0);
					break;
					
				case 12:
					SecondShiftPoint = 26;
					SetCarLane(1);
					break;
					
				case 13:
					SecondShiftPoint = 30;
					SetCarLane(1);
					break;
					
				case 14:
					SecondShiftPoint = 31;
					SetCarLane(0);
					break;
					
				case 15:
					SecondShiftPoint = 35;
					SetCarLane(-1);
					break;
					
				case 16:
					SecondShiftPoint = 40;
					SetCarLane(1);
					break;
					
				case 17:
					SecondShiftPoint = 41;
					SetCarLane(-1);
					break;
					
				case 18:
					SecondShiftPoint = 45;
					SetCarLane(0);
					break;
					
				case 19:
					SecondShiftPoint = 50;
					SetCarLane(1);
					break;
					
				case 20:
					SecondShiftPoint = 51;
					SetCarLane(-1);
					break;

				}
			}

			else if(CurrentLevel == 3)
			{
				// Lanes here have no regular cycle: cars 2 and 3 both get 0, and so do cars 11 and
				// 12. Pattern group 3, 8, 9 uses this same table with every lane negated.
				switch(CarNumber)
				{
					
				case 1:
					SecondShiftPoint = 1;
					SetCarLane(-1);
					break;
					
				case 2:
					SecondShiftPoint = 2;
					SetCarLane(0);
					break;
					
				case 3:
					SecondShiftPoint = 3;
					SetCarLane(0);
					break;
					
				case 4:
					SecondShiftPoint = 4;
					SetCarLane(-1);
					break;
					
				case 5:
					SecondShiftPoint = 5;
					SetCarLane(0);
					break;
					
				case 6:
					SecondShiftPoint = 7;
					SetCarLane(1);
					break;
					
				case 7:
					SecondShiftPoint = 10;
					SetCarLane(0);
					break;
					
				case 8:
					SecondShiftPoint = 13;
					SetCarLane(-1);
					break;
					
				case 9:
					SecondShiftPoint = 18;
					SetCarLane(1);
					break;
					
				case 10:
					SecondShiftPoint = 23;
					SetCarLane(-1);
					break;
					
				case 11:
					SecondShiftPoint = 24;
					SetCarLane(0);
					break;
					
				case 12:
					SecondShiftPoint = 26;
					SetCarLane(0);
					break;
					
				case 13:
					SecondShiftPoint = 30;
					SetCarLane(1);
					break;
					
				case 14:
					SecondShiftPoint = 31;
					SetCarLane(-1);
					break;
					
				case 15:
					SecondShiftPoint = 35;
					SetCarLane(0);
					break;
					
				case 16:
					SecondShiftPoint = 40;
					SetCarLane(1);
					break;
					
				case 17:
					SecondShiftPoint = 41;
					SetCarLane(0);
					break;
					
				case 18:
					SecondShiftPoint = 45;
					SetCarLane(-1);
					break;
					
				case 19:
					SecondShiftPoint = 50;
					SetCarLane(1);
					break;
					
				case 20:
					SecondShiftPoint = 51;
					SetCarLane(0);
					break;

				}
			}
		
		}

		else if((PlayerPrefs.GetInt ("CARS_PATTERN",0) == 3) || (PlayerPrefs.GetInt ("CARS_PATTERN",0) == 8) ||
		   (PlayerPrefs.GetInt ("CARS_PATTERN",0) == 9))
		{

            // Group for patterns 3, 8 and 9. Its level 1 shift points match the other groups, but
            // its lanes follow no cycle; cars 6 and 7, for example, are both -1. For pattern 9,
            // level 1, car 14, the result is 79 with lane 1.
            if(CurrentLevel == 1)
            {
				switch(CarNumber)
				{
					
				case 1:
					SecondShiftPoint = 35;
					SetCarLane(0);
					break;
					
				case 2:
					SecondShiftPoint = 39;
					SetCarLane(1);
					break;
					
				case 3:
					SecondShiftPoint = 43;
					SetCarLane(-1);
					break;
					
				case 4:
					SecondShiftPoint = 47;
					SetCarLane(1);
					break;
					
				case 5:
					SecondShiftPoint = 51;
					SetCarLane(0);
					break;
					
				case 6:
					SecondShiftPoint = 55;
					SetCarLane(-1);
					break;
					
				case 7:
					SecondShiftPoint = 59;
					SetCarLane(-1);
					break;
					
				case 8:
					SecondShiftPoint = 63;
					SetCarLane(0);
					break;
					
				case 9:
					SecondShiftPoint = 67;
					SetCarLane(1);
					break;
					
				case 10:
					SecondShiftPoint = 71;
					SetCarLane(0);
					break;
					
				case 11:
					SecondShiftPoint = 73;
					SetCarLane(1);
					break;
					
				case 12:
					SecondShiftPoint = 75;
					SetCarLane(0);
					break;
					
				case 13:
					SecondShiftPoint = 77;
					SetCarLane(-1);
					break;
					
				case 14:
					SecondShiftPoint = 79;
					SetCarLane(1);
					break;
					
				case 15:
					SecondShiftPoint = 80;
					SetCarLane(0);
					break;
					
				case 16:
					SecondShiftPoint = 83;
					SetCarLane(1);
					break;
					
				case 17:
					SecondShiftPoint = 87;
					SetCarLane(0);
					break;
					
				case 18:
					SecondShiftPoint = 91;
					SetCarLane(-1);
					break;
					
				case 19:
					SecondShiftPoint = 95;
					SetCarLane(1);
					break;
					
				case 20:
					SecondShiftPoint = 99;
					SetCarLane(0);
					break;
				}
		
		}
			else if(CurrentLevel == 2)
			{
				// This is the level 2 table of group 2, 4, 7 with every lane negated: 1 and -1
				// swap and 0 stays. For example, car 7 with pattern 8 at level 2 gets 10 and lane
				// 1, where pattern 2 gets 10 and lane -1.
				switch(CarNumber)
				{
					
				case 1:
					SecondShiftPoint = 1;
					SetCarLane(1);
					break;
					
				case 2:
					SecondShiftPoint = 2;
					SetCarLane(-1);
					break;
					
				case 3:
					SecondShiftPoint = 3;
					SetCarLane(0);
					break;
					
				case 4:
					SecondShiftPoint = 4;
					SetCarLane(1);
					break;
					
				case 5:
					SecondShiftPoint = 5;
					SetCarLane(-1);
					break;
					
				case 6:
					SecondShiftPoint = 7;
					SetCarLane(0);
					break;
					
				case 7:
					SecondShiftPoint = 10;
					SetCarLane(1);
					break;
					
				case 8:
					SecondShiftPoint = 13;
					SetCarLane(-1);
					break;
					
				case 9:
					SecondShiftPoint = 18;
					SetCarLane(0);
					break;
					
				case 10:
					SecondShiftPoint = 23;
					SetCarLane(1);
					break;

				case 11:
					SecondShiftPoint = 24;
					SetCarLane(0);
					break;

				case 12:
					SecondShiftPoint = 26;
					SetCarLane(-1);
					break;

				case 13:
					SecondShiftPoint = 30;
					SetCarLane(-1);
					break;

				case 14:
					SecondShiftPoint = 31;
					SetCarLane(0);
					break;

				case 15:
					SecondShiftPoint = 35;
					SetCarLane(1);
					break;

				case 16:
					SecondShiftPoint = 40;
					SetCarLane(-1);
					break;

				case 17:
					SecondShiftPoint = 41;
					SetCarLane(1);
					break;

				case 18:
					SecondShiftPoint = 45;
					SetCarLane(0);
					break;

				case 19:
					SecondShiftPoint = 50;
					SetCarLane(-1);
					break;

				case 20:
					SecondShiftPoint = 51;
					SetCarLane(1);
					break;

				}
			}

			else if(CurrentLevel == 3)
			{
				// This is the level 3 table of group 2, 4, 7 with every lane negated. Car 9
				// therefore gets 18 with lane -1 here, and 18 with lane 1 there.
				switch(CarNumber)
				{
					
				case 1:
					SecondShiftPoint = 1;
					SetCarLane(1);
					break;
					
				case 2:
					SecondShiftPoint = 2;
					SetCarLane(0);
					break;
					
				case 3:
					SecondShiftPoint = 3;
					SetCarLane(0);
					break;
					
				case 4:
					SecondShiftPoint = 4;
					SetCarLane(1);
					break;
					
				case 5:
					SecondShiftPoint = 5;
					SetCarLane(0);
					break;
					
				case 6:
					SecondShiftPoint = 7;
					SetCarLane(-1);
					break;
					
				case 7:
					SecondShiftPoint = 10;
					SetCarLane(0);
					break;
					
				case 8:
					SecondShiftPoint = 13;
					SetCarLane(1);
					break;
					
				case 9:
					SecondShiftPoint = 18;
					SetCarLane(-1);
					break;
					
				case 10:
					SecondShiftPoint = 23;
					SetCarLane(1);
					break;
					
				case 11:
					SecondShiftPoint = 24;
					SetCarLane(0);
					break;
					
				case 12:
					SecondShiftPoint = 26;
					SetCarLane(0);
					break;
					
				case 13:
					SecondShiftPoint = 30;
					SetCarLane(-1);
					break;
					
				case 14:
					SecondShiftPoint = 31;
					SetCarLane(1);
					break;
					
				case 15:
					SecondShiftPoint = 35;
					SetCarLane(0);
					break;
					
				case 16:
					SecondShiftPoint = 40;
					SetCarLane(-1);
					break;
					
				case 17:
					SecondShiftPoint = 41;
					SetCarLane(0);
					break;
					
				case 18:
					SecondShiftPoint = 45;
					SetCarLane(1);
					break;
					
				case 19:
					SecondShiftPoint = 50;
					SetCarLane(-1);
					break;
					
				case 20:
					SecondShiftPoint = 51;
					SetCarLane(0);
					break;

				}
			}
		}

		else if((PlayerPrefs.GetInt ("CARS_PATTERN",0) == 1) || (PlayerPrefs.GetInt ("CARS_PATTERN",0) == 5) ||
		   (PlayerPrefs.GetInt ("CARS_PATTERN",0) == 6) || (PlayerPrefs.GetInt ("CARS_PATTERN",0) == 10))
		{

            // Group for patterns 1, 5, 6 and 10. Its level 1 lanes negate the level 1 cycle of
            // group 2, 4, 7, giving -1, 0, 1, 0 repeated, so car 3 gets 43 with lane 1.
            if (CurrentLevel == 1)
            {
			    switch(CarNumber)
			   {
					
				case 1:
				    SecondShiftPoint = 35;
					SetCarLane(-1);
				    break;
					
				case 2:
				    SecondShiftPoint = 39;
					SetCarLane(0);
				    break;
					
				case 3:
				    SecondShiftPoint = 43;
					SetCarLane(1);
				    break;
					
				case 4:
				    SecondShiftPoint = 47;
					SetCarLane(0);
				    break;
					
				case 5:
				    SecondShiftPoint = 51;
					SetCarLane(-1);
				    break;
					
				case 6:
				    SecondShiftPoint = 55;
					SetCarLane(0);
				    break;
					
				case 7:
				    SecondShiftPoint = 59;
					SetCarLane(1);
				    break;
					
				case 8:
				    SecondShiftPoint = 63;
					SetCarLane(0);
				    break;
					
				case 9:
				    SecondShiftPoint = 67;
					SetCarLane(-1);
				    break;
					
				case 10:
				    SecondShiftPoint = 71;
					SetCarLane(0);
				    break;
					
				case 11:
				    SecondShiftPoint = 73;
					SetCarLane(1);
				    break;
					
				case 12:
				    SecondShiftPoint = 75;
					SetCarLane(0);
				    break;
					
				case 13:
				    SecondShiftPoint = 77;
					SetCarLane(-1);
				    break;
					
				case 14:
				    SecondShiftPoint = 79;
					SetCarLane(0);
				    break;
					
				case 15:
				    SecondShiftPoint = 80;
					SetCarLane(1);
				    break;
					
				case 16:
				    SecondShiftPoint = 83;
					SetCarLane(0);
				    break;
					
				case 17:
				    SecondShiftPoint = 87;
					SetCarLane(-1);
				    break;
					
				case 18:
				    SecondShiftPoint = 91;
					SetCarLane(0);
				    break;
					
				case 19:
				    SecondShiftPoint = 95;
					SetCarLane(1);
				    break;
					
				case 20:
				    SecondShiftPoint = 99;
					SetCarLane(0);
				    break;

			    }
			}

			else if(CurrentLevel == 2)
			{
				// This level 2 table matches the level 2 table of group 2, 4, 7 entry for entry,
				// in both shift points and lanes. Patterns 1 and 2 therefore place every level 2
				// car identically.
				switch(CarNumber)
				{
					
				case 1:
					SecondShiftPoint = 1;
					SetCarLane(-1);
					break;
					
				case 2:
					SecondShiftPoint = 2;
					SetCarLane(1);
					break;
					
				case 3:
					SecondShiftPoint = 3;
					SetCarLane(0);
					break;
					
				case 4:
					SecondShiftPoint = 4;
					SetCarLane(-1);
					break;
					
				case 5:
					SecondShiftPoint = 5;
					SetCarLane(1);
					break;
					
				case 6:
					SecondShiftPoint = 7;
					SetCarLane(0);
					break;
					
				case 7:
					SecondShiftPoint = 10;
					SetCarLane(-1);
					break;
					
				case 8:
					SecondShiftPoint = 13;
					SetCarLane(1);
					break;
					
				case 9:
					SecondShiftPoint = 18;
					SetCarLane(0);
					break;
					
				case 10:
					SecondShiftPoint = 23;
					SetCarLane(-1);
					break;

				case 11:
					SecondShiftPoint = 24;
					SetCarLane(0);
					break;

				case 12:
					SecondShiftPoint = 26;
					SetCarLane(1);
					break;

				case 13:
					SecondShiftPoint = 30;
					SetCarLane(1);
					break;

				case 14:
					SecondShiftPoint = 31;
					SetCarLane(0);
					break;

				case 15:
					SecondShiftPoint = 35;
					SetCarLane(-1);
					break;

				case 16:
					SecondShiftPoint = 40;
					SetCarLane(1);
					break;

				case 17:
					SecondShiftPoint = 41;
					SetCarLane(-1);
					break;

				case 18:
					SecondShiftPoint = 45;
					SetCarLane(0);
					break;

				case 19:
					SecondShiftPoint = 50;
					SetCarLane(1);
					break;

				case 20:
					SecondShiftPoint = 51;
					SetCarLane(-1);
					break;

				}
			}

			else if(CurrentLevel == 3)
			{
				// This level 3 table matches the level 2 table of group 3, 8, 9 lane for lane.
				// Levels above 3 reach no branch in any group, so they leave SecondShiftPoint and
				// the lane unchanged.
				switch(CarNumber)
				{
					
				case 1:
					SecondShiftPoint = 1;
					SetCarLane(1);
					break;
					
				case 2:
					SecondShiftPoint = 2;
					SetCarLane(-1);
					break;
					
				case 3:
					SecondShiftPoint = 3;
					SetCarLane(0);
					break;
					
				case 4:
					SecondShiftPoint = 4;
					SetCarLane(1);
					break;
					
				case 5:
					SecondShiftPoint = 5;
					SetCarLane(-1);
					break;
					
				case 6:
					SecondShiftPoint = 7;
					SetCarLane(0);
					break;
					
				case 7:
					SecondShiftPoint = 10;
					SetCarLane(1);
					break;
					
				case 8:
					SecondShiftPoint = 13;
					SetCarLane(-1);
					break;
					
				case 9:
					SecondShiftPoint = 18;
					SetCarLane(0);
					break;
					
				case 10:
					SecondShiftPoint = 23;
					SetCarLane(1);
					break;

				case 11:
					SecondShiftPoint = 24;
					SetCarLane(0);
					break;

				case 12:
					SecondShiftPoint = 26;
					SetCarLane(-1);
					break;

				case 13:
					SecondShiftPoint = 30;
					SetCarLane(-1);
					break;

				case 14:
					SecondShiftPoint = 31;
					SetCarLane(0);
					break;

				case 15:
					SecondShiftPoint = 35;
					SetCarLane(1);
					break;

				case 16:
					SecondShiftPoint = 40;
					SetCarLane(-1);
					break;

				case 17:
					SecondShiftPoint = 41;
					SetCarLane(1);
					break;

				case 18:
					SecondShiftPoint = 45;
					SetCarLane(0);
					break;

				case 19:
					SecondShiftPoint = 50;
					SetCarLane(-1);
					break;

				case 20:
					SecondShiftPoint = 51;
					SetCarLane(1);
					break;

				}
			}
		}
	}
}
