/*
 * Assigns each opponent car a third and a fourth shift point plus a lane offset, taken from fixed
 * tables keyed by the saved CARS_PATTERN preference, CurrentLevel and CarNumber. Each method reads
 * the pattern from PlayerPrefs and picks one of three pattern groups. It then picks one of two
 * level tables (level 1, or one table shared by levels 2 and 3), and a switch on CarNumber 1 to 20
 * writes the shift-point field and calls SetCarLane with -1, 0 or 1. Within one method and level,
 * every pattern group gives a car the same shift point; the groups differ only in lane, some being
 * another's mirror with 1 and -1 swapped. A pattern outside 1 to 10, a level outside 1 to 3, or a
 * car number outside 1 to 20 leaves the field unchanged and makes no SetCarLane call.
 */
using UnityEngine;

public partial class Opponent_AI : MonoBehaviour {
	
	/// <summary>
	/// Sets ThirdShiftPoint and the lane for this car from CarNumber, CurrentLevel and the stored
	/// pattern, so those fields must hold their values before the call because no branch supplies a
	/// default. The pattern groups here are {1,8,10}, {2,4,6} and {3,5,7,9}, which together cover 1
	/// to 10 once each.
	/// </summary>
	private void SetThirdShiftPoint()
	{
        // PlayerPrefs.GetInt returns 0 when the key has never been saved, so with no stored
        // pattern none of the three groups matches and this method does nothing.
        if (PlayerPrefs.GetInt("CARS_PATTERN") == 1 || PlayerPrefs.GetInt("CARS_PATTERN") == 8 || PlayerPrefs.GetInt("CARS_PATTERN") == 10)
		{
			// Level 1 shift points rise from 103 for car 1 to 136 for car 7, then start again at 2
			// for car 8 and rise to 30 for car 20, so this table is not ordered by car number as a
			// whole.
			if (CurrentLevel == 1)
			{
				// CarNumber picks one row, and each row sets the shift point and the lane
				// together. Changing a car's shift point here leaves its lane as it was.
				switch (CarNumber)
				{
				case 1: ThirdShiftPoint = 103;   SetCarLane(0);   break;
				case 2: ThirdShiftPoint = 109;   SetCarLane(1);   break;
				case 3: ThirdShiftPoint = 115;   SetCarLane(1);   break;
				case 4: ThirdShiftPoint = 121;   SetCarLane(-1);  break;
				case 5: ThirdShiftPoint = 125;   SetCarLane(0);   break;
				case 6: ThirdShiftPoint = 130;   SetCarLane(0);   break;
				case 7: ThirdShiftPoint = 136;   SetCarLane(1);   break;
				
				case 8: ThirdShiftPoint = 2;     SetCarLane(0);   break;
				case 9: ThirdShiftPoint = 3;     SetCarLane(-1);  break;
				case 10: ThirdShiftPoint = 4;    SetCarLane(0);   break;
				case 11: ThirdShiftPoint = 5;    SetCarLane(-1);  break;
				case 12: ThirdShiftPoint = 9;    SetCarLane(1);   break;
				
				case 13: ThirdShiftPoint = 13;   SetCarLane(0);   break;
				case 14: ThirdShiftPoint = 17;   SetCarLane(1);   break;
				case 15: ThirdShiftPoint = 21;   SetCarLane(-1);  break;
				case 16: ThirdShiftPoint = 23;   SetCarLane(0);   break;
				case 17: ThirdShiftPoint = 24;   SetCarLane(1);   break;
				case 18: ThirdShiftPoint = 25;   SetCarLane(1);   break;
				case 19: ThirdShiftPoint = 27;   SetCarLane(1);   break;
				case 20: ThirdShiftPoint = 30;   SetCarLane(-1);  break;
				}
			}
			else if (CurrentLevel == 2 || CurrentLevel == 3)
			{
				// Levels 2 and 3 share one table whose shift points rise steadily from 54 for car
				// 1 to 123 for car 20, in steps between 2 and 9.
				switch (CarNumber)
				{
				case 1: ThirdShiftPoint = 54;    SetCarLane(0);   break;
				case 2: ThirdShiftPoint = 58;    SetCarLane(1);   break;
				case 3: ThirdShiftPoint = 60;    SetCarLane(-1);  break;
				case 4: ThirdShiftPoint = 64;    SetCarLane(1);   break;
				case 5: ThirdShiftPoint = 66;    SetCarLane(0);   break;
				case 6: ThirdShiftPoint = 70;    SetCarLane(1);   break;
				case 7: ThirdShiftPoint = 73;    SetCarLane(0);   break;
				case 8: ThirdShiftPoint = 75;    SetCarLane(-1);  break;
				case 9: ThirdShiftPoint = 78;    SetCarLane(1);   break;
				case 10: ThirdShiftPoint = 80;    SetCarLane(0);   break;
				case 11: ThirdShiftPoint = 82;    SetCarLane(-1);  break;
				case 12: ThirdShiftPoint = 85;    SetCarLane(1);   break;
				case 13: ThirdShiftPoint = 90;    SetCarLane(0);   break;
				case 14: ThirdShiftPoint = 93;    SetCarLane(-1);  break;
				case 15: ThirdShiftPoint = 96;    SetCarLane(0);   break;
				case 16: ThirdShiftPoint = 100;   SetCarLane(0);   break;
				case 17: ThirdShiftPoint = 109;   SetCarLane(1);   break;
				case 18: ThirdShiftPoint = 115;   SetCarLane(0);   break;
				case 19: ThirdShiftPoint = 121;   SetCarLane(1);   break;
				case 20: ThirdShiftPoint = 123;   SetCarLane(-1);  break;
				}
			}
		}
        else if (PlayerPrefs.GetInt("CARS_PATTERN") == 2 || PlayerPrefs.GetInt("CARS_PATTERN") == 4 || PlayerPrefs.GetInt("CARS_PATTERN") == 6)
		{
			// These are the same level 1 shift points as the first group, and only the lanes
			// change: each is the first group's lane with 1 and -1 swapped and 0 kept. For
			// example, car 2 gets 109 with lane -1 here, against 109 with lane 1 for patterns 1, 8
			// and 10.
			if (CurrentLevel == 1)
			{
				switch (CarNumber)
				{
				case 1: ThirdShiftPoint = 103;   SetCarLane(0);   break;
				case 2: ThirdShiftPoint = 109;   SetCarLane(-1);  break;
				case 3: ThirdShiftPoint = 115;   SetCarLane(-1);  break;
				case 4: ThirdShiftPoint = 121;   SetCarLane(1);   break;
				case 5: ThirdShiftPoint = 125;   SetCarLane(0);   break;
				case 6: ThirdShiftPoint = 130;   SetCarLane(0);   break;
				case 7: ThirdShiftPoint = 136;   SetCarLane(-1);  break;
				
				case 8: ThirdShiftPoint = 2;     SetCarLane(0);   break;
				case 9: ThirdShiftPoint = 3;     SetCarLane(1);   break;
				case 10: ThirdShiftPoint = 4;    SetCarLane(0);   break;
				case 11: ThirdShiftPoint = 5;    SetCarLane(1);   break;
				case 12: ThirdShiftPoint = 9;    SetCarLane(-1);  break;
				
				case 13: ThirdShiftPoint = 13;   SetCarLane(0);   break;
				case 14: ThirdShiftPoint = 17;   SetCarLane(-1);  break;
				case 15: ThirdShiftPoint = 21;   SetCarLane(1);   break;
				case 16: ThirdShiftPoint = 23;   SetCarLane(0);   break;
				case 17: ThirdShiftPoint = 24;   SetCarLane(-1);  break;
				case 18: ThirdShiftPoint = 25;   SetCarLane(-1);  break;
				case 19: ThirdShiftPoint = 27;   SetCarLane(-1);  break;
				case 20: ThirdShiftPoint = 30;   SetCarLane(1);   break;
				}
			}
			else if (CurrentLevel == 2 || CurrentLevel == 3)
			{
				// Levels 2 and 3 again mirror the first group's lanes over unchanged shift points.
				// Car 3 gets 60 with lane 1 here and 60 with lane -1 for patterns 1, 8 and 10.
				switch (CarNumber)
				{
				case 1: ThirdShiftPoint = 54;    SetCarLane(0);   break;
				case 2: ThirdShiftPoint = 58;    SetCarLane(-1);  break;
				case 3: ThirdShiftPoint = 60;    SetCarLane(1);   break;
				case 4: ThirdShiftPoint = 64;    SetCarLane(-1);  break;
				case 5: ThirdShiftPoint = 66;    SetCarLane(0);   break;
				case 6: ThirdShiftPoint = 70;    SetCarLane(-1);  break;
				case 7: ThirdShiftPoint = 73;    SetCarLane(0);   break;
				case 8: ThirdShiftPoint = 75;    SetCarLane(1);   break;
				case 9: ThirdShiftPoint = 78;    SetCarLane(-1);  break;
				case 10: ThirdShiftPoint = 80;    SetCarLane(0);   break;
				case 11: ThirdShiftPoint = 82;    SetCarLane(1);   break;
				case 12: ThirdShiftPoint = 85;    SetCarLane(-1);  break;
				case 13: ThirdShiftPoint = 90;    SetCarLane(0);   break;
				case 14: ThirdShiftPoint = 93;    SetCarLane(1);   break;
				case 15: ThirdShiftPoint = 96;    SetCarLane(0);   break;
				case 16: ThirdShiftPoint = 100;   SetCarLane(0);   break;
				case 17: ThirdShiftPoint = 109;   SetCarLane(-1);  break;
				case 18: ThirdShiftPoint = 115;   SetCarLane(0);   break;
				case 19: ThirdShiftPoint = 121;   SetCarLane(-1);  break;
				case 20: ThirdShiftPoint = 123;   SetCarLane(1);   break;
				}
			}
		}
        else if (PlayerPrefs.GetInt("CARS_PATTERN") == 3 || PlayerPrefs.GetInt("CARS_PATTERN") == 5 || PlayerPrefs.GetInt("CARS_PATTERN") == 7 || PlayerPrefs.GetInt("CARS_PATTERN") == 9)
		{
			// At level 1, patterns 3, 5, 7 and 9 repeat row for row the shift points and lanes of
			// patterns 2, 4 and 6. An edit keeps the two tables equal only if it is made in both.
			if (CurrentLevel == 1)
			{
				switch (CarNumber)
				{
				case 1: ThirdShiftPoint = 103;   SetCarLane(0);   break;
				case 2: ThirdShiftPoint = 109;   SetCarLane(-1);  break;
				case 3: ThirdShiftPoint = 115;   SetCarLane(-1);  break;
				case 4: ThirdShiftPoint = 121;   SetCarLane(1);   break;
				case 5: ThirdShiftPoint = 125;   SetCarLane(0);   break;
				case 6: ThirdShiftPoint = 130;   SetCarLane(0);   break;
				case 7: ThirdShiftPoint = 136;   SetCarLane(-1);  break;
				
				case 8: ThirdShiftPoint = 2;     SetCarLane(0);   break;
				case 9: ThirdShiftPoint = 3;     SetCarLane(1);   break;
				case 10: ThirdShiftPoint = 4;    SetCarLane(0);   break;
				case 11: ThirdShiftPoint = 5;    SetCarLane(1);   break;
				case 12: ThirdShiftPoint = 9;    SetCarLane(-1);  break;
				
				case 13: ThirdShiftPoint = 13;   SetCarLane(0);   break;
				case 14: ThirdShiftPoint = 17;   SetCarLane(-1);  break;
				case 15: ThirdShiftPoint = 21;   SetCarLane(1);   break;
				case 16: ThirdShiftPoint = 23;   SetCarLane(0);   break;
				case 17: ThirdShiftPoint = 24;   SetCarLane(-1);  break;
				case 18: ThirdShiftPoint = 25;   SetCarLane(-1);  break;
				case 19: ThirdShiftPoint = 27;   SetCarLane(-1);  break;
				case 20: ThirdShiftPoint = 30;   SetCarLane(1);   break;
				}
			}
			else if (CurrentLevel == 2 || CurrentLevel == 3)
			{
				// This levels 2 and 3 table also matches the one for patterns 2, 4 and 6 exactly;
				// for instance, car 20 gets 123 with lane 1 in both.
				switch (CarNumber)
				{
				case 1: ThirdShiftPoint = 54;    SetCarLane(0);   break;
				case 2: ThirdShiftPoint = 58;    SetCarLane(-1);  break;
				case 3: ThirdShiftPoint = 60;    SetCarLane(1);   break;
				case 4: ThirdShiftPoint = 64;    SetCarLane(-1);  break;
				case 5: ThirdShiftPoint = 66;    SetCarLane(0);   break;
				case 6: ThirdShiftPoint = 70;    SetCarLane(-1);  break;
				case 7: ThirdShiftPoint = 73;    SetCarLane(0);   break;
				case 8: ThirdShiftPoint = 75;    SetCarLane(1);   break;
				case 9: ThirdShiftPoint = 78;    SetCarLane(-1);  break;
				case 10: ThirdShiftPoint = 80;    SetCarLane(0);   break;
				case 11: ThirdShiftPoint = 82;    SetCarLane(1);   break;
				case 12: ThirdShiftPoint = 85;    SetCarLane(-1);  break;
				case 13: ThirdShiftPoint = 90;    SetCarLane(0);   break;
				case 14: ThirdShiftPoint = 93;    SetCarLane(1);   break;
				case 15: ThirdShiftPoint = 96;    SetCarLane(0);   break;
				case 16: ThirdShiftPoint = 100;   SetCarLane(0);   break;
				case 17: ThirdShiftPoint = 109;   SetCarLane(-1);  break;
				case 18: ThirdShiftPoint = 115;   SetCarLane(0);   break;
				case 19: ThirdShiftPoint = 121;   SetCarLane(-1);  break;
				case 20: ThirdShiftPoint = 123;   SetCarLane(1);   break;
				}
			}
		}
		
	}
	
