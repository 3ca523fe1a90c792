/*
 * Assigns each opponent car a value for FifthShiftPoint and SixthShiftPoint and picks its lane,
 * both by table lookup. Each method reads the saved integer "CARS_PATTERN" (default 0) and picks
 * the block whose pattern set holds it. It then switches on CurrentLevel (1, or 2 and 3 together)
 * and CarNumber (1 to 20), writes one shift-point field and calls SetCarLane with -1, 0 or 1. In
 * each method the pattern sets split 1 to 10 with no overlap, so at most one block runs per call.
 * Both methods need CurrentLevel and CarNumber set beforehand, and any combination outside the
 * tables leaves the field unchanged and makes no SetCarLane call.
 */
using UnityEngine;

public partial class Opponent_AI : MonoBehaviour {

	/// <summary>
	/// Sets FifthShiftPoint and a lane from three pattern groups: {2,7,9}, {3,8,10} and {1,4,5,6}.
	/// All three groups give the same shift-point number for a given level and car. The first two
	/// also pass the same lanes, while the third passes the opposite sign to SetCarLane for every
	/// car, and 0 stays 0. For example, level 1, car 2 gives 112 with lane -1 under pattern 7 and
	/// 112 with lane 1 under pattern 5. Pattern 0, the default when the key was never saved, and
	/// any value above 10 match no group.
	/// </summary>
	void SetFifthShiftPoint() {
		// Every comparison calls PlayerPrefs.GetInt again instead of reading the key once;
		// patterns 2, 7 and 9 select this first group.
		if(PlayerPrefs.GetInt("CARS_PATTERN",0) == 2 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 7 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 9) {
			// Level 1 table: cars 1 to 7 get rising values from 103 to 136, then car 8 starts
			// again at 2 and the values rise to 30 at car 20. The value is therefore not ordered
			// by car number, and code comparing shift points between cars must not assume car 1
			// has the smallest.
			if(CurrentLevel == 1) {
				// A CarNumber outside 1 to 20 matches no case, so that car's field keeps its
				// previous value and SetCarLane is not called.
				switch(CarNumber) {
				case 1:
					FifthShiftPoint = 103;
					// SetCarLane is called right after the field is set in every case, so each
					// matched car gets exactly one lane call per method call.
					SetCarLane(0);
					break;
				case 2:
					FifthShiftPoint = 112;
					SetCarLane(-1);
					break;
				case 3:
					FifthShiftPoint = 116;
					SetCarLane(-1);
					break;
				case 4:
					FifthShiftPoint = 121;
					SetCarLane(1);
					break;
				case 5:
					FifthShiftPoint = 125;
					SetCarLane(0);
					break;
				case 6:
					FifthShiftPoint = 130;
					SetCarLane(0);
					break;
				case 7:
					FifthShiftPoint = 136;
					SetCarLane(-1);
					break;
				case 8:
					FifthShiftPoint = 2;
					SetCarLane(0);
					break;
				case 9:
					FifthShiftPoint = 3;
					SetCarLane(1);
					break;
				case 10:
					FifthShiftPoint = 4;
					SetCarLane(0);
					break;
				case 11:
					FifthShiftPoint = 5;
					SetCarLane(1);
					break;
				case 12:
					FifthShiftPoint = 9;
					SetCarLane(-1);
					break;
				case 13:
					FifthShiftPoint = 13;
					SetCarLane(0);
					break;
				case 14:
					FifthShiftPoint = 17;
					SetCarLane(-1);
					break;
				case 15:
					FifthShiftPoint = 21;
					SetCarLane(1);
					break;
				case 16:
					FifthShiftPoint = 23;
					SetCarLane(0);
					break;
				case 17:
					FifthShiftPoint = 24;
					SetCarLane(-1);
					break;
				case 18:
					FifthShiftPoint = 25;
					SetCarLane(-1);
					break;
				case 19:
					FifthShiftPoint = 27;
					SetCarLane(-1);
					break;
				case 20:
					FifthShiftPoint = 30;
					SetCarLane(1);
					break;
				}
			}

			// Levels 2 and 3 share one table, and any other level value, 0 included, matches
			// neither table in this group. Values rise from 48 at car 1 to 105 at car 20 with no
			// restart. Cars 17 and 18 both receive 96 but get opposite lane values.
			if(CurrentLevel == 2 || CurrentLevel == 3) {
				switch(CarNumber) {
				case 1:
					FifthShiftPoint = 48;
					SetCarLane(1);
					break;
				case 2:
					FifthShiftPoint = 52;
					SetCarLane(0);
					break;
				case 3:
					FifthShiftPoint = 56;
					SetCarLane(-1);
					break;
				case 4:
					FifthShiftPoint = 58;
					SetCarLane(0);
					break;
				case 5:
					FifthShiftPoint = 62;
					SetCarLane(1);
					break;
				case 6:
					FifthShiftPoint = 66;
					SetCarLane(-1);
					break;
				case 7:
					FifthShiftPoint = 68;
					SetCarLane(0);
					break;
				case 8:
					FifthShiftPoint = 72;
					SetCarLane(1);
					break;
				case 9:
					FifthShiftPoint = 74;
					SetCarLane(-1);
					break;
				case 10:
					FifthShiftPoint = 76;
					SetCarLane(0);
					break;
				case 11:
					FifthShiftPoint = 79;
					SetCarLane(1);
					break;
				case 12:
					FifthShiftPoint = 80;
					SetCarLane(-1);
					break;
				case 13:
					FifthShiftPoint = 82;
					SetCarLane(0);
					break;
				case 14:
					FifthShiftPoint = 86;
					SetCarLane(1);
					break;
				case 15:
					FifthShiftPoint = 88;
					SetCarLane(-1);
					break;
				case 16:
					FifthShiftPoint = 93;
					SetCarLane(0);
					break;
				case 17:
					FifthShiftPoint = 96;
					SetCarLane(1);
					break;
				case 18:
					FifthShiftPoint = 96;
					SetCarLane(-1);
					break;
				case 19:
					FifthShiftPoint = 100;
					SetCarLane(0);
					break;
				case 20:
					FifthShiftPoint = 105;
					SetCarLane(1);
					break;
				}
			}
		}

		// Uses the same shift points and lanes as the 2, 7, 9 group above, at both level tables;
		// only the pattern numbers differ. For these patterns to keep behaving alike, a change to
		// one table has to be made in the other too.
		if(PlayerPrefs.GetInt("CARS_PATTERN",0) == 3 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 8 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 10) {
			if(CurrentLevel == 1) {
				switch(CarNumber) {
				case 1:
					FifthShiftPoint = 103;
					SetCarLane(0);
					break;
				case 2:
					FifthShiftPoint = 112;
					SetCarLane(-1);
					break;
				case 3:
					FifthShiftPoint = 116;
					SetCarLane(-1);
					break;
				case 4:
					FifthShiftPoint = 121;
					SetCarLane(1);
					break;
				case 5:
					FifthShiftPoint = 125;
					SetCarLane(0);
					break;
				case 6:
					FifthShiftPoint = 130;
					SetCarLane(0);
					break;
				case 7:
					FifthShiftPoint = 136;
					SetCarLane(-1);
					break;
				case 8:
					FifthShiftPoint = 2;
					SetCarLane(0);
					break;
				case 9:
					FifthShiftPoint = 3;
					SetCarLane(1);
					break;
				case 10:
					FifthShiftPoint = 4;
					SetCarLane(0);
					break;
				case 11:
					FifthShiftPoint = 5;
					SetCarLane(1);
					break;
				case 12:
					FifthShiftPoint = 9;
					SetCarLane(-1);
					break;
				case 13:
					FifthShiftPoint = 13;
					SetCarLane(0);
					break;
				case 14:
					FifthShiftPoint = 17;
					SetCarLane(-1);
					break;
				case 15:
					FifthShiftPoint = 21;
					SetCarLane(1);
					break;
				case 16:
					FifthShiftPoint = 23;
					SetCarLane(0);
					break;
				case 17:
					FifthShiftPoint = 24;
					SetCarLane(-1);
					break;
				case 18:
					FifthShiftPoint = 25;
					SetCarLane(-1);
					break;
				case 19:
					FifthShiftPoint = 27;
					SetCarLane(-1);
					break;
				case 20:
					FifthShiftPoint = 30;
					SetCarLane(1);
					break;
				}
			}

			if(CurrentLevel == 2 || CurrentLevel == 3) {
				switch(CarNumber) {
				case 1:
					FifthShiftPoint = 48;
					SetCarLane(1);
					break;
				case 2:
					FifthShiftPoint = 52;
					SetCarLane(0);
					break;
				case 3:
					FifthShiftPoint = 56;
					SetCarLane(-1);
					break;
				case 4:
					FifthShiftPoint = 58;
					SetCarLane(0);
					break;
				case 5:
					FifthShiftPoint = 62;
					SetCarLane(1);
					break;
				case 6:
					FifthShiftPoint = 66;
					SetCarLane(-1);
					break;
				case 7:
					FifthShiftPoint = 68;
					SetCarLane(0);
					break;
				case 8:
					FifthShiftPoint = 72;
					SetCarLane(1);
					break;
				case 9:
					FifthShiftPoint = 74;
					SetCarLane(-1);
					break;
				case 10:
					FifthShiftPoint = 76;
					SetCarLane(0);
					break;
				case 11:
					FifthShiftPoint = 79;
					SetCarLane(1);
					break;
				case 12:
					FifthShiftPoint = 80;
					SetCarLane(-1);
					break;
				case 13:
					FifthShiftPoint = 82;
					SetCarLane(0);
					break;
				case 14:
					FifthShiftPoint = 86;
					SetCarLane(1);
					break;
				case 15:
					FifthShiftPoint = 88;
					SetCarLane(-1);
					break;
				case 16:
					FifthShiftPoint = 93;
					SetCarLane(0);
					break;
				case 17:
					FifthShiftPoint = 96;
					SetCarLane(1);
					break;
				case 18:
					FifthShiftPoint = 96;
					SetCarLane(-1);
					break;
				case 19:
					FifthShiftPoint = 100;
					SetCarLane(0);
					break;
				case 20:
					FifthShiftPoint = 105;
					SetCarLane(1);
					break;
				}
			}
		}

		// Third group: the shift points match the other two groups, but every nonzero lane is
		// negated. Worked example: level 2, car 1 gives 48 with SetCarLane(-1) here, against 48
		// with SetCarLane(1) for pattern 2.
		if(PlayerPrefs.GetInt("CARS_PATTERN",0) == 1 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 4 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 5 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 6) {
			// Cars 1, 5, 6, 8, 10, 13 and 16 get lane 0 in this table, as they do in the other two
			// groups, so negation leaves them unchanged.
			if(CurrentLevel == 1) {
				switch(CarNumber) {
				case 1:
					FifthShiftPoint = 103;
					SetCarLane(0);
					break;
				case 2:
					FifthShiftPoint = 112;
					SetCarLane(1);
					break;
				case 3:
					FifthShiftPoint = 116;
					SetCarLane(1);
					break;
				case 4:
					FifthShiftPoint = 121;
					SetCarLane(-1);
					break;
				case 5:
					FifthShiftPoint = 125;
					SetCarLane(0);
					break;
				case 6:
					FifthShiftPoint = 130;
					SetCarLane(0);
					break;
				case 7:
					FifthShiftPoint = 136;
					SetCarLane(1);
					break;
				case 8:
					FifthShiftPoint = 2;
					SetCarLane(0);
					break;
				case 9:
					FifthShiftPoint = 3;
					SetCarLane(-1);
					break;
				case 10:
					FifthShiftPoint = 4;
					SetCarLane(0);
					break;
				case 11:
					FifthShiftPoint = 5;
					SetCarLane(-1);
					break;
				case 12:
					FifthShiftPoint = 9;
					SetCarLane(1);
					break;
				case 13:
					FifthShiftPoint = 13;
					SetCarLane(0);
					break;
				case 14:
					FifthShiftPoint = 17;
					SetCarLane(1);
					break;
				case 15:
					FifthShiftPoint = 21;
					SetCarLane(-1);
					break;
				case 16:
					FifthShiftPoint = 23;
					SetCarLane(0);
					break;
				case 17:
					FifthShiftPoint = 24;
					SetCarLane(1);
					break;
				case 18:
					FifthShiftPoint = 25;
					SetCarLane(1);
					break;
				case 19:
					FifthShiftPoint = 27;
					SetCarLane(1);
					break;
				case 20:
					FifthShiftPoint = 30;
					SetCarLane(-1);
					break;
				}
			}

			// In the level 2 and 3 table, cars 2, 4, 7, 10, 13, 16 and 19 take lane 0 in every
			// group. Each other car gets the reverse of the sign it has for patterns 2, 3, 7, 8, 9
			// and 10.
			if(CurrentLevel == 2 || CurrentLevel == 3) {
				switch(CarNumber) {
				case 1:
					FifthShiftPoint = 48;
					SetCarLane(-1);
					break;
				case 2:
					FifthShiftPoint = 52;
					SetCarLane(0);
					break;
				case 3:
					FifthShiftPoint = 56;
					SetCarLane(1);
					break;
				case 4:
					FifthShiftPoint = 58;
					SetCarLane(0);
					break;
				case 5:
					FifthShiftPoint = 62;
					SetCarLane(-1);
					break;
				case 6:
					FifthShiftPoint = 66;
					SetCarLane(1);
					break;
				case 7:
					FifthShiftPoint = 68;
					SetCarLane(0);
					break;
				case 8:
					FifthShiftPoint = 72;
					SetCarLane(-1);
					break;
				case 9:
					FifthShiftPoint = 74;
					SetCarLane(1);
					break;
				case 10:
					FifthShiftPoint = 76;
					SetCarLane(0);
					break;
				case 11:
					FifthShiftPoint = 79;
					SetCarLane(-1);
					break;
				case 12:
					FifthShiftPoint = 80;
					SetCarLane(1);
					break;
				case 13:
					FifthShiftPoint = 82;
					SetCarLane(0);
					break;
				case 14:
					FifthShiftPoint = 86;
					SetCarLane(-1);
					break;
				case 15:
					FifthShiftPoint = 88;
					SetCarLane(1);
					break;
				case 16:
					FifthShiftPoint = 93;
					SetCarLane(0);
					break;
				case 17:
					FifthShiftPoint = 96;
					SetCarLane(-1);
					break;
				// Cars 17 and 18 again share 96, now with lanes -1 and 1, the reverse of the first
				// two groups.
				case 18:
					FifthShiftPoint = 96;
					SetCarLane(1);
					break;
				case 19:
					FifthShiftPoint = 100;
					SetCarLane(0);
					break;
				case 20:
					FifthShiftPoint = 105;
					SetCarLane(-1);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Sets SixthShiftPoint and a lane using a different split of patterns: {1,8,9}, {2,6,10} and
	/// {3,4,5,7}. A pattern therefore has other partners here than in SetFifthShiftPoint; pattern 9
	/// sits with 2 and 7 there but with 1 and 8 here. The shift-point number depends only on level
	/// and car. In level 1 the first group's lanes mirror the other two, while in levels 2 and 3
	/// the first two agree and the third mirrors them. Example: pattern 6, level 1, car 4 yields 47
	/// with lane 0 here, while SetFifthShiftPoint yields 121 with lane -1 for the same inputs.
	/// </summary>
	void SetSixthShiftPoint() {
		if(PlayerPrefs.GetInt("CARS_PATTERN",0) == 1 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 8 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 9) {
			// Level 1 values climb from 35 in steps of 4, narrow to steps of 2 from car 10 to car
			// 16 (71, 73 up to 83), then return to steps of 4 up to 99 at car 20. In this group
			// the lanes cycle -1, 0, 1, 0 every four cars.
			if(CurrentLevel == 1) {
				switch(CarNumber) {
				case 1:
					SixthShiftPoint = 35;
					SetCarLane(-1);
					break;
				case 2:
					SixthShiftPoint = 39;
					SetCarLane(0);
					break;
				case 3:
					SixthShiftPoint = 43;
					SetCarLane(1);
					break;
				case 4:
					SixthShiftPoint = 47;
					SetCarLane(0);
					break;
				case 5:
					SixthShiftPoint = 51;
					SetCarLane(-1);
					break;
				case 6:
					SixthShiftPoint = 55;
					SetCarLane(0);
					break;
				case 7:
					SixthShiftPoint = 59;
					SetCarLane(1);
					break;
				case 8:
					SixthShiftPoint = 63;
					SetCarLane(0);
					break;
				case 9:
					SixthShiftPoint = 67;
					SetCarLane(-1);
					break;
				case 10:
					SixthShiftPoint = 71;
					SetCarLane(0);
					break;
				case 11:
					SixthShiftPoint = 73;
					SetCarLane(1);
					break;
				case 12:
					SixthShiftPoint = 75;
					SetCarLane(0);
					break;
				case 13:
					SixthShiftPoint = 77;
					SetCarLane(-1);
					break;
				case 14:
					SixthShiftPoint = 79;
					SetCarLane(0);
					break;
				case 15:
					SixthShiftPoint = 81;
					SetCarLane(1);
					break;
				case 16:
					SixthShiftPoint = 83;
					SetCarLane(0);
					break;
				case 17:
					SixthShiftPoint = 87;
					SetCarLane(-1);
					break;
				case 18:
					SixthShiftPoint = 91;
					SetCarLane(0);
					break;
				case 19:
					SixthShiftPoint = 95;
					SetCarLane(1);
					break;
				case 20:
					SixthShiftPoint = 99;
					SetCarLane(0);
					break;
				}
			}

			// In the level 2 and 3 table, cars 1 to 8 run from 114 to 135, then car 9 starts again
			// at 1 and the values rise to 24 at car 20. As in the level 1 table of
			// SetFifthShiftPoint, the value is not ordered by car number. The lanes here follow no
			// repeating cycle and match the 2, 6, 10 group's table exactly.
			if(CurrentLevel == 2 || CurrentLevel == 3) {
				switch(CarNumber) {
				case 1:
					SixthShiftPoint = 114;
					SetCarLane(1);
					break;
				case 2:
					SixthShiftPoint = 115;
					SetCarLane(-1);
					break;
				case 3:
					SixthShiftPoint = 119;
					SetCarLane(0);
					break;
				case 4:
					SixthShiftPoint = 123;
					SetCarLane(1);
					break;
				case 5:
					SixthShiftPoint = 125;
					SetCarLane(-1);
					break;
				case 6:
					SixthShiftPoint = 129;
					SetCarLane(0);
					break;
				case 7:
					SixthShiftPoint = 133;
					SetCarLane(-1);
					break;
				case 8:
					SixthShiftPoint = 135;
					SetCarLane(0);
					break;
				// Car 9 is the first car after the restart; it and car 8 get lane 0 in every
				// group.
				case 9:
					SixthShiftPoint = 1;
					SetCarLane(0);
					break;
				case 10:
					SixthShiftPoint = 2;
					SetCarLane(1);
					break;
				case 11:
					SixthShiftPoint = 3;
					SetCarLane(-1);
					break;
				case 12:
					SixthShiftPoint = 4;
					SetCarLane(0);
					break;
				case 13:
					SixthShiftPoint = 5;
					SetCarLane(-1);
					break;
				case 14:
					SixthShiftPoint = 8;
					SetCarLane(1);
					break;
				case 15:
					SixthShiftPoint = 11;
					SetCarLane(0);
					break;
				case 16:
					SixthShiftPoint = 14;
					SetCarLane(1);
					break;
				case 17:
					SixthShiftPoint = 17;
					SetCarLane(-1);
					break;
				case 18:
					SixthShiftPoint = 19;
					SetCarLane(0);
					break;
				case 19:
					SixthShiftPoint = 22;
					SetCarLane(-1);
					break;
				case 20:
					SixthShiftPoint = 24;
					SetCarLane(0);
					break;
				}
			}
		}

		// For level 1 this group negates each lane of the 1, 8, 9 group (1, 0, -1, 0 repeating)
		// and keeps the same shift points.
		if(PlayerPrefs.GetInt("CARS_PATTERN",0) == 2 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 6 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 10) {
			if(CurrentLevel == 1) {
				switch(CarNumber) {
				case 1:
					SixthShiftPoint = 35;
					SetCarLane(1);
					break;
				case 2:
					SixthShiftPoint = 39;
					SetCarLane(0);
					break;
				case 3:
					SixthShiftPoint = 43;
					SetCarLane(-1);
					break;
				case 4:
					SixthShiftPoint = 47;
					SetCarLane(0);
					break;
				case 5:
					SixthShiftPoint = 51;
					SetCarLane(1);
					break;
				case 6:
					SixthShiftPoint = 55;
					SetCarLane(0);
					break;
				case 7:
					SixthShiftPoint = 59;
					SetCarLane(-1);
					break;
				case 8:
					SixthShiftPoint = 63;
					SetCarLane(0);
					break;
				case 9:
					SixthShiftPoint = 67;
					SetCarLane(1);
					break;
				case 10:
					SixthShiftPoint = 71;
					SetCarLane(0);
					break;
				case 11:
					SixthShiftPoint = 73;
					SetCarLane(-1);
					break;
				case 12:
					SixthShiftPoint = 75;
					SetCarLane(0);
					break;
				case 13:
					SixthShiftPoint = 77;
					SetCarLane(1);
					break;
				case 14:
					SixthShiftPoint = 79;
					SetCarLane(0);
					break;
				case 15:
					SixthShiftPoint = 81;
					SetCarLane(-1);
					break;
				case 16:
					SixthShiftPoint = 83;
					SetCarLane(0);
					break;
				case 17:
					SixthShiftPoint = 87;
					SetCarLane(1);
					break;
				case 18:
					SixthShiftPoint = 91;
					SetCarLane(0);
					break;
				case 19:
					SixthShiftPoint = 95;
					SetCarLane(-1);
					break;
				case 20:
					SixthShiftPoint = 99;
					SetCarLane(0);
					break;
				}
			}

			// Repeats the 1, 8, 9 group's level 2 and 3 table exactly, lanes included, so patterns
			// 1, 2, 6, 8, 9 and 10 all give the same result at these levels.
			if(CurrentLevel == 2 || CurrentLevel == 3) {
				switch(CarNumber) {
				case 1:
					SixthShiftPoint = 114;
					SetCarLane(1);
					break;
				case 2:
					SixthShiftPoint = 115;
					SetCarLane(-1);
					break;
				case 3:
					SixthShiftPoint = 119;
					SetCarLane(0);
					break;
				case 4:
					SixthShiftPoint = 123;
					SetCarLane(1);
					break;
				case 5:
					SixthShiftPoint = 125;
					SetCarLane(-1);
					break;
				case 6:
					SixthShiftPoint = 129;
					SetCarLane(0);
					break;
				case 7:
					SixthShiftPoint = 133;
					SetCarLane(-1);
					break;
				case 8:
					SixthShiftPoint = 135;
					SetCarLane(0);
					break;
				case 9:
					SixthShiftPoint = 1;
					SetCarLane(0);
					break;
				case 10:
					SixthShiftPoint = 2;
					SetCarLane(1);
					break;
				case 11:
					SixthShiftPoint = 3;
					SetCarLane(-1);
					break;
				case 12:
					SixthShiftPoint = 4;
					SetCarLane(0);
					break;
				case 13:
					SixthShiftPoint = 5;
					SetCarLane(-1);
					break;
				case 14:
					SixthShiftPoint = 8;
					SetCarLane(1);
					break;
				case 15:
					SixthShiftPoint = 11;
					SetCarLane(0);
					break;
				case 16:
					SixthShiftPoint = 14;
					SetCarLane(1);
					break;
				case 17:
					SixthShiftPoint = 17;
					SetCarLane(-1);
					break;
				case 18:
					SixthShiftPoint = 19;
					SetCarLane(0);
					break;
				case 19:
					SixthShiftPoint = 22;
					SetCarLane(-1);
					break;
				case 20:
					SixthShiftPoint = 24;
					SetCarLane(0);
					break;
				}
			}
		}

		// Third group: its level 1 table matches the 2, 6, 10 group exactly, while its level 2 and
		// 3 table negates every nonzero lane of the other two groups.
		if(PlayerPrefs.GetInt("CARS_PATTERN",0) == 3 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 4 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 5 || PlayerPrefs.GetInt("CARS_PATTERN",0) == 7) {
			if(CurrentLevel == 1) {
				switch(CarNumber) {
				case 1:
					SixthShiftPoint = 35;
					SetCarLane(1);
					break;
				case 2:
					SixthShiftPoint = 39;
					SetCarLane(0);
					break;
				case 3:
					SixthShiftPoint = 43;
					SetCarLane(-1);
					break;
				case 4:
					SixthShiftPoint = 47;
					SetCarLane(0);
					break;
				case 5:
					SixthShiftPoint = 51;
					SetCarLane(1);
					break;
				case 6:
					SixthShiftPoint = 55;
					SetCarLane(0);
					break;
				case 7:
					SixthShiftPoint = 59;
					SetCarLane(-1);
					break;
				case 8:
					SixthShiftPoint = 63;
					SetCarLane(0);
					break;
				case 9:
					SixthShiftPoint = 67;
					SetCarLane(1);
					break;
				case 10:
					SixthShiftPoint = 71;
					SetCarLane(0);
					break;
				case 11:
					SixthShiftPoint = 73;
					SetCarLane(-1);
					break;
				case 12:
					SixthShiftPoint = 75;
					SetCarLane(0);
					break;
				case 13:
					SixthShiftPoint = 77;
					SetCarLane(1);
					break;
				case 14:
					SixthShiftPoint = 79;
					SetCarLane(0);
					break;
				case 15:
					SixthShiftPoint = 81;
					SetCarLane(-1);
					break;
				case 16:
					SixthShiftPoint = 83;
					SetCarLane(0);
					break;
				case 17:
					SixthShiftPoint = 87;
					SetCarLane(1);
					break;
				case 18:
					SixthShiftPoint = 91;
					SetCarLane(0);
					break;
				case 19:
					SixthShiftPoint = 95;
					SetCarLane(-1);
					break;
				case 20:
					SixthShiftPoint = 99;
					SetCarLane(0);
					break;
				}
			}

			// Worked example: pattern 4, level 3, car 2 gives 115 and SetCarLane(1); pattern 1
			// with the same level and car gives 115 and SetCarLane(-1).
			if(CurrentLevel == 2 || CurrentLevel == 3) {
				switch(CarNumber) {
				case 1:
					SixthShiftPoint = 114;
					SetCarLane(-1);
					break;
				case 2:
					SixthShiftPoint = 115;
					SetCarLane(1);
					break;
				case 3:
					SixthShiftPoint = 119;
					SetCarLane(0);
					break;
				case 4:
					SixthShiftPoint = 123;
					SetCarLane(-1);
					break;
				case 5:
					SixthShiftPoint = 125;
					SetCarLane(1);
					break;
				case 6:
					SixthShiftPoint = 129;
					SetCarLane(0);
					break;
				case 7:
					SixthShiftPoint = 133;
					SetCarLane(1);
					break;
				case 8:
					SixthShiftPoint = 135;
					SetCarLane(0);
					break;
				// Car 9 starts again at 1 with lane 0, which negation leaves unchanged.
				case 9:
					SixthShiftPoint = 1;
					SetCarLane(0);
					break;
				case 10:
					SixthShiftPoint = 2;
					SetCarLane(-1);
					break;
				case 11:
					SixthShiftPoint = 3;
					SetCarLane(1);
					break;
				case 12:
					SixthShiftPoint = 4;
					SetCarLane(0);
					break;
				case 13:
					SixthShiftPoint = 5;
					SetCarLane(1);
					break;
				case 14:
					SixthShiftPoint = 8;
					SetCarLane(-1);
					break;
				case 15:
					SixthShiftPoint = 11;
					SetCarLane(0);
					break;
				case 16:
					SixthShiftPoint = 14;
					SetCarLane(-1);
					break;
				case 17:
					SixthShiftPoint = 17;
					SetCarLane(1);
					break;
				case 18:
					SixthShiftPoint = 19;
					SetCarLane(0);
					break;
				case 19:
					SixthShiftPoint = 22;
					SetCarLane(1);
					break;
				case 20:
					SixthShiftPoint = 24;
					SetCarLane(0);
					break;
				}
			}
		}
	}
}
