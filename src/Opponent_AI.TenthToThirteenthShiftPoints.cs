/*
 * Assigns each opponent car a value for its tenth through thirteenth shift points, plus a lane
 * argument for SetCarLane, from fixed tables keyed by the saved CARS_PATTERN preference,
 * CurrentLevel and CarNumber. Each of the four methods reads CARS_PATTERN, which is 0 when the key
 * is absent, and splits the values 1 to 10 into three disjoint groups. Only when CurrentLevel is 2
 * or 3 does it switch on CarNumber 1 to 20 to write its own field and call SetCarLane once. Any
 * other pattern, level or car number leaves the field unchanged and skips SetCarLane, so the field
 * keeps its earlier value. Within each method every group uses the same shift values and differs
 * only in the lane argument.
 */
using UnityEngine;

public partial class Opponent_AI : MonoBehaviour {

	/// <summary>
	/// Sets TenthShiftPoint for cars 1 to 20 on levels 2 and 3. For cars 1 to 11 the value is 30 +
	/// 4 × (CarNumber − 1), so car 11 gets 70. After that it climbs in smaller steps through 73,
	/// 76, 78, 79, 81, 83, 87 and 91 to 95 for car 20.
	/// </summary>
	private void SetTenthShiftPoint(){
		// Patterns 3, 6 and 10 use the lane cycle 0, 1, -1, repeating by car number. Patterns 1,
		// 4, 7 and 2, 5, 8, 9 both use the mirrored cycle 0, -1, 1. GetInt is called again for
		// each comparison, but the three groups share no value, so the order of the branches does
		// not change the result.
		if (PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 3 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 6 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 10) {
			// Levels other than 2 and 3 fall through with no assignment, so TenthShiftPoint and
			// the lane stay as they were before the call.
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				// The lane is picked by (CarNumber − 1) mod 3 into the cycle. For example,
				// CARS_PATTERN 6 with car 5 gives 4 mod 3 = 1, so TenthShiftPoint is 46 and the
				// call is SetCarLane(1). A CarNumber outside 1 to 20 matches no case and nothing
				// is set.
				switch (CarNumber) {
				case 1:
					TenthShiftPoint = 30;
					// Across all four methods SetCarLane only ever receives -1, 0 or 1.
					SetCarLane (0);
					break;
				case 2:
					TenthShiftPoint = 34;
					SetCarLane (1);
					break;
				case 3:
					TenthShiftPoint = 38;
					SetCarLane (-1);
					break;
				case 4:
					TenthShiftPoint = 42;
					SetCarLane (0);
					break;
				case 5:
					TenthShiftPoint = 46;
					SetCarLane (1);
					break;
				case 6:
					TenthShiftPoint = 50;
					SetCarLane (-1);
					break;
				case 7:
					TenthShiftPoint = 54;
					SetCarLane (0);
					break;
				case 8:
					TenthShiftPoint = 58;
					SetCarLane (1);
					break;
				case 9:
					TenthShiftPoint = 62;
					SetCarLane (-1);
					break;
				case 10:
					TenthShiftPoint = 66;
					SetCarLane (0);
					break;
				case 11:
					TenthShiftPoint = 70;
					SetCarLane (1);
					break;
				// From car 12 the step between consecutive cars shrinks from 4 to 3, 3, 2, 1, 2
				// and 2, then returns to 4 for the last three cars.
				case 12:
					TenthShiftPoint = 73;
					SetCarLane (-1);
					break;
				case 13:
					TenthShiftPoint = 76;
					SetCarLane (0);
					break;
				case 14:
					TenthShiftPoint = 78;
					SetCarLane (1);
					break;
				case 15:
					TenthShiftPoint = 79;
					SetCarLane (-1);
					break;
				case 16:
					TenthShiftPoint = 81;
					SetCarLane (0);
					break;
				case 17:
					TenthShiftPoint = 83;
					SetCarLane (1);
					break;
				case 18:
					TenthShiftPoint = 87;
					SetCarLane (-1);
					break;
				case 19:
					TenthShiftPoint = 91;
					SetCarLane (0);
					break;
				case 20:
					TenthShiftPoint = 95;
					SetCarLane (1);
					break;
				}
			}
		} else if (PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 1 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 4 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 7) {
			// Uses the same shift values as the first group. A car whose first-group lane is 1
			// gets -1 here, and the reverse. Lane-0 cars (1, 4, 7, 10, 13, 16, 19) are unchanged.
			// Example: pattern 4 with car 5 gives 46 and SetCarLane(-1).
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				switch (CarNumber) {
				case 1:
					TenthShiftPoint = 30;
					SetCarLane (0);
					break;
				case 2:
					TenthShiftPoint = 34;
					SetCarLane (-1);
					break;
				case 3:
					TenthShiftPoint = 38;
					SetCarLane (1);
					break;
				case 4:
					TenthShiftPoint = 42;
					SetCarLane (0);
					break;
				case 5:
					TenthShiftPoint = 46;
					SetCarLane (-1);
					break;
				case 6:
					TenthShiftPoint = 50;
					SetCarLane (1);
					break;
				case 7:
					TenthShiftPoint = 54;
					SetCarLane (0);
					break;
				case 8:
					TenthShiftPoint = 58;
					SetCarLane (-1);
					break;
				case 9:
					TenthShiftPoint = 62;
					SetCarLane (1);
					break;
				case 10:
					TenthShiftPoint = 66;
					SetCarLane (0);
					break;
				case 11:
					TenthShiftPoint = 70;
					SetCarLane (-1);
					break;
				case 12:
					TenthShiftPoint = 73;
					SetCarLane (1);
					break;
				case 13:
					TenthShiftPoint = 76;
					SetCarLane (0);
					break;
				case 14:
					TenthShiftPoint = 78;
					SetCarLane (-1);
					break;
				case 15:
					TenthShiftPoint = 79;
					SetCarLane (1);
					break;
				case 16:
					TenthShiftPoint = 81;
					SetCarLane (0);
					break;
				case 17:
					TenthShiftPoint = 83;
					SetCarLane (-1);
					break;
				case 18:
					TenthShiftPoint = 87;
					SetCarLane (1);
					break;
				case 19:
					TenthShiftPoint = 91;
					SetCarLane (0);
					break;
				case 20:
					TenthShiftPoint = 95;
					SetCarLane (-1);
					break;
				}
			}
		} else if (PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 2 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 5 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 8 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 9) {
			// Patterns 2, 5, 8 and 9 produce exactly the table of patterns 1, 4 and 7. Editing one
			// of these two groups without the other makes their patterns diverge.
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				switch (CarNumber) {
				case 1:
					TenthShiftPoint = 30;
					SetCarLane (0);
					break;
				case 2:
					TenthShiftPoint = 34;
					SetCarLane (-1);
					break;
				case 3:
					TenthShiftPoint = 38;
					SetCarLane (1);
					break;
				case 4:
					TenthShiftPoint = 42;
					SetCarLane (0);
					break;
				case 5:
					TenthShiftPoint = 46;
					SetCarLane (-1);
					break;
				case 6:
					TenthShiftPoint = 50;
					SetCarLane (1);
					break;
				case 7:
					TenthShiftPoint = 54;
					SetCarLane (0);
					break;
				case 8:
					TenthShiftPoint = 58;
					SetCarLane (-1);
					break;
				case 9:
					TenthShiftPoint = 62;
					SetCarLane (1);
					break;
				case 10:
					TenthShiftPoint = 66;
					SetCarLane (0);
					break;
				case 11:
					TenthShiftPoint = 70;
					SetCarLane (-1);
					break;
				case 12:
					TenthShiftPoint = 73;
					SetCarLane (1);
					break;
				case 13:
					TenthShiftPoint = 76;
					SetCarLane (0);
					break;
				case 14:
					TenthShiftPoint = 78;
					SetCarLane (-1);
					break;
				case 15:
					TenthShiftPoint = 79;
					SetCarLane (1);
					break;
				case 16:
					TenthShiftPoint = 81;
					SetCarLane (0);
					break;
				case 17:
					TenthShiftPoint = 83;
					SetCarLane (-1);
					break;
				case 18:
					TenthShiftPoint = 87;
					SetCarLane (1);
					break;
				case 19:
					TenthShiftPoint = 91;
					SetCarLane (0);
					break;
				case 20:
					TenthShiftPoint = 95;
					SetCarLane (-1);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Sets EleventhShiftPoint for cars 1 to 20 on levels 2 and 3. All three pattern groups hold
	/// identical values and lanes, so for CARS_PATTERN 1 to 10 the result depends only on
	/// CarNumber.
	/// </summary>
	private void SetEleventhShiftPoint(){
		if (PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 2 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 7 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 9) {
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				// Values climb from 99 to 136 over cars 1 to 11, then cars 12 to 20 take values
				// from 2 to 18. The lanes follow no fixed cycle. Cars that share a value get
				// different lanes: cars 6 and 7 both get 124 with -1 and 1, and cars 12 and 13
				// both get 2 with 1 and 0.
				switch (CarNumber) {
				case 1:
					EleventhShiftPoint = 99;
					SetCarLane (0);
					break;
				case 2:
					EleventhShiftPoint = 105;
					SetCarLane (-1);
					break;
				case 3:
					EleventhShiftPoint = 107;
					SetCarLane (0);
					break;
				case 4:
					EleventhShiftPoint = 117;
					SetCarLane (1);
					break;
				case 5:
					EleventhShiftPoint = 119;
					SetCarLane (0);
					break;
				case 6:
					EleventhShiftPoint = 124;
					SetCarLane (-1);
					break;
				case 7:
					EleventhShiftPoint = 124;
					SetCarLane (1);
					break;
				// Cars 7 and 8 both call SetCarLane(1), as do cars 11 and 12, so consecutive cars
				// can share a nonzero lane in this table.
				case 8:
					EleventhShiftPoint = 128;
					SetCarLane (1);
					break;
				case 9:
					EleventhShiftPoint = 131;
					SetCarLane (0);
					break;
				case 10:
					EleventhShiftPoint = 135;
					SetCarLane (-1);
					break;
				case 11:
					EleventhShiftPoint = 136;
					SetCarLane (1);
					break;
				case 12:
					EleventhShiftPoint = 2;
					SetCarLane (1);
					break;
				case 13:
					EleventhShiftPoint = 2;
					SetCarLane (0);
					break;
				case 14:
					EleventhShiftPoint = 4;
					SetCarLane (-1);
					break;
				case 15:
					EleventhShiftPoint = 5;
					SetCarLane (0);
					break;
				case 16:
					EleventhShiftPoint = 6;
					SetCarLane (1);
					break;
				case 17:
					EleventhShiftPoint = 9;
					SetCarLane (0);
					break;
				case 18:
					EleventhShiftPoint = 13;
					SetCarLane (-1);
					break;
				case 19:
					EleventhShiftPoint = 14;
					SetCarLane (1);
					break;
				case 20:
					EleventhShiftPoint = 18;
					SetCarLane (0);
					break;
				}
			}
		} else if (PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 3 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 8 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 10) {
			// Patterns 3, 8 and 10 give the same table as the group above. Example: pattern 8 with
			// car 9 gives EleventhShiftPoint 131 and SetCarLane(0).
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				switch (CarNumber) {
				case 1:
					EleventhShiftPoint = 99;
					SetCarLane (0);
					break;
				case 2:
					EleventhShiftPoint = 105;
					SetCarLane (-1);
					break;
				case 3:
					EleventhShiftPoint = 107;
					SetCarLane (0);
					break;
				case 4:
					EleventhShiftPoint = 117;
					SetCarLane (1);
					break;
				case 5:
					EleventhShiftPoint = 119;
					SetCarLane (0);
					break;
				case 6:
					EleventhShiftPoint = 124;
					SetCarLane (-1);
					break;
				case 7:
					EleventhShiftPoint = 124;
					SetCarLane (1);
					break;
				case 8:
					EleventhShiftPoint = 128;
					SetCarLane (1);
					break;
				case 9:
					EleventhShiftPoint = 131;
					SetCarLane (0);
					break;
				case 10:
					EleventhShiftPoint = 135;
					SetCarLane (-1);
					break;
				case 11:
					EleventhShiftPoint = 136;
					SetCarLane (1);
					break;
				case 12:
					EleventhShiftPoint = 2;
					SetCarLane (1);
					break;
				case 13:
					EleventhShiftPoint = 2;
					SetCarLane (0);
					break;
				case 14:
					EleventhShiftPoint = 4;
					SetCarLane (-1);
					break;
				case 15:
					EleventhShiftPoint = 5;
					SetCarLane (0);
					break;
				case 16:
					EleventhShiftPoint = 6;
					SetCarLane (1);
					break;
				case 17:
					EleventhShiftPoint = 9;
					SetCarLane (0);
					break;
				case 18:
					EleventhShiftPoint = 13;
					SetCarLane (-1);
					break;
				case 19:
					EleventhShiftPoint = 14;
					SetCarLane (1);
					break;
				case 20:
					EleventhShiftPoint = 18;
					SetCarLane (0);
					break;
				}
			}
		} else if (PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 1 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 4 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 5 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 6) {
			// Patterns 1, 4, 5 and 6 repeat the same table again. Together with the two groups
			// above, every pattern from 1 to 10 yields identical eleventh-shift settings on levels
			// 2 and 3.
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				switch (CarNumber) {
				case 1:
					EleventhShiftPoint = 99;
					SetCarLane (0);
					break;
				case 2:
					EleventhShiftPoint = 105;
					SetCarLane (-1);
					break;
				case 3:
					EleventhShiftPoint = 107;
					SetCarLane (0);
					break;
				case 4:
					EleventhShiftPoint = 117;
					SetCarLane (1);
					break;
				case 5:
					EleventhShiftPoint = 119;
					SetCarLane (0);
					break;
				case 6:
					EleventhShiftPoint = 124;
					SetCarLane (-1);
					break;
				case 7:
					EleventhShiftPoint = 124;
					SetCarLane (1);
					break;
				case 8:
					EleventhShiftPoint = 128;
					SetCarLane (1);
					break;
				case 9:
					EleventhShiftPoint = 131;
					SetCarLane (0);
					break;
				case 10:
					EleventhShiftPoint = 135;
					SetCarLane (-1);
					break;
				case 11:
					EleventhShiftPoint = 136;
					SetCarLane (1);
					break;
				case 12:
					EleventhShiftPoint = 2;
					SetCarLane (1);
					break;
				case 13:
					EleventhShiftPoint = 2;
					SetCarLane (0);
					break;
				case 14:
					EleventhShiftPoint = 4;
					SetCarLane (-1);
					break;
				case 15:
					EleventhShiftPoint = 5;
					SetCarLane (0);
					break;
				case 16:
					EleventhShiftPoint = 6;
					SetCarLane (1);
					break;
				case 17:
					EleventhShiftPoint = 9;
					SetCarLane (0);
					break;
				case 18:
					EleventhShiftPoint = 13;
					SetCarLane (-1);
					break;
				case 19:
					EleventhShiftPoint = 14;
					SetCarLane (1);
					break;
				case 20:
					EleventhShiftPoint = 18;
					SetCarLane (0);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Sets TwelevthShiftPoint for cars 1 to 20 on levels 2 and 3. Values rise with every car from
	/// 22 to 74 (22, 23, 25, 27, 31 … 70, 72, 74) and are the same in all three groups.
	/// </summary>
	private void SetTwelevthShiftPoint(){
		// Patterns 1, 8 and 9 use one lane table, and the other two groups share its mirror with 1
		// and -1 swapped. Lane 0 is kept for cars 2, 5, 8, 11, 13 and 20 in every group.
		if (PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 1 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 8 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 9) {
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				// Example: CARS_PATTERN 9 with car 7 gives TwelevthShiftPoint 37 and
				// SetCarLane(-1). Pattern 5 with the same car gives 37 and SetCarLane(1).
				switch (CarNumber) {
				case 1:
					TwelevthShiftPoint = 22;
					SetCarLane (1);
					break;
				case 2:
					TwelevthShiftPoint = 23;
					SetCarLane (0);
					break;
				case 3:
					TwelevthShiftPoint = 25;
					SetCarLane (-1);
					break;
				case 4:
					TwelevthShiftPoint = 27;
					SetCarLane (1);
					break;
				case 5:
					TwelevthShiftPoint = 31;
					SetCarLane (0);
					break;
				case 6:
					TwelevthShiftPoint = 35;
					SetCarLane (1);
					break;
				case 7:
					TwelevthShiftPoint = 37;
					SetCarLane (-1);
					break;
				case 8:
					TwelevthShiftPoint = 41;
					SetCarLane (0);
					break;
				case 9:
					TwelevthShiftPoint = 46;
					SetCarLane (1);
					break;
				case 10:
					TwelevthShiftPoint = 47;
					SetCarLane (-1);
					break;
				case 11:
					TwelevthShiftPoint = 50;
					SetCarLane (0);
					break;
				case 12:
					TwelevthShiftPoint = 53;
					SetCarLane (-1);
					break;
				case 13:
					TwelevthShiftPoint = 56;
					SetCarLane (0);
					break;
				case 14:
					TwelevthShiftPoint = 59;
					SetCarLane (1);
					break;
				case 15:
					TwelevthShiftPoint = 60;
					SetCarLane (-1);
					break;
				case 16:
					TwelevthShiftPoint = 63;
					SetCarLane (1);
					break;
				case 17:
					TwelevthShiftPoint = 65;
					SetCarLane (-1);
					break;
				case 18:
					TwelevthShiftPoint = 70;
					SetCarLane (1);
					break;
				case 19:
					TwelevthShiftPoint = 72;
					SetCarLane (-1);
					break;
				case 20:
					TwelevthShiftPoint = 74;
					SetCarLane (0);
					break;
				}
			}
		} else if (PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 2 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 6 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 10) {
			// Patterns 2, 6 and 10 hold the mirrored lanes and match the group below case for
			// case.
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				switch (CarNumber) {
				case 1:
					TwelevthShiftPoint = 22;
					SetCarLane (-1);
					break;
				case 2:
					TwelevthShiftPoint = 23;
					SetCarLane (0);
					break;
				case 3:
					TwelevthShiftPoint = 25;
					SetCarLane (1);
					break;
				case 4:
					TwelevthShiftPoint = 27;
					SetCarLane (-1);
					break;
				case 5:
					TwelevthShiftPoint = 31;
					SetCarLane (0);
					break;
				case 6:
					TwelevthShiftPoint = 35;
					SetCarLane (-1);
					break;
				case 7:
					TwelevthShiftPoint = 37;
					SetCarLane (1);
					break;
				case 8:
					TwelevthShiftPoint = 41;
					SetCarLane (0);
					break;
				case 9:
					TwelevthShiftPoint = 46;
					SetCarLane (-1);
					break;
				case 10:
					TwelevthShiftPoint = 47;
					SetCarLane (1);
					break;
				case 11:
					TwelevthShiftPoint = 50;
					SetCarLane (0);
					break;
				case 12:
					TwelevthShiftPoint = 53;
					SetCarLane (1);
					break;
				case 13:
					TwelevthShiftPoint = 56;
					SetCarLane (0);
					break;
				case 14:
					TwelevthShiftPoint = 59;
					SetCarLane (-1);
					break;
				case 15:
					TwelevthShiftPoint = 60;
					SetCarLane (1);
					break;
				case 16:
					TwelevthShiftPoint = 63;
					SetCarLane (-1);
					break;
				case 17:
					TwelevthShiftPoint = 65;
					SetCarLane (1);
					break;
				case 18:
					TwelevthShiftPoint = 70;
					SetCarLane (-1);
					break;
				case 19:
					TwelevthShiftPoint = 72;
					SetCarLane (1);
					break;
				case 20:
					TwelevthShiftPoint = 74;
					SetCarLane (0);
					break;
				}
			}
		} else if (PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 3 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 4 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 5 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 7) {
			// Patterns 3, 4, 5 and 7 repeat the table of patterns 2, 6 and 10. Car 20 ends on lane
			// 0 with value 74 in all three groups.
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				switch (CarNumber) {
				case 1:
					TwelevthShiftPoint = 22;
					SetCarLane (-1);
					break;
				case 2:
					TwelevthShiftPoint = 23;
					SetCarLane (0);
					break;
				case 3:
					TwelevthShiftPoint = 25;
					SetCarLane (1);
					break;
				case 4:
					TwelevthShiftPoint = 27;
					SetCarLane (-1);
					break;
				case 5:
					TwelevthShiftPoint = 31;
					SetCarLane (0);
					break;
				case 6:
					TwelevthShiftPoint = 35;
					SetCarLane (-1);
					break;
				case 7:
					TwelevthShiftPoint = 37;
					SetCarLane (1);
					break;
				case 8:
					TwelevthShiftPoint = 41;
					SetCarLane (0);
					break;
				case 9:
					TwelevthShiftPoint = 46;
					SetCarLane (-1);
					break;
				case 10:
					TwelevthShiftPoint = 47;
					SetCarLane (1);
					break;
				case 11:
					TwelevthShiftPoint = 50;
					SetCarLane (0);
					break;
				case 12:
					TwelevthShiftPoint = 53;
					SetCarLane (1);
					break;
				case 13:
					TwelevthShiftPoint = 56;
					SetCarLane (0);
					break;
				case 14:
					TwelevthShiftPoint = 59;
					SetCarLane (-1);
					break;
				case 15:
					TwelevthShiftPoint = 60;
					SetCarLane (1);
					break;
				case 16:
					TwelevthShiftPoint = 63;
					SetCarLane (-1);
					break;
				case 17:
					TwelevthShiftPoint = 65;
					SetCarLane (1);
					break;
				case 18:
					TwelevthShiftPoint = 70;
					SetCarLane (-1);
					break;
				case 19:
					TwelevthShiftPoint = 72;
					SetCarLane (1);
					break;
				case 20:
					TwelevthShiftPoint = 74;
					SetCarLane (0);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Sets ThirteenthShiftPoint for cars 1 to 20 on levels 2 and 3, using values from 77 to 124
	/// shared by all groups. Several pairs of cars share a value: 1 and 2 at 77, 3 and 4 at 79, 5
	/// and 6 at 82, 9 and 10 at 92, and 11 and 12 at 95. Within each pair the two lanes differ.
	/// </summary>
	private void SetThirteenthShiftPoint(){
		// Patterns 2, 4 and 7 use one lane table. Patterns 3, 8, 9 and 1, 5, 6, 10 both use its
		// mirror, with 1 and -1 swapped. Lane-0 cars (2, 4, 5, 8, 10, 12, 13, 14, 16, 19) are the
		// same in every group.
		if (PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 2 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 4 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 7) {
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				// Example: pattern 4 with car 18 gives ThirteenthShiftPoint 119 and
				// SetCarLane(-1). Pattern 10 with car 18 gives 119 and SetCarLane(1).
				switch (CarNumber) {
				case 1:
					ThirteenthShiftPoint = 77;
					SetCarLane (1);
					break;
				case 2:
					ThirteenthShiftPoint = 77;
					SetCarLane (0);
					break;
				case 3:
					ThirteenthShiftPoint = 79;
					SetCarLane (1);
					break;
				case 4:
					ThirteenthShiftPoint = 79;
					SetCarLane (0);
					break;
				case 5:
					ThirteenthShiftPoint = 82;
					SetCarLane (0);
					break;
				case 6:
					ThirteenthShiftPoint = 82;
					SetCarLane (-1);
					break;
				case 7:
					ThirteenthShiftPoint = 85;
					SetCarLane (-1);
					break;
				case 8:
					ThirteenthShiftPoint = 86;
					SetCarLane (0);
					break;
				case 9:
					ThirteenthShiftPoint = 92;
					SetCarLane (1);
					break;
				case 10:
					ThirteenthShiftPoint = 92;
					SetCarLane (0);
					break;
				case 11:
					ThirteenthShiftPoint = 95;
					SetCarLane (1);
					break;
				case 12:
					ThirteenthShiftPoint = 95;
					SetCarLane (0);
					break;
				// Cars 13, 14 and 16 stay in lane 0 in every group, at values 100, 102 and 106.
				case 13:
					ThirteenthShiftPoint = 100;
					SetCarLane (0);
					break;
				case 14:
					ThirteenthShiftPoint = 102;
					SetCarLane (0);
					break;
				case 15:
					ThirteenthShiftPoint = 104;
					SetCarLane (1);
					break;
				case 16:
					ThirteenthShiftPoint = 106;
					SetCarLane (0);
					break;
				// The gap widens from 106 at car 16 to 118 here. The last cars then step to 119,
				// 123 and 124.
				case 17:
					ThirteenthShiftPoint = 118;
					SetCarLane (1);
					break;
				case 18:
					ThirteenthShiftPoint = 119;
					SetCarLane (-1);
					break;
				case 19:
					ThirteenthShiftPoint = 123;
					SetCarLane (0);
					break;
				case 20:
					ThirteenthShiftPoint = 124;
					SetCarLane (-1);
					break;
				}
			}
		} else if (PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 3 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 8 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 9) {
			// Patterns 3, 8 and 9 carry the mirrored lanes, and this table matches the last group
			// case by case.
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				switch (CarNumber) {
				case 1:
					ThirteenthShiftPoint = 77;
					SetCarLane (-1);
					break;
				case 2:
					ThirteenthShiftPoint = 77;
					SetCarLane (0);
					break;
				case 3:
					ThirteenthShiftPoint = 79;
					SetCarLane (-1);
					break;
				case 4:
					ThirteenthShiftPoint = 79;
					SetCarLane (0);
					break;
				case 5:
					ThirteenthShiftPoint = 82;
					SetCarLane (0);
					break;
				case 6:
					ThirteenthShiftPoint = 82;
					SetCarLane (1);
					break;
				case 7:
					ThirteenthShiftPoint = 85;
					SetCarLane (1);
					break;
				case 8:
					ThirteenthShiftPoint = 86;
					SetCarLane (0);
					break;
				case 9:
					ThirteenthShiftPoint = 92;
					SetCarLane (-1);
					break;
				case 10:
					ThirteenthShiftPoint = 92;
					SetCarLane (0);
					break;
				case 11:
					ThirteenthShiftPoint = 95;
					SetCarLane (-1);
					break;
				case 12:
					ThirteenthShiftPoint = 95;
					SetCarLane (0);
					break;
				case 13:
					ThirteenthShiftPoint = 100;
					SetCarLane (0);
					break;
				case 14:
					ThirteenthShiftPoint = 102;
					SetCarLane (0);
					break;
				case 15:
					ThirteenthShiftPoint = 104;
					SetCarLane (-1);
					break;
				case 16:
					ThirteenthShiftPoint = 106;
					SetCarLane (0);
					break;
				case 17:
					ThirteenthShiftPoint = 118;
					SetCarLane (-1);
					break;
				case 18:
					ThirteenthShiftPoint = 119;
					SetCarLane (1);
					break;
				case 19:
					ThirteenthShiftPoint = 123;
					SetCarLane (0);
					break;
				case 20:
					ThirteenthShiftPoint = 124;
					SetCarLane (1);
					break;
				}
			}
		} else if (PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 1 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 5 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 6 || PlayerPrefs.GetInt ("CARS_PATTERN", 0) == 10) {
			// Patterns 1, 5, 6 and 10 repeat the group above. Any pattern value outside 1 to 10,
			// including the default 0, leaves ThirteenthShiftPoint unchanged and makes no
			// SetCarLane call.
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				switch (CarNumber) {
				case 1:
					ThirteenthShiftPoint = 77;
					SetCarLane (-1);
					break;
				case 2:
					ThirteenthShiftPoint = 77;
					SetCarLane (0);
					break;
				case 3:
					ThirteenthShiftPoint = 79;
					SetCarLane (-1);
					break;
				case 4:
					ThirteenthShiftPoint = 79;
					SetCarLane (0);
					break;
				case 5:
					ThirteenthShiftPoint = 82;
					SetCarLane (0);
					break;
				case 6:
					ThirteenthShiftPoint = 82;
					SetCarLane (1);
					break;
				case 7:
					ThirteenthShiftPoint = 85;
					SetCarLane (1);
					break;
				case 8:
					ThirteenthShiftPoint = 86;
					SetCarLane (0);
					break;
				case 9:
					ThirteenthShiftPoint = 92;
					SetCarLane (-1);
					break;
				case 10:
					ThirteenthShiftPoint = 92;
					SetCarLane (0);
					break;
				case 11:
					ThirteenthShiftPoint = 95;
					SetCarLane (-1);
					break;
				case 12:
					ThirteenthShiftPoint = 95;
					SetCarLane (0);
					break;
				case 13:
					ThirteenthShiftPoint = 100;
					SetCarLane (0);
					break;
				case 14:
					ThirteenthShiftPoint = 102;
					SetCarLane (0);
					break;
				case 15:
					ThirteenthShiftPoint = 104;
					SetCarLane (-1);
					break;
				case 16:
					ThirteenthShiftPoint = 106;
					SetCarLane (0);
					break;
				case 17:
					ThirteenthShiftPoint = 118;
					SetCarLane (-1);
					break;
				case 18:
					ThirteenthShiftPoint = 119;
					SetCarLane (1);
					break;
				case 19:
					ThirteenthShiftPoint = 123;
					SetCarLane (0);
					break;
				case 20:
					ThirteenthShiftPoint = 124;
					SetCarLane (1);
					break;
				}
			}
		}
	}
}