	/// <summary>
	/// Sets FourthShiftPoint and the lane the same way, but groups the patterns differently, as
	/// {3,6,10}, {1,4,7} and {2,5,8,9}, which again cover 1 to 10 once each. A pattern can
	/// therefore land in a different group here than in SetThirdShiftPoint. Pattern 4 is in the
	/// second group in both methods, while pattern 3 moves from the third group there to the first
	/// here. Both methods call SetCarLane, so when both run for one car, the later method's call is
	/// the last lane sent.
	/// </summary>
	private void SetFourthShiftPoint()
	{
        if (PlayerPrefs.GetInt("CARS_PATTERN") == 3 || PlayerPrefs.GetInt("CARS_PATTERN") == 6 || PlayerPrefs.GetInt("CARS_PATTERN") == 10)
		{
			// Level 1 shift points rise with car number from 35 to 99: in steps of 4 up to 71,
			// steps of 2 from 71 to 83, then steps of 4 again up to 99.
			if (CurrentLevel == 1)
			{
				switch (CarNumber)
				{
				// The first group's level 1 lanes follow a fixed cycle of -1, 0, 1, 0, repeated
				// five times over cars 1 to 20.
				case 1: FourthShiftPoint = 35;    SetCarLane(-1);   break;
				case 2: FourthShiftPoint = 39;    SetCarLane(0);    break;
				case 3: FourthShiftPoint = 43;    SetCarLane(1);    break;
				case 4: FourthShiftPoint = 47;    SetCarLane(0);    break;
				case 5: FourthShiftPoint = 51;    SetCarLane(-1);   break;
				case 6: FourthShiftPoint = 55;    SetCarLane(0);    break;
				case 7: FourthShiftPoint = 59;    SetCarLane(1);    break;
				case 8: FourthShiftPoint = 63;    SetCarLane(0);    break;
				case 9: FourthShiftPoint = 67;    SetCarLane(-1);   break;
				case 10: FourthShiftPoint = 71;    SetCarLane(0);    break;
				case 11: FourthShiftPoint = 73;    SetCarLane(1);    break;
				case 12: FourthShiftPoint = 75;    SetCarLane(0);    break;
				case 13: FourthShiftPoint = 77;    SetCarLane(-1);   break;
				case 14: FourthShiftPoint = 79;    SetCarLane(0);    break;
				case 15: FourthShiftPoint = 81;    SetCarLane(1);    break;
				case 16: FourthShiftPoint = 83;    SetCarLane(0);    break;
				case 17: FourthShiftPoint = 87;    SetCarLane(-1);   break;
				case 18: FourthShiftPoint = 91;    SetCarLane(0);    break;
				case 19: FourthShiftPoint = 95;    SetCarLane(1);    break;
				case 20: FourthShiftPoint = 99;    SetCarLane(0);    break;
				}
			}
			else if (CurrentLevel == 2 || CurrentLevel == 3)
			{
				// At levels 2 and 3, cars 1 to 4 take the high values 127, 128, 132 and 137. Car 5
				// then restarts at 1, and the values climb to 42 for car 20.
				switch (CarNumber)
				{
				case 1: FourthShiftPoint = 127;    SetCarLane(1);  break;
				case 2: FourthShiftPoint = 128;    SetCarLane(0);    break;
				case 3: FourthShiftPoint = 132;    SetCarLane(1);    break;
				case 4: FourthShiftPoint = 137;    SetCarLane(-1);   break;
				case 5: FourthShiftPoint = 1;      SetCarLane(0);    break;
				case 6: FourthShiftPoint = 2;      SetCarLane(-1);   break;
				case 7: FourthShiftPoint = 3;      SetCarLane(1);    break;
				case 8: FourthShiftPoint = 4;      SetCarLane(0);    break;
				case 9: FourthShiftPoint = 5;      SetCarLane(1);    break;
				case 10: FourthShiftPoint = 7;      SetCarLane(-1);   break;
				case 11: FourthShiftPoint = 10;     SetCarLane(0);    break;
				case 12: FourthShiftPoint = 13;     SetCarLane(-1);   break;
				case 13: FourthShiftPoint = 18;     SetCarLane(0);    break;
				case 14: FourthShiftPoint = 23;     SetCarLane(1);    break;
				case 15: FourthShiftPoint = 24;     SetCarLane(0);    break;
				case 16: FourthShiftPoint = 26;     SetCarLane(0);    break;
				case 17: FourthShiftPoint = 30;     SetCarLane(-1);   break;
				case 18: FourthShiftPoint = 35;     SetCarLane(1);    break;
				case 19: FourthShiftPoint = 38;     SetCarLane(0);    break;
				case 20: FourthShiftPoint = 42;     SetCarLane(-1);   break;
				}
			}
		}
        else if (PlayerPrefs.GetInt("CARS_PATTERN") == 1 || PlayerPrefs.GetInt("CARS_PATTERN") == 4 || PlayerPrefs.GetInt("CARS_PATTERN") == 7)
		{
			// Patterns 1, 4 and 7 keep the level 1 shift points but mirror the first group's
			// lanes, so the cycle becomes 1, 0, -1, 0.
			if (CurrentLevel == 1)
			{
				switch (CarNumber)
				{
				case 1: FourthShiftPoint = 35;    SetCarLane(1);    break;
				case 2: FourthShiftPoint = 39;    SetCarLane(0);    break;
				case 3: FourthShiftPoint = 43;    SetCarLane(-1);   break;
				case 4: FourthShiftPoint = 47;    SetCarLane(0);    break;
				case 5: FourthShiftPoint = 51;    SetCarLane(1);    break;
				case 6: FourthShiftPoint = 55;    SetCarLane(0);    break;
				case 7: FourthShiftPoint = 59;    SetCarLane(-1);   break;
				case 8: FourthShiftPoint = 63;    SetCarLane(0);    break;
				case 9: FourthShiftPoint = 67;    SetCarLane(1);    break;
				case 10: FourthShiftPoint = 71;    SetCarLane(0);    break;
				case 11: FourthShiftPoint = 73;    SetCarLane(-1);   break;
				case 12: FourthShiftPoint = 75;    SetCarLane(0);    break;
				case 13: FourthShiftPoint = 77;    SetCarLane(1);    break;
				case 14: FourthShiftPoint = 79;    SetCarLane(0);    break;
				case 15: FourthShiftPoint = 81;    SetCarLane(-1);   break;
				case 16: FourthShiftPoint = 83;    SetCarLane(0);    break;
				case 17: FourthShiftPoint = 87;    SetCarLane(1);    break;
				case 18: FourthShiftPoint = 91;    SetCarLane(0);    break;
				case 19: FourthShiftPoint = 95;    SetCarLane(-1);   break;
				case 20: FourthShiftPoint = 99;    SetCarLane(0);    break;
				}
			}
			else if (CurrentLevel == 2 || CurrentLevel == 3)
			{
				// Unlike level 1, this levels 2 and 3 table matches the one for patterns 3, 6 and
				// 10 row for row. Worked case: pattern 4, level 2, car 3 lands here and gets
				// FourthShiftPoint 132 and lane 1, while SetThirdShiftPoint for the same inputs
				// gives 60 and lane 1.
				switch (CarNumber)
				{
				case 1: FourthShiftPoint = 127;    SetCarLane(1);  break;
				case 2: FourthShiftPoint = 128;    SetCarLane(0);    break;
				case 3: FourthShiftPoint = 132;    SetCarLane(1);    break;
				case 4: FourthShiftPoint = 137;    SetCarLane(-1);   break;   
				case 5: FourthShiftPoint = 1;      SetCarLane(0);    break;
				case 6: FourthShiftPoint = 2;      SetCarLane(-1);   break;
				case 7: FourthShiftPoint = 3;      SetCarLane(1);    break;
				case 8: FourthShiftPoint = 4;      SetCarLane(0);    break;
				case 9: FourthShiftPoint = 5;      SetCarLane(1);    break;
				case 10: FourthShiftPoint = 7;      SetCarLane(-1);   break;
				case 11: FourthShiftPoint = 10;     SetCarLane(0);    break;
				case 12: FourthShiftPoint = 13;     SetCarLane(-1);   break;
				case 13: FourthShiftPoint = 18;     SetCarLane(0);    break;
				case 14: FourthShiftPoint = 23;     SetCarLane(1);    break;
				case 15: FourthShiftPoint = 24;     SetCarLane(0);    break;
				case 16: FourthShiftPoint = 26;     SetCarLane(0);    break;
				case 17: FourthShiftPoint = 30;     SetCarLane(-1);   break;
				case 18: FourthShiftPoint = 35;     SetCarLane(1);    break;
				case 19: FourthShiftPoint = 38;     SetCarLane(0);    break;
				case 20: FourthShiftPoint = 42;     SetCarLane(-1);   break;
				}
			}
		}
        else if (PlayerPrefs.GetInt("CARS_PATTERN") == 2 || PlayerPrefs.GetInt("CARS_PATTERN") == 5 || PlayerPrefs.GetInt("CARS_PATTERN") == 8 || PlayerPrefs.GetInt("CARS_PATTERN") == 9)
		{
			// At level 1, patterns 2, 5, 8 and 9 repeat the first group's table exactly, lanes
			// included, so car 1 gets 35 with lane -1 in both.
			if (CurrentLevel == 1)
			{
				switch (CarNumber)
				{
				case 1: FourthShiftPoint = 35;    SetCarLane(-1);   break;
				case 2: FourthShiftPoint = 39;    SetCarLane(0);    break;
				case 3: FourthShiftPoint = 43;    SetCarLane(1);    break;
				case 4: FourthShiftPoint = 47;    SetCarLane(0);    break;
				case 5: FourthShiftPoint = 51;    SetCarLane(-1);   break;
				case 6: FourthShiftPoint = 55;    SetCarLane(0);    break;
				case 7: FourthShiftPoint = 59;    SetCarLane(1);    break;
				case 8: FourthShiftPoint = 63;    SetCarLane(0);    break;
				case 9: FourthShiftPoint = 67;    SetCarLane(-1);   break;
				case 10: FourthShiftPoint = 71;    SetCarLane(0);    break;
				case 11: FourthShiftPoint = 73;    SetCarLane(1);    break;
				case 12: FourthShiftPoint = 75;    SetCarLane(0);    break;
				case 13: FourthShiftPoint = 77;    SetCarLane(-1);   break;
				case 14: FourthShiftPoint = 79;    SetCarLane(0);    break;
				case 15: FourthShiftPoint = 81;    SetCarLane(1);    break;
				case 16: FourthShiftPoint = 83;    SetCarLane(0);    break;
				case 17: FourthShiftPoint = 87;    SetCarLane(-1);   break;
				case 18: FourthShiftPoint = 91;    SetCarLane(0);    break;
				case 19: FourthShiftPoint = 95;    SetCarLane(1);    break;
				case 20: FourthShiftPoint = 99;    SetCarLane(0);    break;
				}
			}
			else if (CurrentLevel == 2 || CurrentLevel == 3)
			{
				// Here the levels 2 and 3 lanes mirror the other two groups over the same shift
				// points. Car 1 gets 127 with lane -1 instead of lane 1, and car 4 gets 137 with
				// lane 1 instead of -1.
				switch (CarNumber)
				{
				case 1: FourthShiftPoint = 127;    SetCarLane(-1);  break;
				case 2: FourthShiftPoint = 128;    SetCarLane(0);  break;
				case 3: FourthShiftPoint = 132;    SetCarLane(-1);  break;
				case 4: FourthShiftPoint = 137;    SetCarLane(1);   break;
				case 5: FourthShiftPoint = 1;    SetCarLane(0);   break;
				case 6: FourthShiftPoint = 2;    SetCarLane(1);   break;
				case 7: FourthShiftPoint = 3;    SetCarLane(-1);  break;
				case 8: FourthShiftPoint = 4;    SetCarLane(0);   break;
				case 9: FourthShiftPoint = 5;    SetCarLane(-1);  break;
				case 10: FourthShiftPoint = 7;    SetCarLane(1);   break;
				case 11: FourthShiftPoint = 10;    SetCarLane(0);   break;
				case 12: FourthShiftPoint = 13;    SetCarLane(1);   break;
				case 13: FourthShiftPoint = 18;    SetCarLane(0);   break;
				case 14: FourthShiftPoint = 23;    SetCarLane(-1);  break;
				case 15: FourthShiftPoint = 24;    SetCarLane(0);   break;
				case 16: FourthShiftPoint = 26;    SetCarLane(0);   break;
				case 17: FourthShiftPoint = 30;    SetCarLane(1);   break;
				case 18: FourthShiftPoint = 35;    SetCarLane(-1);  break;
				case 19: FourthShiftPoint = 38;    SetCarLane(0);   break;
				// Car 20 is the last row. Any CarNumber below 1 or above 20 falls out of the
				// switch with no assignment and no SetCarLane call.
				case 20: FourthShiftPoint = 42;    SetCarLane(1);   break;
				}
			}
		}
	}
}
