/*
 * Drives one opponent car's per-frame behaviour and picks its first shift point and lane. Update
 * does three things each frame. It forwards a one-shot hit flag from OCM to the hit animation on
 * the active car mesh. When the player is close, ahead and at a similar height, it schedules the
 * next pending numbered shift method for the current level. It also switches the car between a
 * hidden, non-colliding fast catch-up mode and a visible, physical mode at NormalSpeed.
 * SetFirstShiftPoint looks up FirstShiftPoint and a lane from tables keyed by the saved
 * CARS_PATTERN, CurrentLevel and CarNumber.
 */
using UnityEngine;
using Random = UnityEngine.Random;

public partial class Opponent_AI : MonoBehaviour
{

	/// <summary>
	/// Runs every frame. The three level blocks share one shape: a gate on shift flags, then
	/// proximity, height and facing tests, then an else-if chain that schedules one shift method.
	/// Only the block whose CurrentLevel matches can act. The last part of the method runs on every
	/// frame whatever the level, so speed, collider, gravity and mesh visibility are reasserted
	/// continuously rather than set once.
	/// </summary>
	void Update ()
	{
		// OCM's flag is consumed: it is cleared before the animation is triggered, so each raise
		// of the flag plays the hit animation at most once.
		if (OCM.Play_First_Hit_Animation)
		{
			OCM.Play_First_Hit_Animation = false;
			// The saved OPPONENT_CAR value picks which mesh gets the hit animation. With 1 it is
			// MyCarMesh, with 2 it is MyCarMesh2, and any other value, including the default 0,
			// triggers nothing even though the flag was already cleared.
			if (PlayerPrefs.GetInt("OPPONENT_CAR", 0) == 1)
			{
				MyCarMesh.GetComponent<OppCarHitAnim>().Test = true;
			}
			else if (PlayerPrefs.GetInt("OPPONENT_CAR", 0) == 2)
			{
				MyCarMesh2.GetComponent<OppCarHitAnim>().Test = true;
			}
		}
		// The level-1 block only looks at shifts one to six. Once all six flags are true, this
		// block stops doing any work.
		if (First_Shift == false || Second_Shift == false || Third_Shift == false || Fourth_Shift == false || Fifth_Shift == false || Sixth_Shift == false)
		{
			if (CurrentLevel == 1)
			{
				// Player_Car is tested through Unity's object bool conversion, so a missing or
				// destroyed player transform skips the block. The player must be within 35 world
				// units of this car.
				if (Player_Car && Vector3.Distance(transform.position,Player_Car.position) <= 35)
				{
					// The three alternatives together accept any vertical gap between the two root
					// transforms from -3 to +3 inclusive. For example, a player root at y = 12.5
					// and an opponent root at y = 10 gives 2.5 and passes, while a gap of 3.2
					// fails. Cars on different levels of the track therefore do not trigger
					// shifts.
					if (Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y == 0 || (Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y <= 3 && Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y > 0) || (Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y >= -3 && Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y < 0))
					{
						Vector3 forward = transform.TransformDirection(Vector3.forward);
						Vector3 toOther = Player_Car.position -  transform.position;
						
						// The sign of the dot product says where the player is relative to this
						// car's forward axis. A negative value means behind and does nothing. A
						// positive value means ahead. Exactly zero, meaning directly abeam,
						// matches neither branch.
						if (Vector3.Dot(forward,toOther) < 0)
						{
						}
						else if (Vector3.Dot(forward,toOther) > 0)
						{
							// Only the first shift whose flag is still false is considered, and
							// only while CarShifting is false. Setting CarShifting before the
							// delayed call means later frames schedule nothing more until
							// something else clears it. Invoke finds the method by its string name
							// at run time, so renaming any ShiftFunctionality method without
							// updating these strings leaves the call unresolved.
							if (First_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("FirstShiftFunctionality",1.01f);
							}
							else if (Second_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("SecondShiftFunctionality",1.01f);
							}
							else if (Third_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("ThirdShiftFunctionality",1.01f);
							}
							else if (Fourth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("FourthShiftFunctionality",1.01f);
							}
							else if (Fifth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("FifthShiftFunctionality",1.01f);
							}
							else if (Sixth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("SixthShiftFunctionality",1.01f);
							}
						}
					}
				}
			}
		}
		// The level-2 block applies the same proximity, height and facing tests as level 1, but
		// its chain runs on to the thirteenth shift.
		if (First_Shift == false || Second_Shift == false || Third_Shift == false || Fourth_Shift == false || Fifth_Shift == false || Sixth_Shift == false || Seventh_Shift == false || Eighth_Shift == false || Tenth_Shift == false || Eleventh_Shift == false || Twelevth_Shift == false || Thirteenth_Shift == false)
		{
			if (CurrentLevel == 2)
			{
				if (Player_Car && Vector3.Distance(transform.position,Player_Car.position) <= 35)
				{
					// This has the same inclusive ±3 height window on the root transforms as the
					// level-1 check.
					if (Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y == 0 || (Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y <= 3 && Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y > 0) || (Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y >= -3 && Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y < 0))
					{
						Vector3 forward = transform.TransformDirection(Vector3.forward);
						Vector3 toOther = Player_Car.position -  transform.position;
						
						if (Vector3.Dot(forward,toOther) < 0)
						{
						}
						else if (Vector3.Dot(forward,toOther) > 0)
						{
							// Shifts are still taken strictly in order. A later shift can only be
							// scheduled after every earlier flag has become true, and only one
							// Invoke can be queued per frame.
							if (First_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("FirstShiftFunctionality",1.01f);
							}
							else if (Second_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("SecondShiftFunctionality",1.01f);
							}
							else if (Third_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("ThirdShiftFunctionality",1.01f);
							}
							else if (Fourth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("FourthShiftFunctionality",1.01f);
							}
							else if (Fifth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("FifthShiftFunctionality",1.01f);
							}
							else if (Sixth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("SixthShiftFunctionality",1.01f);
							}
							else if (Seventh_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("SeventhShiftFunctionality",1.01f);
							}
							else if (Eighth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("EighthShiftFunctionality",1.01f);
							}
							else if (Ninth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("NinthShiftFunctionality",1.01f);
							}
							else if (Tenth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("TenthShiftFunctionality",1.01f);
							}
							else if (Eleventh_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("EleventhShiftFunctionality",1.01f);
							}
							else if (Twelevth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("TwelevthShiftFunctionality",1.01f);
							}
							else if (Thirteenth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("ThirteenthShiftFunctionality",1.01f);
							}
						}
					}
				}
			}
		}
		// The level-3 block is the longest chain. It runs through to the eighteenth shift with the
		// same tests and the same 1.01 second delay.
		if (First_Shift == false || Second_Shift == false || Third_Shift == false || Fourth_Shift == false || Fifth_Shift == false || Sixth_Shift == false || Seventh_Shift == false || Eighth_Shift == false || Tenth_Shift == false || Eleventh_Shift == false || Twelevth_Shift == false || Thirteenth_Shift == false || Fourteenth_Shift == false || Fifteenth_Shift == false || Sixteenth_Shift == false || Seventeenth_Shift == false || Eighteenth_Shift == false)
		{
			if (CurrentLevel == 3)
			{
				if (Player_Car && Vector3.Distance(transform.position,Player_Car.position) <= 35)
				{
					// This has the same inclusive ±3 vertical window as the other levels.
					if (Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y == 0 || (Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y <= 3 && Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y > 0) || (Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y >= -3 && Player_Car.transform.root.transform.position.y - gameObject.transform.root.transform.position.y < 0))
					{
						Vector3 forward = transform.TransformDirection(Vector3.forward);
						Vector3 toOther = Player_Car.position -  transform.position;
						
						if (Vector3.Dot(forward,toOther) < 0)
						{
						}
						else if (Vector3.Dot(forward,toOther) > 0)
						{
							// As in the other levels, the CarShifting guard keeps a second shift
							// from being queued while one is pending.
							if (First_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("FirstShiftFunctionality",1.01f);
							}
							else if (Second_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("SecondShiftFunctionality",1.01f);
							}
							else if (Third_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("ThirdShiftFunctionality",1.01f);
							}
							else if (Fourth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("FourthShiftFunctionality",1.01f);
							}
							else if (Fifth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("FifthShiftFunctionality",1.01f);
							}
							else if (Sixth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("SixthShiftFunctionality",1.01f);
							}
							else if (Seventh_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("SeventhShiftFunctionality",1.01f);
							}
							else if (Eighth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("EighthShiftFunctionality",1.01f);
							}
							else if (Ninth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("NinthShiftFunctionality",1.01f);
							}
							else if (Tenth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("TenthShiftFunctionality",1.01f);
							}
							else if (Eleventh_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("EleventhShiftFunctionality",1.01f);
							}
							else if (Twelevth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("TwelevthShiftFunctionality",1.01f);
							}
							else if (Thirteenth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("ThirteenthShiftFunctionality",1.01f);
							}
							else if (Fourteenth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("FourteenthShiftFunctionality",1.01f);
							}
							else if (Fifteenth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("FifteenthShiftFunctionality",1.01f);
							}
							else if (Sixteenth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("SixteenthShiftFunctionality",1.01f);
							}
							else if (Seventeenth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("SeventeenthShiftFunctionality",1.01f);
							}
							else if (Eighteenth_Shift == false && !CarShifting)
							{
								CarShifting = true;
								Invoke("EighteenthShiftFunctionality",1.01f);
							}
						}
					}
				}
			}
		}

		// This is the catch-up phase. It applies while the mover's currentPoint differs from
		// StartingPoint and Once has never been set. Once is only set in the else branch, so after
		// the car first reaches StartingPoint the catch-up phase never returns, even if
		// currentPoint later differs.
		if (MYHoMove.currentPoint != StartingPoint && !Once)
		{
			// As a trigger the collider no longer physically blocks other bodies, and with gravity
			// off the rigidbody will not drop. This lets the hidden car run at FastSpeed without
			// interacting.
			GetComponent<BoxCollider>().isTrigger = true;
			GetComponent<Rigidbody>().useGravity = false;
			// Both meshes are hidden here, whatever OPPONENT_CAR says. The correct one is shown
			// again only in the else branch.
			MyCarMesh.SetActive(false);
			MyCarMesh2.SetActive(false);
			MYHoMove.ChangeSpeed(FastSpeed);
		}
		else
		{
			// This latches the car into normal mode for the rest of its life.
			Once = true;
			// Speed is reset only when it has drifted at least 5 away from NormalSpeed. With
			// NormalSpeed 20, a speed of 26 (≥ 25) or 14 (≤ 15) is reset to 20, while 23 is left
			// alone. Smaller changes made elsewhere therefore survive this per-frame check.
			if (MYHoMove.speed >= NormalSpeed + 5f || MYHoMove.speed <= NormalSpeed - 5f)
			{
				MYHoMove.ChangeSpeed(NormalSpeed);
			}
			// This restores solid collisions and gravity after the catch-up phase. Because it runs
			// every frame, any other code that changes these two settings is overridden on the
			// next frame.
			GetComponent<BoxCollider>().isTrigger = false;
			GetComponent<Rigidbody>().useGravity = true;
			// This shows exactly one mesh, chosen by OPPONENT_CAR. For any value other than 1 or
			// 2, both meshes keep their current state, which after a catch-up phase means both
			// stay hidden.
			if (PlayerPrefs.GetInt("OPPONENT_CAR", 0) == 1)
			{
				MyCarMesh.SetActive(true);
				MyCarMesh2.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("OPPONENT_CAR", 0) == 2)
			{
				MyCarMesh.SetActive(false);
				MyCarMesh2.SetActive(true);
			}
		}
		
	}
	
