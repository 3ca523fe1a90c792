public partial class Opponent_AI : UnityEngine.MonoBehaviour {
/// <summary>
/// Chooses FourteenthShiftPoint and a lane argument for an opponent on level 3 from a fixed table.
/// The table is keyed first by the saved CARS_PATTERN setting and then by CarNumber. Nothing
/// happens unless the pattern is one of 1 to 10, CurrentLevel is 3 and CarNumber is 1 to 20. In any
/// other case FourteenthShiftPoint keeps whatever it held before and SetCarLane is not called. The
/// other three methods in this file repeat this shape.
/// </summary>
void SetFourteenthShiftPoint(){
		// PlayerPrefs.GetInt returns the default 0 when CARS_PATTERN has never been saved, and 0
		// matches none of the three branches, so with no saved pattern this method does nothing.
		// The key is read again for each comparison, and patterns 2, 4 and 7 share this first
		// table.
		if(UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==2||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==4||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==7){
			// Only level 3 has entries here, and the switch has no default, so a CarNumber of 0,
			// above 20 or negative falls through without any assignment.
			if(CurrentLevel==3){	switch(CarNumber ){
				// Cars 1 to 5 get the high values 128 to 136, while cars 6 to 20 restart at 1 and
				// climb to 25, so the values do not rise with CarNumber; for example, car 5 gets
				// 136 and car 6 gets 1.
				case 1:				FourteenthShiftPoint=128;
					// Every case in this file assigns the shift point first and then calls
					// SetCarLane, always with one of -1, 0 or 1.
					SetCarLane(0);
					break;
				case 2:				FourteenthShiftPoint=130;
					SetCarLane(1);
					break;
				case 3:				FourteenthShiftPoint=132;
					SetCarLane(-1);
					break;
				case 4:				FourteenthShiftPoint=135;
					SetCarLane(1);
					break;
				case 5:				FourteenthShiftPoint=136;
					SetCarLane(-1);
					break;
				case 6:				FourteenthShiftPoint=1;
					SetCarLane(1);
					break;
				case 7:				FourteenthShiftPoint=2;
					SetCarLane(0);
					break;
				case 8:				FourteenthShiftPoint=3;
					SetCarLane(-1);
					break;
				case 9:				FourteenthShiftPoint=4;
					SetCarLane(0);
					break;
				case 10:				FourteenthShiftPoint=5;
					SetCarLane(1);
					break;
				case 11:				FourteenthShiftPoint=6;
					SetCarLane(0);
					break;
				case 12:				FourteenthShiftPoint=7;
					SetCarLane(0);
					break;
				case 13:				FourteenthShiftPoint=9;
					SetCarLane(1);
					break;
				case 14:				FourteenthShiftPoint=11;
					SetCarLane(0);
					break;
				case 15:				FourteenthShiftPoint=13;
					SetCarLane(-1);
					break;
				case 16:				FourteenthShiftPoint=15;
					SetCarLane(0);
					break;
				case 17:				FourteenthShiftPoint=21;
					SetCarLane(1);
					break;
				case 18:				FourteenthShiftPoint=22;
					SetCarLane(0);
					break;
				case 19:				FourteenthShiftPoint=24;
					SetCarLane(-1);
					break;
				case 20:				FourteenthShiftPoint=25;
					SetCarLane(1);
					break;
}
			}}
		else if(UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==3||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==8||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==9){
			// Patterns 3, 8 and 9 use the same FourteenthShiftPoint values car by car as the first
			// branch, and only the lane argument differs. Every 1 in the first table becomes -1
			// here and every -1 becomes 1, while the 0 lanes stay put; car 2, for example, gets
			// lane 1 above and -1 here.
			if(CurrentLevel==3){	switch(CarNumber ){
				case 1:				FourteenthShiftPoint=128;
					SetCarLane(0);
					break;
				case 2:				FourteenthShiftPoint=130;
					SetCarLane(-1);
					break;
				case 3:				FourteenthShiftPoint=132;
					SetCarLane(1);
					break;
				case 4:				FourteenthShiftPoint=135;
					SetCarLane(-1);
					break;
				case 5:				FourteenthShiftPoint=136;
					SetCarLane(1);
					break;
				case 6:				FourteenthShiftPoint=1;
					SetCarLane(-1);
					break;
				case 7:				FourteenthShiftPoint=2;
					SetCarLane(0);
					break;
				case 8:				FourteenthShiftPoint=3;
					SetCarLane(1);
					break;
				case 9:				FourteenthShiftPoint=4;
					SetCarLane(0);
					break;
				case 10:				FourteenthShiftPoint=5;
					SetCarLane(-1);
					break;
				case 11:				FourteenthShiftPoint=6;
					SetCarLane(0);
					break;
				case 12:				FourteenthShiftPoint=7;
					SetCarLane(0);
					break;
				case 13:				FourteenthShiftPoint=9;
					SetCarLane(-1);
					break;
				case 14:				FourteenthShiftPoint=11;
					SetCarLane(0);
					break;
				case 15:				FourteenthShiftPoint=13;
					SetCarLane(1);
					break;
				case 16:				FourteenthShiftPoint=15;
					SetCarLane(0);
					break;
				case 17:				FourteenthShiftPoint=21;
					SetCarLane(-1);
					break;
				case 18:				FourteenthShiftPoint=22;
					SetCarLane(0);
					break;
				case 19:				FourteenthShiftPoint=24;
					SetCarLane(1);
					break;
				case 20:				FourteenthShiftPoint=25;
					SetCarLane(-1);
					break;
}
			}
}
		else if(UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==1||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==5||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==6||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==10){
			// Patterns 1, 5, 6 and 10 reproduce the 3, 8 and 9 table exactly, values and lanes
			// alike, so editing one of these two branches without the other makes them diverge.
			if(CurrentLevel==3){	switch(CarNumber ){
				case 1:				FourteenthShiftPoint=128;
					SetCarLane(0);
					break;
				case 2:				FourteenthShiftPoint=130;
					SetCarLane(-1);
					break;
				case 3:				FourteenthShiftPoint=132;
					SetCarLane(1);
					break;
				case 4:				FourteenthShiftPoint=135;
					SetCarLane(-1);
					break;
				case 5:				FourteenthShiftPoint=136;
					SetCarLane(1);
					break;
				case 6:				FourteenthShiftPoint=1;
					SetCarLane(-1);
					break;
				case 7:				FourteenthShiftPoint=2;
					SetCarLane(0);
					break;
				case 8:				FourteenthShiftPoint=3;
					SetCarLane(1);
					break;
				case 9:				FourteenthShiftPoint=4;
					SetCarLane(0);
					break;
				case 10:				FourteenthShiftPoint=5;
					SetCarLane(-1);
					break;
				case 11:				FourteenthShiftPoint=6;
					SetCarLane(0);
					break;
				case 12:				FourteenthShiftPoint=7;
					SetCarLane(0);
					break;
				case 13:				FourteenthShiftPoint=9;
					SetCarLane(-1);
					break;
				case 14:				FourteenthShiftPoint=11;
					SetCarLane(0);
					break;
				case 15:				FourteenthShiftPoint=13;
					SetCarLane(1);
					break;
				case 16:				FourteenthShiftPoint=15;
					SetCarLane(0);
					break;
				case 17:				FourteenthShiftPoint=21;
					SetCarLane(-1);
					break;
				case 18:				FourteenthShiftPoint=22;
					SetCarLane(0);
					break;
				case 19:				FourteenthShiftPoint=24;
					SetCarLane(1);
					break;
				case 20:				FourteenthShiftPoint=25;
					SetCarLane(-1);
					break;
}
			}
		}

    }
		/// <summary>
		/// Does the same lookup as SetFourteenthShiftPoint but writes FifteenthShiftPoint. Here the
		/// values rise with CarNumber, from 28 for car 1 to 75 for car 20. The three pattern groups
		/// again share every value and differ only in lanes.
		/// </summary>
		void SetFifteenthShiftPoint(){
			// This branch covers patterns 2, 4 and 7. Any pattern outside 1 to 10, or a level
			// other than 3, leaves FifteenthShiftPoint unchanged.
			if(UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==2||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==4||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==7){
				if(CurrentLevel==3){	switch(CarNumber ){
					case 1:				FifteenthShiftPoint=28;
						SetCarLane(0);
						break;
					case 2:				FifteenthShiftPoint=29;
						SetCarLane(1);
						break;
					case 3:				FifteenthShiftPoint=32;
						SetCarLane(-1);
						break;
					case 4:				FifteenthShiftPoint=35;
						SetCarLane(0);
						break;
					// Cars 4 and 5 share the point 35 but get different lanes: 0 and -1 here, 0
					// and 1 for patterns 3, 8 and 9, and 0 and -1 for the last group. No pattern
					// therefore gives the two cars both the same point and the same lane.
					case 5:				FifteenthShiftPoint=35;
						SetCarLane(-1);
						break;
					case 6:					FifteenthShiftPoint=40;
						SetCarLane(0);						break;
					case 7:				FifteenthShiftPoint=41;
						SetCarLane(1);
						break;
					case 8:				FifteenthShiftPoint=44;
						SetCarLane(-1);
						break;
					case 9:				FifteenthShiftPoint=48;
						SetCarLane(0);
						break;
					case 10:				FifteenthShiftPoint=49;
						SetCarLane(-1);
						break;
					case 11:				FifteenthShiftPoint=53;
						SetCarLane(1);
						break;
					case 12:				FifteenthShiftPoint=54;
						SetCarLane(0);
						break;
					case 13:				FifteenthShiftPoint=57;
						SetCarLane(1);
						break;
					case 14:				FifteenthShiftPoint=61;
						SetCarLane(0);
						break;
					case 15:				FifteenthShiftPoint=62;
						SetCarLane(-1);
						break;
					case 16:				FifteenthShiftPoint=66;
						SetCarLane(-1);
						break;
					case 17:				FifteenthShiftPoint=67;
						SetCarLane(1);
						break;
					case 18:				FifteenthShiftPoint=71;
						SetCarLane(0);
						break;
					case 19:				FifteenthShiftPoint=74;
						SetCarLane(-1);
						break;
					case 20:				FifteenthShiftPoint=75;
						SetCarLane(1);
						break;
	}
				}
				}
			else if(UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==3||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==8||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==9){
				// Patterns 3, 8 and 9 swap each lane 1 of the first table for -1 and each -1 for
				// 1; car 3 moves from -1 to 1, while car 4 stays on 0.
				if(CurrentLevel==3){	switch(CarNumber ){
					case 1:				FifteenthShiftPoint=28;
						SetCarLane(0);
						break;
					case 2:				FifteenthShiftPoint=29;
						SetCarLane(-1);
						break;
					case 3:				FifteenthShiftPoint=32;
						SetCarLane(1);
						break;
					case 4:				FifteenthShiftPoint=35;
						SetCarLane(0);
						break;
					case 5:				FifteenthShiftPoint=35;
						SetCarLane(1);
						break;
					case 6:					FifteenthShiftPoint=40;
						SetCarLane(0);						break;
					case 7:				FifteenthShiftPoint=41;
						SetCarLane(-1);
						break;
					case 8:				FifteenthShiftPoint=44;
						SetCarLane(1);
						break;
					case 9:				FifteenthShiftPoint=48;
						SetCarLane(0);
						break;
					case 10:				FifteenthShiftPoint=49;
						SetCarLane(1);
						break;
					case 11:				FifteenthShiftPoint=53;
						SetCarLane(-1);
						break;
					case 12:				FifteenthShiftPoint=54;
						SetCarLane(0);
						break;
					case 13:				FifteenthShiftPoint=57;
						SetCarLane(-1);
						break;
					case 14:				FifteenthShiftPoint=61;
						SetCarLane(0);
						break;
					case 15:				FifteenthShiftPoint=62;
						SetCarLane(1);
						break;
					case 16:				FifteenthShiftPoint=66;
						SetCarLane(1);
						break;
					case 17:				FifteenthShiftPoint=67;
						SetCarLane(-1);
						break;
					case 18:				FifteenthShiftPoint=71;
						SetCarLane(0);
						break;
					case 19:				FifteenthShiftPoint=74;
						SetCarLane(1);
						break;
					case 20:				FifteenthShiftPoint=75;
						SetCarLane(-1);
						break;
	}
				}
}
			else if(UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==1||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==5||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==6||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==10){
				// Unlike in SetFourteenthShiftPoint, patterns 1, 5, 6 and 10 here copy the 2, 4
				// and 7 table rather than the 3, 8 and 9 one. Car 2, for instance, gets lane 1, as
				// in the first branch.
				if(CurrentLevel==3){	switch(CarNumber ){
					case 1:				FifteenthShiftPoint=28;
						SetCarLane(0);
						break;
					case 2:				FifteenthShiftPoint=29;
						SetCarLane(1);
						break;
					case 3:				FifteenthShiftPoint=32;
						SetCarLane(-1);
						break;
					case 4:				FifteenthShiftPoint=35;
						SetCarLane(0);
						break;
					case 5:				FifteenthShiftPoint=35;
						SetCarLane(-1);
						break;
					case 6:					FifteenthShiftPoint=40;
						SetCarLane(0);						break;
					case 7:				FifteenthShiftPoint=41;
						SetCarLane(1);
						break;
					case 8:				FifteenthShiftPoint=44;
						SetCarLane(-1);
						break;
					case 9:				FifteenthShiftPoint=48;
						SetCarLane(0);
						break;
					case 10:				FifteenthShiftPoint=49;
						SetCarLane(-1);
						break;
					case 11:				FifteenthShiftPoint=53;
						SetCarLane(1);
						break;
					case 12:				FifteenthShiftPoint=54;
						SetCarLane(0);
						break;
					case 13:				FifteenthShiftPoint=57;
						SetCarLane(1);
						break;
					case 14:				FifteenthShiftPoint=61;
						SetCarLane(0);
						break;
					case 15:				FifteenthShiftPoint=62;
						SetCarLane(-1);
						break;
					case 16:				FifteenthShiftPoint=66;
						SetCarLane(-1);
						break;
					case 17:				FifteenthShiftPoint=67;
						SetCarLane(1);
						break;
					case 18:				FifteenthShiftPoint=71;
						SetCarLane(0);
						break;
					case 19:				FifteenthShiftPoint=74;
						SetCarLane(-1);
						break;
					case 20:				FifteenthShiftPoint=75;
						SetCarLane(1);
						break;
	}
				}
}
		
}
		/// <summary>
		/// Writes SixteenthShiftPoint under the same pattern, level and car conditions. The values
		/// climb from 77 for cars 1 and 2 up to 134 for car 19, and then car 20 alone drops to 1.
		/// </summary>
		void SetSixteenthShiftPoint(){
			// Patterns 2, 4 and 7 form the first table; with no saved pattern, the default 0 skips
			// all three branches.
			if(UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==2||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==4||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==7){
				if(CurrentLevel==3){	switch(CarNumber ){
					// Cars 1 and 2 both get 77 and are split across lanes 1 and 0 here; the other
					// two groups give them -1 and 0.
					case 1:				SixteenthShiftPoint=77;
						SetCarLane(1);
						break;
					case 2:				SixteenthShiftPoint=77;
						SetCarLane(0);
						break;
					case 3:				SixteenthShiftPoint=79;
						SetCarLane(-1);
						break;
					case 4:				SixteenthShiftPoint=80;
						SetCarLane(0);
						break;
					case 5:				SixteenthShiftPoint=82;
						SetCarLane(1);
						break;
					case 6:				SixteenthShiftPoint=83;
						SetCarLane(0);
						break;
					case 7:				SixteenthShiftPoint=89;
						SetCarLane(-1);
						break;
					case 8:				SixteenthShiftPoint=90;
						SetCarLane(0);
						break;
					case 9:				SixteenthShiftPoint=95;
						SetCarLane(1);
						break;
					case 10:				SixteenthShiftPoint=96;
						SetCarLane(0);
						break;
					case 11:				SixteenthShiftPoint=102;
						SetCarLane(-1);
						break;
					case 12:				SixteenthShiftPoint=103;
						SetCarLane(0);
						break;
					case 13:				SixteenthShiftPoint=111;
						SetCarLane(1);
						break;
					case 14:				SixteenthShiftPoint=112;
						SetCarLane(0);
						break;
					case 15:				SixteenthShiftPoint=116;
						SetCarLane(1);
						break;
					case 16:				SixteenthShiftPoint=122;
						SetCarLane(0);
						break;
					case 17:				SixteenthShiftPoint=126;
						SetCarLane(-1);
						break;
					case 18:				SixteenthShiftPoint=130;
						SetCarLane(1);
						break;
					case 19:				SixteenthShiftPoint=134;
						SetCarLane(0);
						break;
					// Car 20 is the only entry below 77, set to 1, much like the drop from 136 to
					// 1 between cars 5 and 6 in SetFourteenthShiftPoint.
					case 20:				SixteenthShiftPoint=1;
						SetCarLane(-1);
						break;
	}
				}
				}
			else if(UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==3||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==8||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==9){
				// Patterns 3, 8 and 9 swap lane 1 for -1 and lane -1 for 1 against the first table
				// while keeping every value; car 18, for example, goes from lane 1 to -1 at point
				// 130.
				if(CurrentLevel==3){	switch(CarNumber ){
					case 1:				SixteenthShiftPoint=77;
						SetCarLane(-1);
						break;
					case 2:				SixteenthShiftPoint=77;
						SetCarLane(0);
						break;
					case 3:				SixteenthShiftPoint=79;
						SetCarLane(1);
						break;
					case 4:				SixteenthShiftPoint=80;
						SetCarLane(0);
						break;
					case 5:				SixteenthShiftPoint=82;
						SetCarLane(-1);
						break;
					case 6:				SixteenthShiftPoint=83;
						SetCarLane(0);
						break;
					case 7:				SixteenthShiftPoint=89;
						SetCarLane(1);
						break;
					case 8:				SixteenthShiftPoint=90;
						SetCarLane(0);
						break;
					case 9:				SixteenthShiftPoint=95;
						SetCarLane(-1);
						break;
					case 10:				SixteenthShiftPoint=96;
						SetCarLane(0);
						break;
					case 11:				SixteenthShiftPoint=102;
						SetCarLane(1);
						break;
					case 12:				SixteenthShiftPoint=103;
						SetCarLane(0);
						break;
					case 13:				SixteenthShiftPoint=111;
						SetCarLane(-1);
						break;
					case 14:				SixteenthShiftPoint=112;
						SetCarLane(0);
						break;
					case 15:				SixteenthShiftPoint=116;
						SetCarLane(-1);
						break;
					case 16:				SixteenthShiftPoint=122;
						SetCarLane(0);
						break;
					case 17:				SixteenthShiftPoint=126;
						SetCarLane(1);
						break;
					case 18:				SixteenthShiftPoint=130;
						SetCarLane(-1);
						break;
					case 19:				SixteenthShiftPoint=134;
						SetCarLane(0);
						break;
					case 20:				SixteenthShiftPoint=1;
						SetCarLane(1);
						break;
	}
				}
}
			else if(UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==1||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==5||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==6||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==10){
				// Patterns 1, 5, 6 and 10 repeat the 3, 8 and 9 table car for car, as they do in
				// SetFourteenthShiftPoint.
				if(CurrentLevel==3){	switch(CarNumber ){
					case 1:				SixteenthShiftPoint=77;
						SetCarLane(-1);
						break;
					case 2:				SixteenthShiftPoint=77;
						SetCarLane(0);
						break;
					case 3:				SixteenthShiftPoint=79;
						SetCarLane(1);
						break;
					case 4:				SixteenthShiftPoint=80;
						SetCarLane(0);
						break;
					case 5:				SixteenthShiftPoint=82;
						SetCarLane(-1);
						break;
					case 6:				SixteenthShiftPoint=83;
						SetCarLane(0);
						break;
					case 7:				SixteenthShiftPoint=89;
						SetCarLane(1);
						break;
					case 8:				SixteenthShiftPoint=90;
						SetCarLane(0);
						break;
					case 9:				SixteenthShiftPoint=95;
						SetCarLane(-1);
						break;
					case 10:				SixteenthShiftPoint=96;
						SetCarLane(0);
						break;
					case 11:				SixteenthShiftPoint=102;
						SetCarLane(1);
						break;
					case 12:				SixteenthShiftPoint=103;
						SetCarLane(0);
						break;
					case 13:				SixteenthShiftPoint=111;
						SetCarLane(-1);
						break;
					case 14:				SixteenthShiftPoint=112;
						SetCarLane(0);
						break;
					case 15:				SixteenthShiftPoint=116;
						SetCarLane(-1);
						break;
					case 16:				SixteenthShiftPoint=122;
						SetCarLane(0);
						break;
					case 17:				SixteenthShiftPoint=126;
						SetCarLane(1);
						break;
					case 18:				SixteenthShiftPoint=130;
						SetCarLane(-1);
						break;
					case 19:				SixteenthShiftPoint=134;
						SetCarLane(0);
						break;
					case 20:				SixteenthShiftPoint=1;
						SetCarLane(1);
						break;
	}
				}
			}
		}

		/// <summary>
		/// Writes SeventeenthShiftPoint from the last table in this file, with values running from
		/// 2 for car 1 to 50 for cars 19 and 20. Three pairs of cars share a value: cars 6 and 7 at
		/// 13, cars 16 and 17 at 42, and cars 19 and 20 at 50.
		/// </summary>
		void SetSeventeenthShiftPoint(){
			// This branch covers patterns 2, 4 and 7. As in every method here, a pattern outside 1
			// to 10, a level other than 3 or a car outside 1 to 20 changes nothing.
			if(UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==2||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==4||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==7){
				if(CurrentLevel==3){	switch(CarNumber ){
					case 1:				SeventeenthShiftPoint=2;
						SetCarLane(0);
						break;
					case 2:				SeventeenthShiftPoint=3;
						SetCarLane(1);
						break;
					case 3:				SeventeenthShiftPoint=4;
						SetCarLane(0);
						break;
					case 4:				SeventeenthShiftPoint=5;
						SetCarLane(-1);
						break;
					case 5:				SeventeenthShiftPoint=7;
						SetCarLane(0);
						break;
					// Cars 6 and 7 share 13 and sit on lanes 0 and 1 here. The pairs at 42 and 50
					// are split between 1 and -1 in the same way, so no shared point puts two cars
					// in one lane in any of the three groups.
					case 6:				SeventeenthShiftPoint=13;
						SetCarLane(0);
						break;
					case 7:				SeventeenthShiftPoint=13;
						SetCarLane(1);
						break;
					case 8:				SeventeenthShiftPoint=18;
						SetCarLane(-1);
						break;
					case 9:				SeventeenthShiftPoint=19;
						SetCarLane(1);
						break;
					case 10:				SeventeenthShiftPoint=22;
						SetCarLane(0);
						break;
					case 11:				SeventeenthShiftPoint=25;
						SetCarLane(1);
						break;
					case 12:				SeventeenthShiftPoint=26;
						SetCarLane(0);
						break;
					case 13:				SeventeenthShiftPoint=29;
						SetCarLane(-1);
						break;
					case 14:				SeventeenthShiftPoint=33;
						SetCarLane(1);
						break;
					case 15:				SeventeenthShiftPoint=34;
						SetCarLane(0);
						break;
					case 16:				SeventeenthShiftPoint=42;
						SetCarLane(1);
						break;
					case 17:				SeventeenthShiftPoint=42;
						SetCarLane(-1);
						break;
					case 18:				SeventeenthShiftPoint=46;
						SetCarLane(0);
						break;
					case 19:				SeventeenthShiftPoint=50;
						SetCarLane(1);
						break;
					case 20:				SeventeenthShiftPoint=50;
						SetCarLane(-1);
						break;
	}
				}
				}
			else if(UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==3||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==8||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==9){
				// Patterns 3, 8 and 9 copy the first table exactly, lanes included. In the other
				// three methods, this group instead swaps the side lanes of the first table.
				if(CurrentLevel==3){	switch(CarNumber ){
					case 1:				SeventeenthShiftPoint=2;
						SetCarLane(0);
						break;
					case 2:				SeventeenthShiftPoint=3;
						SetCarLane(1);
						break;
					case 3:				SeventeenthShiftPoint=4;
						SetCarLane(0);
						break;
					case 4:				SeventeenthShiftPoint=5;
						SetCarLane(-1);
						break;
					case 5:				SeventeenthShiftPoint=7;
						SetCarLane(0);
						break;
					case 6:				SeventeenthShiftPoint=13;
						SetCarLane(0);
						break;
					case 7:				SeventeenthShiftPoint=13;
						SetCarLane(1);
						break;
					case 8:				SeventeenthShiftPoint=18;
						SetCarLane(-1);
						break;
					case 9:				SeventeenthShiftPoint=19;
						SetCarLane(1);
						break;
					case 10:				SeventeenthShiftPoint=22;
						SetCarLane(0);
						break;
					case 11:				SeventeenthShiftPoint=25;
						SetCarLane(1);
						break;
					case 12:				SeventeenthShiftPoint=26;
						SetCarLane(0);
						break;
					case 13:				SeventeenthShiftPoint=29;
						SetCarLane(-1);
						break;
					case 14:				SeventeenthShiftPoint=33;
						SetCarLane(1);
						break;
					case 15:				SeventeenthShiftPoint=34;
						SetCarLane(0);
						break;
					case 16:				SeventeenthShiftPoint=42;
						SetCarLane(1);
						break;
					case 17:				SeventeenthShiftPoint=42;
						SetCarLane(-1);
						break;
					case 18:				SeventeenthShiftPoint=46;
						SetCarLane(0);
						break;
					case 19:				SeventeenthShiftPoint=50;
						SetCarLane(1);
						break;
					case 20:				SeventeenthShiftPoint=50;
						SetCarLane(-1);
						break;
	}
				}
}
			else if(UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==1||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==5||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==6||UnityEngine.PlayerPrefs.GetInt("CARS_PATTERN", 0)==10){
				// Patterns 1, 5, 6 and 10 are the group that swaps lanes here: each lane 1 of the
				// first table becomes -1 and each -1 becomes 1, with 0 lanes and all values
				// unchanged. Car 2, for example, gets -1 instead of 1.
				if(CurrentLevel==3){	switch(CarNumber ){
					case 1:				SeventeenthShiftPoint=2;
						SetCarLane(0);
						break;
					case 2:				SeventeenthShiftPoint=3;
						SetCarLane(-1);
						break;
					case 3:				SeventeenthShiftPoint=4;
						SetCarLane(0);
						break;
					case 4:				SeventeenthShiftPoint=5;
						SetCarLane(1);
						break;
					case 5:				SeventeenthShiftPoint=7;
						SetCarLane(0);
						break;
					case 6:				SeventeenthShiftPoint=13;
						SetCarLane(0);
						break;
					case 7:				SeventeenthShiftPoint=13;
						SetCarLane(-1);
						break;
					case 8:				SeventeenthShiftPoint=18;
						SetCarLane(1);
						break;
					case 9:				SeventeenthShiftPoint=19;
						SetCarLane(-1);
						break;
					case 10:				SeventeenthShiftPoint=22;
						SetCarLane(0);
						break;
					case 11:				SeventeenthShiftPoint=25;
						SetCarLane(-1);
						break;
					case 12:				SeventeenthShiftPoint=26;
						SetCarLane(0);
						break;
					case 13:				SeventeenthShiftPoint=29;
						SetCarLane(1);
						break;
					case 14:				SeventeenthShiftPoint=33;
						SetCarLane(-1);
						break;
					case 15:				SeventeenthShiftPoint=34;
						SetCarLane(0);
						break;
					case 16:				SeventeenthShiftPoint=42;
						SetCarLane(-1);
						break;
					case 17:				SeventeenthShiftPoint=42;
						SetCarLane(1);
						break;
					case 18:				SeventeenthShiftPoint=46;
						SetCarLane(0);
						break;
					case 19:				SeventeenthShiftPoint=50;
						SetCarLane(-1);
						break;
					// Car 20 shares 50 with car 19 and again takes the opposite side lane in this
					// group, 1 against -1.
					case 20:				SeventeenthShiftPoint=50;
						SetCarLane(1);
						break;
	}
				}
			
			}
		}
}
