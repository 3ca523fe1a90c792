/*
 * Gives an opponent car mesh a random body material out of six set in the inspector, and picks
 * again whenever the object is enabled. CurrentColor records the last pick, so each later pick
 * leaves it out. ChooseRandomColor is the only method that reads or writes that state. Start and
 * OnEnable both call it. On the first activation Unity runs OnEnable before Start, so the car is
 * coloured twice and ends on a colour different from its first pick.
 */
using UnityEngine;

public class OppCarColorManagerCS : MonoBehaviour {

    /// <summary>
    /// Candidate materials for colour indices 1 to 6: Mat1 matches CurrentColor 1, Mat2 matches 2,
    /// and so on.
    /// </summary>
    public Material Mat1;
    public Material Mat2;
    public Material Mat3;
    public Material Mat4;
    public Material Mat5;
    public Material Mat6;

    /// <summary>
    /// Index of the material now shown, 1 to 6, or 0 before the first pick. It selects which branch
    /// of ChooseRandomColor runs. The field keeps its value across disable and enable, so a
    /// re-enabled car never gets the colour it had before.
    /// </summary>
    private int CurrentColor;

    void Start ()
    {
        // On first activation OnEnable has already set CurrentColor, so this pick lands on one of
        // the other five.
        ChooseRandomColor();   
    }
	
	void Update () 
    {
	
	}
    void OnEnable ()
    {
        // Runs each time the object is enabled, so a car that is disabled and enabled again
        // changes colour each time.
        ChooseRandomColor();
    }
    /// <summary>
    /// Draws a material without repeating the current one. With no colour yet it draws 1 to 6;
    /// otherwise it draws 1 to 5 over the remaining five. Within each branch, draw k maps to colour
    /// k when k is below CurrentColor and to k + 1 otherwise, which skips the current slot.
    /// Example: with CurrentColor 3, a draw of 3 gives Mat4 and a draw of 2 gives Mat2. Each call
    /// fetches the MeshRenderer from this GameObject, so one must be attached.
    /// </summary>
    public void ChooseRandomColor ()
    {
        if (CurrentColor == 0)
        {
            // Random.Range with int arguments excludes the upper bound, so (1, 7) yields 1 to 6,
            // one value per material.
            switch (Random.Range(1, 7))
            {
                case 1:
                    GetComponent<MeshRenderer>().material = Mat1;
                    CurrentColor = 1;
                    break;
                case 2:
                    GetComponent<MeshRenderer>().material = Mat2;
                    CurrentColor = 2;
                    break;
                case 3:
                    GetComponent<MeshRenderer>().material = Mat3;
                    CurrentColor = 3;
                    break;
                case 4:
                    GetComponent<MeshRenderer>().material = Mat4;
                    CurrentColor = 4;
                    break;
                case 5:
                    GetComponent<MeshRenderer>().material = Mat5;
                    CurrentColor = 5;
                    break;
                case 6:
                    GetComponent<MeshRenderer>().material = Mat6;
                    CurrentColor = 6;
                    break;
            }
        }

        else if (CurrentColor == 1)
        {
            // Five draws cover the five colours other than 1, so case 1 starts at Mat2.
            switch (Random.Range(1, 6))
            {
                case 1:
                    GetComponent<MeshRenderer>().material = Mat2;
                    CurrentColor = 2;
                    break;
                case 2:
                    GetComponent<MeshRenderer>().material = Mat3;
                    CurrentColor = 3;
                    break;
                case 3:
                    GetComponent<MeshRenderer>().material = Mat4;
                    CurrentColor = 4;
                    break;
                case 4:
                    GetComponent<MeshRenderer>().material = Mat5;
                    CurrentColor = 5;
                    break;
                case 5:
                    GetComponent<MeshRenderer>().material = Mat6;
                    CurrentColor = 6;
                    break;
            }
        }

        else if (CurrentColor == 2)
        {
            // Colour 2 is skipped: draw 1 gives Mat1, and draws 2 to 5 shift up to Mat3 to Mat6.
            switch (Random.Range(1, 6))
            {
                case 1:
                    GetComponent<MeshRenderer>().material = Mat1;
                    CurrentColor = 1;
                    break;
                case 2:
                    GetComponent<MeshRenderer>().material = Mat3;
                    CurrentColor = 3;
                    break;
                case 3:
                    GetComponent<MeshRenderer>().material = Mat4;
                    CurrentColor = 4;
                    break;
                case 4:
                    GetComponent<MeshRenderer>().material = Mat5;
                    CurrentColor = 5;
                    break;
                case 5:
                    GetComponent<MeshRenderer>().material = Mat6;
                    CurrentColor = 6;
                    break;
            }
        }

        else if (CurrentColor == 3)
        {
            switch (Random.Range(1, 6))
            {
                case 1:
                    GetComponent<MeshRenderer>().material = Mat1;
                    CurrentColor = 1;
                    break;
                case 2:
                    GetComponent<MeshRenderer>().material = Mat2;
                    CurrentColor = 2;
                    break;
                case 3:
                    GetComponent<MeshRenderer>().material = Mat4;
                    CurrentColor = 4;
                    break;
                case 4:
                    GetComponent<MeshRenderer>().material = Mat5;
                    CurrentColor = 5;
                    break;
                case 5:
                    GetComponent<MeshRenderer>().material = Mat6;
                    CurrentColor = 6;
                    break;
            }
        }
        else if (CurrentColor == 4)
        {
            switch (Random.Range(1, 6))
            {
                case 1:
                    GetComponent<MeshRenderer>().material = Mat1;
                    CurrentColor = 1;
                    break;
                case 2:
                    GetComponent<MeshRenderer>().material = Mat2;
                    CurrentColor = 2;
                    break;
                case 3:
                    GetComponent<MeshRenderer>().material = Mat3;
                    CurrentColor = 3;
                    break;
                case 4:
                    GetComponent<MeshRenderer>().material = Mat5;
                    CurrentColor = 5;
                    break;
                case 5:
                    GetComponent<MeshRenderer>().material = Mat6;
                    CurrentColor = 6;
                    break;
            }
        }
        else if (CurrentColor == 5)
        {
            switch (Random.Range(1, 6))
            {
                case 1:
                    GetComponent<MeshRenderer>().material = Mat1;
                    CurrentColor = 1;
                    break;
                case 2:
                    GetComponent<MeshRenderer>().material = Mat2;
                    CurrentColor = 2;
                    break;
                case 3:
                    GetComponent<MeshRenderer>().material = Mat3;
                    CurrentColor = 3;
                    break;
                case 4:
                    GetComponent<MeshRenderer>().material = Mat4;
                    CurrentColor = 4;
                    break;
                case 5:
                    GetComponent<MeshRenderer>().material = Mat6;
                    CurrentColor = 6;
                    break;
            }
        }
        else if (CurrentColor == 6)
        {
            // Colour 6 is the last slot, so no shift is needed: draws 1 to 5 map straight to Mat1
            // to Mat5.
            switch (Random.Range(1, 6))
            {
                case 1:
                    GetComponent<MeshRenderer>().material = Mat1;
                    CurrentColor = 1;
                    break;
                case 2:
                    GetComponent<MeshRenderer>().material = Mat2;
                    CurrentColor = 2;
                    break;
                case 3:
                    GetComponent<MeshRenderer>().material = Mat3;
                    CurrentColor = 3;
                    break;
                case 4:
                    GetComponent<MeshRenderer>().material = Mat4;
                    CurrentColor = 4;
                    break;
                case 5:
                    GetComponent<MeshRenderer>().material = Mat5;
                    CurrentColor = 5;
                    break;
            }
        }
    }
}
