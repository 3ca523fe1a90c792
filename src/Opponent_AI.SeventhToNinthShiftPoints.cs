/*
 * Picks, for an opponent car on level 2 or 3, its seventh, eighth and ninth shift points and a
 * lane value of -1, 0 or 1, all taken from fixed tables. Each of the three methods reads the
 * CARS_PATTERN preference and puts it in one of three groups: 2, 4 and 7; 3, 8 and 9; or 1, 5, 6
 * and 10. It then checks CurrentLevel and switches on CarNumber (1 to 20). The chosen case writes
 * one shift-point field and calls SetCarLane in the same step. A pattern, level or car number
 * outside these tables matches no case, so the method writes no field and makes no SetCarLane
 * call.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.CompilerServices;
using Holoville.HOTween.Core;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;
using UnityEngine.Advertisements;


public partial class Opponent_AI : MonoBehaviour {

	// Assign Opponent Car Lane Shifting For Level 2 & Level 3
	void SetSeventhShiftPoint (){
		
		// Each comparison calls PlayerPrefs.GetInt again, so the preference can be read up to ten
		// times here. If CARS_PATTERN was never stored, the default 0 matches none of the three
		// groups. In that case SeventhShiftPoint keeps its earlier value and SetCarLane is not
		// called.
		if ((PlayerPrefs.GetInt("CARS_PATTERN",0)==2)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==4)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==7)){
				// Only this pattern group keeps separate level 2 and level 3 tables for the
				// seventh point. The two tables differ only for cars 1 to 4: level 2 gives 1, 1,
				// 0, -1 and level 3 gives 0, 1, -1, 0. Cars 5 to 20 get the same values at both
				// levels.
				if (CurrentLevel == 2) {
					// CarNumber must be 1 to 20 to match a case. There is no default branch, so
					// any other number falls through without a write. Every branch of this method
					// gives the same points, which rise with CarNumber from 26 up to 75.
					switch (CarNumber) {
					case 1:
						// Worked case: pattern 4, level 2, car 1 gives SeventhShiftPoint 26 and
						// SetCarLane(1). The same car on level 3 gets point 26 but SetCarLane(0).
						SeventhShiftPoint = 26;	
						SetCarLane (1);
						break;
					case 2:
						SeventhShiftPoint = 30;	
						SetCarLane (1);
						break;
					case 3:
						SeventhShiftPoint = 31;	
						SetCarLane (0);
						break;
					case 4:
						SeventhShiftPoint = 35;	
						SetCarLane (-1);
						break;
					case 5:
						SeventhShiftPoint = 40;	
						SetCarLane (1);
						break;
					case 6:
						SeventhShiftPoint = 41;	
						SetCarLane (-1);
						break;
					case 7:
						SeventhShiftPoint = 45;	
						SetCarLane (0);
						break;
					case 8:
						SeventhShiftPoint = 50;	
						SetCarLane (1);
						break;
					case 9:
						SeventhShiftPoint = 51;	
						// Cars 9 and 10 both get -1 here, with points 51 and 53, so their lane
						// values match in every table of this method.
						SetCarLane (-1);
						break;
					case 10:
						SeventhShiftPoint = 53;	
						SetCarLane (-1);
						break;				
					case 11:
						SeventhShiftPoint = 54;	
						SetCarLane (1);
						break;
					case 12:
						SeventhShiftPoint = 56;	
						SetCarLane (0);
						break;
					case 13:
						SeventhShiftPoint = 58;	
						SetCarLane (1);
						break;
					case 14:
						SeventhShiftPoint = 60;	
						SetCarLane (0);
						break;
					case 15:
						SeventhShiftPoint = 63;	
						SetCarLane (-1);
						break;
					case 16:
						SeventhShiftPoint = 66;	
						SetCarLane (1);
						break;
					case 17:
						SeventhShiftPoint = 68;	
						SetCarLane (0);
						break;
					case 18:
						SeventhShiftPoint = 70;	
						SetCarLane (1);
						break;
					case 19:
						SeventhShiftPoint = 73;	
						SetCarLane (0);
						break;
					case 20:
						SeventhShiftPoint = 75;	
						SetCarLane (-1);
						break;
					} 
			} else if (CurrentLevel == 3) {
				// This level 3 table matches the level 3 table of the 3/8/9 group entry for entry.
				// A change made to one of them alone makes the two groups differ at level 3.
				switch (CarNumber) {
					case 1:
					SeventhShiftPoint = 26;	
					SetCarLane (0);
					break;
					case 2:
					SeventhShiftPoint = 30;	
					SetCarLane (1);
					break;
					case 3:
					SeventhShiftPoint = 31;	
					SetCarLane (-1);
					break;
					case 4:
					SeventhShiftPoint = 35;	
					SetCarLane (0);
					break;
					case 5:
					SeventhShiftPoint = 40;	
					SetCarLane (1);
					break;
					case 6:
					SeventhShiftPoint = 41;	
					SetCarLane (-1);
					break;
					case 7:
					SeventhShiftPoint = 45;	
					SetCarLane (0);
					break;
					case 8:
					SeventhShiftPoint = 50;	
					SetCarLane (1);
					break;
					case 9:
					SeventhShiftPoint = 51;	
					SetCarLane (-1);
					break;
					case 10:
					SeventhShiftPoint = 53;	
					SetCarLane (-1);
					break;				
					case 11:
					SeventhShiftPoint = 54;	
					SetCarLane (1);
					break;
					case 12:
					SeventhShiftPoint = 56;	
					SetCarLane (0);
					break;
					case 13:
					SeventhShiftPoint = 58;	
					SetCarLane (1);
					break;
					case 14:
					SeventhShiftPoint = 60;	
					SetCarLane (0);
					break;
					case 15:
					SeventhShiftPoint = 63;	
					SetCarLane (-1);
					break;
					case 16:
					SeventhShiftPoint = 66;	
					SetCarLane (1);
					break;
					case 17:
					SeventhShiftPoint = 68;	
					SetCarLane (0);
					break;
					case 18:
					SeventhShiftPoint = 70;	
					SetCarLane (1);
					break;
					case 19:
					SeventhShiftPoint = 73;	
					SetCarLane (0);
					break;
					case 20:
					SeventhShiftPoint = 75;	
					SetCarLane (-1);
					break;
				} 
			}		
} else if ((PlayerPrefs.GetInt("CARS_PATTERN",0)==3)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==8)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==9)){
			// At level 2 this group uses the first group's level 2 table with each nonzero lane
			// flipped in sign. The points stay the same, and cars with 0 keep 0. For example, car
			// 4 gets 1 here and -1 in the first group.
			if (CurrentLevel == 2) {
				// The cars that get lane 0 here (3, 7, 12, 14, 17 and 19) are the same as in the
				// first group's level 2 table, because flipping the sign leaves 0 unchanged.
				switch (CarNumber) {
					case 1:
						SeventhShiftPoint = 26;	
						SetCarLane (-1);
						break;
					case 2:
						SeventhShiftPoint = 30;	
						SetCarLane (-1);
						break;
					case 3:
						SeventhShiftPoint = 31;	
						SetCarLane (0);
						break;
					case 4:
						SeventhShiftPoint = 35;	
						SetCarLane (1);
						break;
					case 5:
						SeventhShiftPoint = 40;	
						SetCarLane (-1);
						break;
					case 6:
						SeventhShiftPoint = 41;	
						SetCarLane (1);
						break;
					case 7:
						SeventhShiftPoint = 45;	
						SetCarLane (0);
						break;
					case 8:
						SeventhShiftPoint = 50;	
						SetCarLane (-1);
						break;
					case 9:
						SeventhShiftPoint = 51;	
						SetCarLane (1);
						break;
					case 10:
						SeventhShiftPoint = 53;	
						SetCarLane (1);
						break;				
					case 11:
						SeventhShiftPoint = 54;	
						SetCarLane (-1);
						break;
					case 12:
						SeventhShiftPoint = 56;	
						SetCarLane (0);
						break;
					case 13:
						SeventhShiftPoint = 58;	
						SetCarLane (-1);
						break;
					case 14:
						SeventhShiftPoint = 60;	
						SetCarLane (0);
						break;
					case 15:
						SeventhShiftPoint = 63;	
						SetCarLane (1);
						break;
					case 16:
						SeventhShiftPoint = 66;	
						SetCarLane (-1);
						break;
					case 17:
						SeventhShiftPoint = 68;	
						SetCarLane (0);
						break;
					case 18:
						SeventhShiftPoint = 70;	
						SetCarLane (-1);
						break;
					case 19:
						SeventhShiftPoint = 73;	
						SetCarLane (0);
						break;
					case 20:
						SeventhShiftPoint = 75;	
						SetCarLane (1);
						break;
				} 
			} else if (CurrentLevel == 3) {
				// This table is not a sign flip of the level 2 table above it. It repeats the
				// first group's level 3 table exactly, so at level 3 patterns 2, 4, 7, 3, 8 and 9
				// all give the same result.
				switch (CarNumber) {
				case 1:
						SeventhShiftPoint = 26;	
						SetCarLane (0);
						break;
					case 2:
						SeventhShiftPoint = 30;	
						SetCarLane (1);
						break;
					case 3:
						SeventhShiftPoint = 31;	
						SetCarLane (-1);
						break;
					case 4:
						SeventhShiftPoint = 35;	
						SetCarLane (0);
						break;
					case 5:
						SeventhShiftPoint = 40;	
						SetCarLane (1);
						break;
					case 6:
						SeventhShiftPoint = 41;	
						SetCarLane (-1);
						break;
					case 7:
						SeventhShiftPoint = 45;	
						SetCarLane (0);
						break;
					case 8:
						SeventhShiftPoint = 50;	
						SetCarLane (1);
						break;
					case 9:
						SeventhShiftPoint = 51;	
						SetCarLane (-1);
						break;
					case 10:
						SeventhShiftPoint = 53;	
						SetCarLane (-1);
						break;				
					case 11:
						SeventhShiftPoint = 54;	
						SetCarLane (1);
						break;
					case 12:
						SeventhShiftPoint = 56;	
						SetCarLane (0);
						break;
					case 13:
						SeventhShiftPoint = 58;	
						SetCarLane (1);
						break;
					case 14:
						SeventhShiftPoint = 60;	
						SetCarLane (0);
						break;
					case 15:
						SeventhShiftPoint = 63;	
						SetCarLane (-1);
						break;
					case 16:
						SeventhShiftPoint = 66;	
						SetCarLane (1);
						break;
					case 17:
						SeventhShiftPoint = 68;	
						SetCarLane (0);
						break;
					case 18:
						SeventhShiftPoint = 70;	
						SetCarLane (1);
						break;
					case 19:
						SeventhShiftPoint = 73;	
						SetCarLane (0);
						break;
					case 20:
						SeventhShiftPoint = 75;	
						SetCarLane (-1);
						break;
				} 
			}
} else if ((PlayerPrefs.GetInt("CARS_PATTERN",0)==1)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==5)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==6)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==10)){
			// Levels 2 and 3 share one table in this group. It matches the level 2 table of the
			// 3/8/9 group entry for entry. So at level 2, patterns 1, 3, 5, 6, 8, 9 and 10 all
			// behave alike.
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				// Worked case: pattern 10, level 3, car 6 gives SeventhShiftPoint 41 and
				// SetCarLane(1). Pattern 2 at level 3 gives the same car point 41 and
				// SetCarLane(-1).
				switch (CarNumber) {
					case 1:
						SeventhShiftPoint = 26;	
						SetCarLane (-1);
						break;
					case 2:
						SeventhShiftPoint = 30;	
						SetCarLane (-1);
						break;
					case 3:
						SeventhShiftPoint = 31;	
						SetCarLane (0);
						break;
					case 4:
						SeventhShiftPoint = 35;	
						SetCarLane (1);
						break;
					case 5:
						SeventhShiftPoint = 40;	
						SetCarLane (-1);
						break;
					case 6:
						SeventhShiftPoint = 41;	
						SetCarLane (1);
						break;
					case 7:
						SeventhShiftPoint = 45;	
						SetCarLane (0);
						break;
					case 8:
						SeventhShiftPoint = 50;	
						SetCarLane (-1);
						break;
					case 9:
						SeventhShiftPoint = 51;	
						SetCarLane (1);
						break;
					case 10:
						SeventhShiftPoint = 53;	
						SetCarLane (1);
						break;				
					case 11:
						SeventhShiftPoint = 54;	
						SetCarLane (-1);
						break;
					case 12:
						SeventhShiftPoint = 56;	
						SetCarLane (0);
						break;
					case 13:
						SeventhShiftPoint = 58;	
						SetCarLane (-1);
						break;
					case 14:
						SeventhShiftPoint = 60;	
						SetCarLane (0);
						break;
					case 15:
						SeventhShiftPoint = 63;	
						SetCarLane (1);
						break;
					case 16:
						SeventhShiftPoint = 66;	
						SetCarLane (-1);
						break;
					case 17:
						SeventhShiftPoint = 68;	
						SetCarLane (0);
						break;
					case 18:
						SeventhShiftPoint = 70;	
						SetCarLane (-1);
						break;
					case 19:
						SeventhShiftPoint = 73;	
						SetCarLane (0);
						break;
					case 20:
						SeventhShiftPoint = 75;	
						SetCarLane (1);
						break;
				} 
			}
}
}


	// Assign Opponent Car Lane Shifting For Level 2 & Level 3
	void SetEighthShiftPoint (){
		// In the eighth-point tables, the 2/4/7 and 3/8/9 groups hold the same values entry for
		// entry. The points run from 78 to 123 in every group, and each is above every point the
		// seventh method assigns.
		if ((PlayerPrefs.GetInt("CARS_PATTERN",0)==2)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==4)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==7)){
			// A level other than 2 or 3 skips the switch. EighthShiftPoint is left as it was and
			// SetCarLane is not called.
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				// Point values repeat: cars 8 and 9 both get 94, and cars 13 and 14 both get 104.
				// Each such pair gets opposite lane values. Cars 5, 10, 15, 19 and 20 get lane 0
				// in all three groups of this method.
				switch (CarNumber) {
					case 1:
						EighthShiftPoint = 78;	
						SetCarLane (1);
						break;
					case 2:
						EighthShiftPoint = 79;	
						SetCarLane (-1);
						break;
					case 3:
						EighthShiftPoint = 81;	
						SetCarLane (1);
						break;
					case 4:
						EighthShiftPoint = 82;	
						SetCarLane (-1);
						break;
					case 5:
						EighthShiftPoint = 85;	
						SetCarLane (0);
						break;
					case 6:
						EighthShiftPoint = 90;	
						SetCarLane (-1);
						break;
					case 7:
						EighthShiftPoint = 91;	
						SetCarLane (1);
						break;
					case 8:
						EighthShiftPoint = 94;	
						SetCarLane (-1);
						break;
					case 9:
						// Car 9 shares point 94 with car 8 but gets the opposite lane value, 1
						// instead of -1.
						EighthShiftPoint = 94;	
						SetCarLane (1);
						break;
					case 10:
						EighthShiftPoint = 97;	
						SetCarLane (0);
						break;				
					case 11:
						EighthShiftPoint = 100;	
						SetCarLane (-1);
						break;
					case 12:
						EighthShiftPoint = 101;	
						SetCarLane (1);
						break;
					case 13:
						EighthShiftPoint = 104;	
						SetCarLane (-1);
						break;
					case 14:
						EighthShiftPoint = 104;	
						SetCarLane (1);
						break;
					case 15:
						EighthShiftPoint = 108;	
						SetCarLane (0);
						break;
					case 16:
						EighthShiftPoint = 112;	
						SetCarLane (1);
						break;
					case 17:
						EighthShiftPoint = 113;	
						SetCarLane (-1);
						break;
					case 18:
						EighthShiftPoint = 118;	
						SetCarLane (1);
						break;
					case 19:
						EighthShiftPoint = 120;	
						SetCarLane (0);
						break;
					case 20:
						EighthShiftPoint = 123;	
						SetCarLane (0);
						break;
				} 
			}	
} else if ((PlayerPrefs.GetInt("CARS_PATTERN",0)==3)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==8)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==9)){
			// This table copies the one above it value for value. An edit meant for every pattern
			// must be made in both places, and in sign-flipped form in the third group.
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				switch (CarNumber) {
					case 1:
						EighthShiftPoint = 78;	
						SetCarLane (1);
						break;
					case 2:
						EighthShiftPoint = 79;	
						SetCarLane (-1);
						break;
					case 3:
						EighthShiftPoint = 81;	
						SetCarLane (1);
						break;
					case 4:
						EighthShiftPoint = 82;	
						SetCarLane (-1);
						break;
					case 5:
						EighthShiftPoint = 85;	
						SetCarLane (0);
						break;
					case 6:
						EighthShiftPoint = 90;	
						SetCarLane (-1);
						break;
					case 7:
						EighthShiftPoint = 91;	
						SetCarLane (1);
						break;
					case 8:
						EighthShiftPoint = 94;	
						SetCarLane (-1);
						break;
					case 9:
						EighthShiftPoint = 94;	
						SetCarLane (1);
						break;
					case 10:
						EighthShiftPoint = 97;	
						SetCarLane (0);
						break;				
					case 11:
						EighthShiftPoint = 100;	
						SetCarLane (-1);
						break;
					case 12:
						EighthShiftPoint = 101;	
						SetCarLane (1);
						break;
					case 13:
						EighthShiftPoint = 104;	
						SetCarLane (-1);
						break;
					case 14:
						EighthShiftPoint = 104;	
						SetCarLane (1);
						break;
					case 15:
						EighthShiftPoint = 108;	
						SetCarLane (0);
						break;
					case 16:
						EighthShiftPoint = 112;	
						SetCarLane (1);
						break;
					case 17:
						EighthShiftPoint = 113;	
						SetCarLane (-1);
						break;
					case 18:
						EighthShiftPoint = 118;	
						SetCarLane (1);
						break;
					case 19:
						EighthShiftPoint = 120;	
						SetCarLane (0);
						break;
					case 20:
						EighthShiftPoint = 123;	
						SetCarLane (0);
						break;
				} 
			}
} else if ((PlayerPrefs.GetInt("CARS_PATTERN",0)==1)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==5)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==6)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==10)){
			// This group flips the sign of each nonzero lane from the other two groups and keeps
			// the same points. For example, car 1 gets 78 and -1 here, but 78 and 1 for patterns 2
			// and 3.
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				// Cars whose lane is 0 in the other groups (5, 10, 15, 19 and 20) keep 0 here,
				// because only nonzero values change sign.
				switch (CarNumber) {
					case 1:
						EighthShiftPoint = 78;	
						SetCarLane (-1);
						break;
					case 2:
						EighthShiftPoint = 79;	
						SetCarLane (1);
						break;
					case 3:
						EighthShiftPoint = 81;	
						SetCarLane (-1);
						break;
					case 4:
						EighthShiftPoint = 82;	
						SetCarLane (1);
						break;
					case 5:
						EighthShiftPoint = 85;	
						SetCarLane (0);
						break;
					case 6:
						EighthShiftPoint = 90;	
						SetCarLane (1);
						break;
					case 7:
						EighthShiftPoint = 91;	
						SetCarLane (-1);
						break;
					case 8:
						EighthShiftPoint = 94;	
						SetCarLane (1);
						break;
					case 9:
						EighthShiftPoint = 94;	
						SetCarLane (-1);
						break;
					case 10:
						EighthShiftPoint = 97;	
						SetCarLane (0);
						break;				
					case 11:
						EighthShiftPoint = 100;	
						SetCarLane (1);
						break;
					case 12:
						EighthShiftPoint = 101;	
						SetCarLane (-1);
						break;
					case 13:
						EighthShiftPoint = 104;	
						SetCarLane (1);
						break;
					case 14:
						EighthShiftPoint = 104;	
						SetCarLane (-1);
						break;
					case 15:
						EighthShiftPoint = 108;	
						SetCarLane (0);
						break;
					case 16:
						EighthShiftPoint = 112;	
						SetCarLane (-1);
						break;
					case 17:
						EighthShiftPoint = 113;	
						SetCarLane (1);
						break;
					case 18:
						EighthShiftPoint = 118;	
						SetCarLane (-1);
						break;
					case 19:
						EighthShiftPoint = 120;	
						SetCarLane (0);
						break;
					case 20:
						EighthShiftPoint = 123;	
						SetCarLane (0);
						break;
				} 
			}
}
}


	// Assign Opponent Car Lane Shifting For Level 2 & Level 3
	void SetNinthShiftPoint (){
		// Ninth points do not rise across the whole table. Cars 1 to 5 get 127 to 135, the highest
		// values in these methods. Cars 6 to 20 get 1 to 24, which are below every seventh and
		// eighth point. Code that sorts or compares cars by this field must allow for that drop.
		if ((PlayerPrefs.GetInt("CARS_PATTERN",0)==2)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==4)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==7)){
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				switch (CarNumber) {
					case 1:
						NinthShiftPoint = 127;	
						SetCarLane (0);
						break;
					case 2:
						NinthShiftPoint = 129;	
						SetCarLane (1);
						break;
					case 3:
						NinthShiftPoint = 131;	
						SetCarLane (0);
						break;
					case 4:
						NinthShiftPoint = 133;	
						SetCarLane (0);
						break;
					case 5:
						NinthShiftPoint = 135;	
						SetCarLane (1);
						break;
					case 6:
						// Car 6 gets point 1, right after car 5 gets 135. This is the point where
						// the table drops to small values.
						NinthShiftPoint = 1;	
						SetCarLane (-1);
						break;
					case 7:
						NinthShiftPoint = 2;	
						SetCarLane (0);
						break;
					case 8:
						NinthShiftPoint = 3;	
						SetCarLane (1);
						break;
					case 9:
						NinthShiftPoint = 4;	
						SetCarLane (-1);
						break;
					case 10:
						NinthShiftPoint = 5;	
						SetCarLane (0);
						break;				
					case 11:
						NinthShiftPoint = 6;	
						SetCarLane (1);
						break;
					case 12:
						NinthShiftPoint = 7;	
						SetCarLane (-1);
						break;
					case 13:
						NinthShiftPoint = 9;	
						SetCarLane (1);
						break;
					case 14:
						NinthShiftPoint = 11;	
						SetCarLane (0);
						break;
					case 15:
						NinthShiftPoint = 14;	
						SetCarLane (0);
						break;
					case 16:
						NinthShiftPoint = 18;	
						SetCarLane (-1);
						break;
					case 17:
						NinthShiftPoint = 20;	
						SetCarLane (1);
						break;
					case 18:
						NinthShiftPoint = 22;	
						SetCarLane (1);
						break;
					case 19:
						NinthShiftPoint = 23;	
						SetCarLane (0);
						break;
					case 20:
						NinthShiftPoint = 24;	
						SetCarLane (-1);
						break;
				} 
			}	
} else if ((PlayerPrefs.GetInt("CARS_PATTERN",0)==3)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==8)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==9)){
			// This group flips the sign of each nonzero lane in the 2/4/7 ninth table and keeps
			// the same points. Cars 1, 3, 4, 7, 10, 14, 15 and 19 keep lane 0 in both tables.
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				// Worked case: pattern 8, level 2, car 5 gives NinthShiftPoint 135 and
				// SetCarLane(-1). For pattern 7 the same car gets 135 and SetCarLane(1).
				switch (CarNumber) {
					case 1:
						NinthShiftPoint = 127;	
						SetCarLane (0);
						break;
					case 2:
						NinthShiftPoint = 129;	
						SetCarLane (-1);
						break;
					case 3:
						NinthShiftPoint = 131;	
						SetCarLane (0);
						break;
					case 4:
						NinthShiftPoint = 133;	
						SetCarLane (0);
						break;
					case 5:
						NinthShiftPoint = 135;	
						SetCarLane (-1);
						break;
					case 6:
						NinthShiftPoint = 1;	
						SetCarLane (1);
						break;
					case 7:
						NinthShiftPoint = 2;	
						SetCarLane (0);
						break;
					case 8:
						NinthShiftPoint = 3;	
						SetCarLane (-1);
						break;
					case 9:
						NinthShiftPoint = 4;	
						SetCarLane (1);
						break;
					case 10:
						NinthShiftPoint = 5;	
						SetCarLane (0);
						break;				
					case 11:
						NinthShiftPoint = 6;	
						SetCarLane (-1);
						break;
					case 12:
						NinthShiftPoint = 7;	
						SetCarLane (1);
						break;
					case 13:
						NinthShiftPoint = 9;	
						SetCarLane (-1);
						break;
					case 14:
						NinthShiftPoint = 11;	
						SetCarLane (0);
						break;
					case 15:
						NinthShiftPoint = 14;	
						SetCarLane (0);
						break;
					case 16:
						NinthShiftPoint = 18;	
						SetCarLane (1);
						break;
					case 17:
						NinthShiftPoint = 20;	
						SetCarLane (-1);
						break;
					case 18:
						NinthShiftPoint = 22;	
						SetCarLane (-1);
						break;
					case 19:
						NinthShiftPoint = 23;	
						SetCarLane (0);
						break;
					case 20:
						NinthShiftPoint = 24;	
						SetCarLane (1);
						break;
				} 
			}
} else if ((PlayerPrefs.GetInt("CARS_PATTERN",0)==1)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==5)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==6)||(PlayerPrefs.GetInt("CARS_PATTERN",0)==10)){
			// For the ninth point this group uses the 3/8/9 table exactly, so patterns 1, 3, 5, 6,
			// 8, 9 and 10 give the same results. Only patterns 2, 4 and 7 differ, by the sign of
			// the lane.
			if (CurrentLevel == 2 || CurrentLevel == 3) {
				switch (CarNumber) {
					case 1:
						// Worked case: pattern 10, level 3, car 2 gives NinthShiftPoint 129 and
						// SetCarLane(-1). Pattern 2 gives the same car 129 and SetCarLane(1).
						NinthShiftPoint = 127;	
						SetCarLane (0);
						break;
					case 2:
						NinthShiftPoint = 129;	
						SetCarLane (-1);
						break;
					case 3:
						NinthShiftPoint = 131;	
						SetCarLane (0);
						break;
					case 4:
						NinthShiftPoint = 133;	
						SetCarLane (0);
						break;
					case 5:
						NinthShiftPoint = 135;	
						SetCarLane (-1);
						break;
					case 6:
						NinthShiftPoint = 1;	
						SetCarLane (1);
						break;
					case 7:
						NinthShiftPoint = 2;	
						SetCarLane (0);
						break;
					case 8:
						NinthShiftPoint = 3;	
						SetCarLane (-1);
						break;
					case 9:
						NinthShiftPoint = 4;	
						SetCarLane (1);
						break;
					case 10:
						NinthShiftPoint = 5;	
						SetCarLane (0);
						break;				
					case 11:
						NinthShiftPoint = 6;	
						SetCarLane (-1);
						break;
					case 12:
						NinthShiftPoint = 7;	
						SetCarLane (1);
						break;
					case 13:
						NinthShiftPoint = 9;	
						SetCarLane (-1);
						break;
					case 14:
						NinthShiftPoint = 11;	
						SetCarLane (0);
						break;
					case 15:
						NinthShiftPoint = 14;	
						SetCarLane (0);
						break;
					case 16:
						// Cars 16 to 18 get points 18, 20 and 22 here, while cars 17 and 18 both
						// get -1. The same two-car run shows up as 1 and 1 in the 2/4/7 table.
						NinthShiftPoint = 18;	
						SetCarLane (1);
						break;
					case 17:
						NinthShiftPoint = 20;	
						SetCarLane (-1);
						break;
					case 18:
						NinthShiftPoint = 22;	
						SetCarLane (-1);
						break;
					case 19:
						NinthShiftPoint = 23;	
						SetCarLane (0);
						break;
					case 20:
						NinthShiftPoint = 24;	
						// Car 20 is the last case. A CarNumber of 21 or more, or of 0 or less,
						// falls through without changing NinthShiftPoint, so that field keeps
						// whatever value it had before.
						SetCarLane (1);
						break;
				} 
			}
}
}



}