	/// <summary>
	/// Sets FirstShiftPoint and calls SetCarLane with -1, 0 or 1, choosing from tables keyed by the
	/// saved CARS_PATTERN, then CurrentLevel, then CarNumber. Only CarNumber 1 to 20 and
	/// CurrentLevel 1 to 3 have entries. A pattern outside the three listed groups (including the
	/// default 0), another level or another car number leaves FirstShiftPoint unchanged and never
	/// calls SetCarLane.
	/// </summary>
	void SetFirstShiftPoint()
	{
		// This is the first pattern group: 3, 4 and 6. Each GetInt call re-reads the same key, so
		// the groups act as a single lookup of one saved value.
		if (PlayerPrefs.GetInt("CARS_PATTERN", 0) == 3 || PlayerPrefs.GetInt("CARS_PATTERN", 0) == 4 || PlayerPrefs.GetInt("CARS_PATTERN", 0) == 6)
		{
			// In the level-1 table, cars 1 to 9 get first shift points from 93 to 136, while cars
			// 10 to 20 get much lower values from 2 to 30. These values are the same in all three
			// pattern groups; only the lanes differ.
			if (CurrentLevel == 1)
			{
				switch (CarNumber)
				{
				case 1:
					FirstShiftPoint = 93;
					SetCarLane(0);
					break;
				case 2:
					FirstShiftPoint = 98;
					SetCarLane(1);
					break;
				case 3:
					FirstShiftPoint = 103;
					SetCarLane(-1);
					break;
				case 4:
					FirstShiftPoint = 109;
					SetCarLane(0);
					break;
				case 5:
					FirstShiftPoint = 115;
					SetCarLane(-1);
					break;
				case 6:
					FirstShiftPoint = 121;
					SetCarLane(1);
					break;
				case 7:
					FirstShiftPoint = 125;
					SetCarLane(0);
					break;
				case 8:
					FirstShiftPoint = 130;
					SetCarLane(-1);
					break;
				case 9:
					FirstShiftPoint = 136;
					SetCarLane(1);
					break;
				case 10:
					FirstShiftPoint = 2;
					SetCarLane(0);
					break;
				case 11:
					FirstShiftPoint = 3;
					SetCarLane(0);
					break;
				case 12:
					FirstShiftPoint = 4;
					SetCarLane(1);
					break;
				case 13:
					FirstShiftPoint = 5;
					SetCarLane(-1);
					break;
				case 14:
					FirstShiftPoint = 9;
					SetCarLane(0);
					break;
				case 15:
					FirstShiftPoint = 13;
					SetCarLane(-1);
					break;
				case 16:
					FirstShiftPoint = 17;
					SetCarLane(1);
					break;
				case 17:
					FirstShiftPoint = 21;
					SetCarLane(0);
					break;
				case 18:
					FirstShiftPoint = 23;
					SetCarLane(-1);
					break;
				case 19:
					FirstShiftPoint = 25;
					SetCarLane(1);
					break;
				case 20:
					FirstShiftPoint = 30;
					SetCarLane(0);
					break;
				}
			}
			else if (CurrentLevel == 2)
			{
				// In this group the level-2 table is identical to the level-3 table below, in both
				// points and lanes. Cars 1 and 2 share point 73 but are given different lanes.
				switch (CarNumber)
				{
				case 1:
					FirstShiftPoint = 73;
					SetCarLane(1);
					break;
				case 2:
					FirstShiftPoint = 73;
					SetCarLane(0);
					break;
				case 3:
					FirstShiftPoint = 76;
					SetCarLane(-1);
					break;
				case 4:
					FirstShiftPoint = 78;
					SetCarLane(1);
					break;
				case 5:
					FirstShiftPoint = 80;
					SetCarLane(0);
					break;
				case 6:
					FirstShiftPoint = 82;
					SetCarLane(-1);
					break;
				case 7:
					FirstShiftPoint = 86;
					SetCarLane(1);
					break;
				case 8:
					FirstShiftPoint = 93;
					SetCarLane(0);
					break;
				case 9:
					FirstShiftPoint = 97;
					SetCarLane(0);
					break;
				case 10:
					FirstShiftPoint = 101;
					SetCarLane(1);
					break;
				case 11:
					FirstShiftPoint = 108;
					SetCarLane(0);
					break;
				case 12:
					FirstShiftPoint = 112;
					SetCarLane(-1);
					break;
				case 13:
					FirstShiftPoint = 116;
					SetCarLane(0);
					break;
				case 14:
					FirstShiftPoint = 120;
					SetCarLane(1);
					break;
				case 15:
					FirstShiftPoint = 123;
					SetCarLane(0);
					break;
				case 16:
					FirstShiftPoint = 124;
					SetCarLane(-1);
					break;
				case 17:
					FirstShiftPoint = 127;
					SetCarLane(0);
					break;
				case 18:
					FirstShiftPoint = 128;
					SetCarLane(-1);
					break;
				case 19:
					FirstShiftPoint = 132;
					SetCarLane(1);
					break;
				case 20:
					FirstShiftPoint = 137;
					SetCarLane(-1);
					break;
				}
			}
			else if (CurrentLevel == 3)
			{
				// This repeats the level-2 entries for this pattern group exactly, so a change to
				// one table must be mirrored in the other to keep the levels matching.
				switch (CarNumber)
				{
				case 1:
					FirstShiftPoint = 73;
					SetCarLane(1);
					break;
				case 2:
					FirstShiftPoint = 73;
					SetCarLane(0);
					break;
				case 3:
					FirstShiftPoint = 76;
					SetCarLane(-1);
					break;
				case 4:
					FirstShiftPoint = 78;
					SetCarLane(1);
					break;
				case 5:
					FirstShiftPoint = 80;
					SetCarLane(0);
					break;
				case 6:
					FirstShiftPoint = 82;
					SetCarLane(-1);
					break;
				case 7:
					FirstShiftPoint = 86;
					SetCarLane(1);
					break;
				case 8:
					FirstShiftPoint = 93;
					SetCarLane(0);
					break;
				case 9:
					FirstShiftPoint = 97;
					SetCarLane(0);
					break;
				case 10:
					FirstShiftPoint = 101;
					SetCarLane(1);
					break;
				case 11:
					FirstShiftPoint = 108;
					SetCarLane(0);
					break;
				case 12:
					FirstShiftPoint = 112;
					SetCarLane(-1);
					break;
				case 13:
					FirstShiftPoint = 116;
					SetCarLane(0);
					break;
				case 14:
					FirstShiftPoint = 120;
					SetCarLane(1);
					break;
				case 15:
					FirstShiftPoint = 123;
					SetCarLane(0);
					break;
				case 16:
					FirstShiftPoint = 124;
					SetCarLane(-1);
					break;
				case 17:
					FirstShiftPoint = 127;
					SetCarLane(0);
					break;
				case 18:
					FirstShiftPoint = 128;
					SetCarLane(-1);
					break;
				case 19:
					FirstShiftPoint = 132;
					SetCarLane(1);
					break;
				case 20:
					FirstShiftPoint = 137;
					SetCarLane(-1);
					break;
				}
			}
		}
		else if (PlayerPrefs.GetInt("CARS_PATTERN", 0) == 1 || PlayerPrefs.GetInt("CARS_PATTERN", 0) == 7 || PlayerPrefs.GetInt("CARS_PATTERN", 0) == 9)
		{
			// This is the second pattern group: 1, 7 and 9. Its level-1 points match the first
			// group, but several lanes differ. For example, car 2 goes to lane -1 here instead of
			// 1.
			if (CurrentLevel == 1)
			{
				switch (CarNumber)
				{
				case 1:
					FirstShiftPoint = 93;
					SetCarLane(0);
					break;
				case 2:
					FirstShiftPoint = 98;
					SetCarLane(-1);
					break;
				case 3:
					FirstShiftPoint = 103;
					SetCarLane(1);
					break;
				case 4:
					FirstShiftPoint = 109;
					SetCarLane(0);
					break;
				case 5:
					FirstShiftPoint = 115;
					SetCarLane(-1);
					break;
				case 6:
					FirstShiftPoint = 121;
					SetCarLane(-1);
					break;
				case 7:
					FirstShiftPoint = 125;
					SetCarLane(0);
					break;
				case 8:
					FirstShiftPoint = 130;
					SetCarLane(1);
					break;
				case 9:
					FirstShiftPoint = 136;
					SetCarLane(-1);
					break;
				case 10:
					FirstShiftPoint = 2;
					SetCarLane(0);
					break;
				case 11:
					FirstShiftPoint = 3;
					SetCarLane(0);
					break;
				case 12:
					FirstShiftPoint = 4;
					SetCarLane(-1);
					break;
				case 13:
					FirstShiftPoint = 5;
					SetCarLane(1);
					break;
				case 14:
					FirstShiftPoint = 9;
					SetCarLane(0);
					break;
				case 15:
					FirstShiftPoint = 13;
					SetCarLane(1);
					break;
				case 16:
					FirstShiftPoint = 17;
					SetCarLane(-1);
					break;
				case 17:
					FirstShiftPoint = 21;
					SetCarLane(0);
					break;
				case 18:
					FirstShiftPoint = 23;
					SetCarLane(1);
					break;
				case 19:
					FirstShiftPoint = 25;
					SetCarLane(-1);
					break;
				case 20:
					FirstShiftPoint = 30;
					SetCarLane(0);
					break;
				}
			}
			else if (CurrentLevel == 2)
			{
				// For levels 2 and 3, this group's points and lanes are the same as the first
				// group's. Only the level-1 lanes set these two groups apart.
				switch (CarNumber)
				{
				case 1:
					FirstShiftPoint = 73;
					SetCarLane(1);
					break;
				case 2:
					FirstShiftPoint = 73;
					SetCarLane(0);
					break;
				case 3:
					FirstShiftPoint = 76;
					SetCarLane(-1);
					break;
				case 4:
					FirstShiftPoint = 78;
					SetCarLane(1);
					break;
				case 5:
					FirstShiftPoint = 80;
					SetCarLane(0);
					break;
				case 6:
					FirstShiftPoint = 82;
					SetCarLane(-1);
					break;
				case 7:
					FirstShiftPoint = 86;
					SetCarLane(1);
					break;
				case 8:
					FirstShiftPoint = 93;
					SetCarLane(0);
					break;
				case 9:
					FirstShiftPoint = 97;
					SetCarLane(0);
					break;
				case 10:
					FirstShiftPoint = 101;
					SetCarLane(1);
					break;
				case 11:
					FirstShiftPoint = 108;
					SetCarLane(0);
					break;
				case 12:
					FirstShiftPoint = 112;
					SetCarLane(-1);
					break;
				case 13:
					FirstShiftPoint = 116;
					SetCarLane(0);
					break;
				case 14:
					FirstShiftPoint = 120;
					SetCarLane(1);
					break;
				case 15:
					FirstShiftPoint = 123;
					SetCarLane(0);
					break;
				case 16:
					FirstShiftPoint = 124;
					SetCarLane(-1);
					break;
				case 17:
					FirstShiftPoint = 127;
					SetCarLane(0);
					break;
				case 18:
					FirstShiftPoint = 128;
					SetCarLane(-1);
					break;
				case 19:
					FirstShiftPoint = 132;
					SetCarLane(1);
					break;
				case 20:
					FirstShiftPoint = 137;
					SetCarLane(-1);
					break;
				}
			}
			else if (CurrentLevel == 3)
			{
				// This matches this group's level-2 table entry for entry.
				switch (CarNumber)
				{
				case 1:
					FirstShiftPoint = 73;
					SetCarLane(1);
					break;
				case 2:
					FirstShiftPoint = 73;
					SetCarLane(0);
					break;
				case 3:
					FirstShiftPoint = 76;
					SetCarLane(-1);
					break;
				case 4:
					FirstShiftPoint = 78;
					SetCarLane(1);
					break;
				case 5:
					FirstShiftPoint = 80;
					SetCarLane(0);
					break;
				case 6:
					FirstShiftPoint = 82;
					SetCarLane(-1);
					break;
				case 7:
					FirstShiftPoint = 86;
					SetCarLane(1);
					break;
				case 8:
					FirstShiftPoint = 93;
					SetCarLane(0);
					break;
				case 9:
					FirstShiftPoint = 97;
					SetCarLane(0);
					break;
				case 10:
					FirstShiftPoint = 101;
					SetCarLane(1);
					break;
				case 11:
					FirstShiftPoint = 108;
					SetCarLane(0);
					break;
				case 12:
					FirstShiftPoint = 112;
					SetCarLane(-1);
					break;
				case 13:
					FirstShiftPoint = 116;
					SetCarLane(0);
					break;
				case 14:
					FirstShiftPoint = 120;
					SetCarLane(1);
					break;
				case 15:
					FirstShiftPoint = 123;
					SetCarLane(0);
					break;
				case 16:
					FirstShiftPoint = 124;
					SetCarLane(-1);
					break;
				case 17:
					FirstShiftPoint = 127;
					SetCarLane(0);
					break;
				case 18:
					FirstShiftPoint = 128;
					SetCarLane(-1);
					break;
				case 19:
					FirstShiftPoint = 132;
					SetCarLane(1);
					break;
				case 20:
					FirstShiftPoint = 137;
					SetCarLane(-1);
					break;
				}
			}
		}
		else if (PlayerPrefs.GetInt("CARS_PATTERN", 0) == 2 || PlayerPrefs.GetInt("CARS_PATTERN", 0) == 5 || PlayerPrefs.GetInt("CARS_PATTERN", 0) == 8 || PlayerPrefs.GetInt("CARS_PATTERN", 0) == 10)
		{
			// This is the third pattern group: 2, 5, 8 and 10. Its level-1 table, points and lanes
			// alike, is the same as the second group's level-1 table.
			if (CurrentLevel == 1)
			{
				switch (CarNumber)
				{
				case 1:
					FirstShiftPoint = 93;
					SetCarLane(0);
					break;
				case 2:
					FirstShiftPoint = 98;
					SetCarLane(-1);
					break;
				case 3:
					FirstShiftPoint = 103;
					SetCarLane(1);
					break;
				case 4:
					FirstShiftPoint = 109;
					SetCarLane(0);
					break;
				case 5:
					FirstShiftPoint = 115;
					SetCarLane(-1);
					break;
				case 6:
					FirstShiftPoint = 121;
					SetCarLane(-1);
					break;
				case 7:
					FirstShiftPoint = 125;
					SetCarLane(0);
					break;
				case 8:
					FirstShiftPoint = 130;
					SetCarLane(1);
					break;
				case 9:
					FirstShiftPoint = 136;
					SetCarLane(-1);
					break;
				case 10:
					FirstShiftPoint = 2;
					SetCarLane(0);
					break;
				case 11:
					FirstShiftPoint = 3;
					SetCarLane(0);
					break;
				case 12:
					FirstShiftPoint = 4;
					SetCarLane(-1);
					break;
				case 13:
					FirstShiftPoint = 5;
					SetCarLane(1);
					break;
				case 14:
					FirstShiftPoint = 9;
					SetCarLane(0);
					break;
				case 15:
					FirstShiftPoint = 13;
					SetCarLane(1);
					break;
				case 16:
					FirstShiftPoint = 17;
					SetCarLane(-1);
					break;
				case 17:
					FirstShiftPoint = 21;
					SetCarLane(0);
					break;
				case 18:
					FirstShiftPoint = 23;
					SetCarLane(1);
					break;
				case 19:
					FirstShiftPoint = 25;
					SetCarLane(-1);
					break;
				case 20:
					FirstShiftPoint = 30;
					SetCarLane(0);
					break;
				}
			}
			else if (CurrentLevel == 2)
			{
				// The level-2 points are unchanged, but every lane is the negation of the first
				// two groups' lanes. Car 3 with CARS_PATTERN 5 gets point 76 and lane 1, while the
				// same car with pattern 3 or 7 gets 76 and lane -1. Lane-0 cars such as 2, 5 and 8
				// stay at 0.
				switch (CarNumber)
				{
				case 1:
					FirstShiftPoint = 73;
					SetCarLane(-1);
					break;
				case 2:
					FirstShiftPoint = 73;
					SetCarLane(0);
					break;
				case 3:
					FirstShiftPoint = 76;
					SetCarLane(1);
					break;
				case 4:
					FirstShiftPoint = 78;
					SetCarLane(-1);
					break;
				case 5:
					FirstShiftPoint = 80;
					SetCarLane(0);
					break;
				case 6:
					FirstShiftPoint = 82;
					SetCarLane(1);
					break;
				case 7:
					FirstShiftPoint = 86;
					SetCarLane(-1);
					break;
				case 8:
					FirstShiftPoint = 93;
					SetCarLane(0);
					break;
				case 9:
					FirstShiftPoint = 97;
					SetCarLane(0);
					break;
				case 10:
					FirstShiftPoint = 101;
					SetCarLane(-1);
					break;
				case 11:
					FirstShiftPoint = 108;
					SetCarLane(0);
					break;
				case 12:
					FirstShiftPoint = 112;
					SetCarLane(1);
					break;
				case 13:
					FirstShiftPoint = 116;
					SetCarLane(0);
					break;
				case 14:
					FirstShiftPoint = 120;
					SetCarLane(-1);
					break;
				case 15:
					FirstShiftPoint = 123;
					SetCarLane(0);
					break;
				case 16:
					FirstShiftPoint = 124;
					SetCarLane(1);
					break;
				case 17:
					FirstShiftPoint = 127;
					SetCarLane(0);
					break;
				case 18:
					FirstShiftPoint = 128;
					SetCarLane(1);
					break;
				case 19:
					FirstShiftPoint = 132;
					SetCarLane(-1);
					break;
				case 20:
					FirstShiftPoint = 137;
					SetCarLane(1);
					break;
				}
			}
			else if (CurrentLevel == 3)
			{
				// The level-3 table repeats this group's level-2 table exactly, with the same
				// negated lanes and the same shift points.
				switch (CarNumber)
				{
				case 1:
					FirstShiftPoint = 73;
					SetCarLane(-1);
					break;
				case 2:
					FirstShiftPoint = 73;
					SetCarLane(0);
					break;
				case 3:
					FirstShiftPoint = 76;
					SetCarLane(1);
					break;
				case 4:
					FirstShiftPoint = 78;
					SetCarLane(-1);
					break;
				case 5:
					FirstShiftPoint = 80;
					SetCarLane(0);
					break;
				case 6:
					FirstShiftPoint = 82;
					SetCarLane(1);
					break;
				case 7:
					FirstShiftPoint = 86;
					SetCarLane(-1);
					break;
				case 8:
					FirstShiftPoint = 93;
					SetCarLane(0);
					break;
				case 9:
					FirstShiftPoint = 97;
					SetCarLane(0);
					break;
				case 10:
					FirstShiftPoint = 101;
					SetCarLane(-1);
					break;
				case 11:
					FirstShiftPoint = 108;
					SetCarLane(0);
					break;
				case 12:
					FirstShiftPoint = 112;
					SetCarLane(1);
					break;
				case 13:
					FirstShiftPoint = 116;
					SetCarLane(0);
					break;
				case 14:
					FirstShiftPoint = 120;
					SetCarLane(-1);
					break;
				case 15:
					FirstShiftPoint = 123;
					SetCarLane(0);
					break;
				case 16:
					FirstShiftPoint = 124;
					SetCarLane(1);
					break;
				case 17:
					FirstShiftPoint = 127;
					SetCarLane(0);
					break;
				case 18:
					FirstShiftPoint = 128;
					SetCarLane(1);
					break;
				case 19:
					FirstShiftPoint = 132;
					SetCarLane(-1);
					break;
				case 20:
					FirstShiftPoint = 137;
					SetCarLane(1);
					break;
				}
			}
		}
	}
	
}
