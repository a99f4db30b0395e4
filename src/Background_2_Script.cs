using UnityEngine;

public class Background_2_Script : MonoBehaviour
{

	public GameObject bg2Part2Moving;
	public GameObject bg2Part3Moving;
	public GameObject bg2Part4Moving;
	public GameObject bg2Part5Moving;

	GameObject[] parts;
	Vector3[] startPositions;

	// Each part's slide starts where the part stands when the script wakes.
	void Awake()
	{
		parts = new GameObject[] {bg2Part2Moving, bg2Part3Moving, bg2Part4Moving, bg2Part5Moving};
		startPositions = System.Array.ConvertAll (parts, part => part.transform.localPosition);
	}

	void OnEnable()
    {
		Background_2 ();
    }

	// The loops stop and each part goes back to its start, so the next OnEnable runs one set of
	// full slides instead of stacking more loops from mid-slide.
	void OnDisable()
	{
		for (int i = 0; i < parts.Length; i++) {
			LeanTween.cancel (parts [i]);
			parts [i].transform.localPosition = startPositions [i];
		}
	}

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Same clamp loop as the other backgrounds: part 3 restarts every 15 s, the others every 100
    /// to 110 s.
    /// </summary>
    public void Background_2()
    {
		//Part 2
		LeanTween.moveLocalX(bg2Part2Moving,-29.44f,110f).setLoopClamp();
		//Part 3
		LeanTween.moveLocalX(bg2Part3Moving,-22.70f,15f).setLoopClamp();
        //Part 4
		LeanTween.moveLocalX(bg2Part4Moving,-17.63f,105f).setLoopClamp();
			//Part 5
		LeanTween.moveLocalX(bg2Part5Moving,-22.80f,100f).setLoopClamp();

    }
}
