using UnityEngine;

public class Background_3Script : MonoBehaviour
{

	public GameObject bg3Part2Moving;
	public GameObject bg3Part4Moving;
	public GameObject bg3Part5Moving;

	GameObject[] parts;
	Vector3[] startPositions;

	// Each part's slide starts where the part stands when the script wakes.
	void Awake()
	{
		parts = new GameObject[] {bg3Part2Moving, bg3Part4Moving, bg3Part5Moving};
		startPositions = System.Array.ConvertAll (parts, part => part.transform.localPosition);
	}

	void OnEnable()
    {
        Background_3();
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
    /// Each loop restarts from the local x held when this runs; part 4 repeats every 20 s.
    /// </summary>
    public void Background_3()
    {
		//Part 2
		LeanTween.moveLocalX(bg3Part2Moving,-29.00f,105f).setLoopClamp();
        //Part 4
		LeanTween.moveLocalX(bg3Part4Moving,-27.50f,20f).setLoopClamp();
			//Part 5
		LeanTween.moveLocalX(bg3Part5Moving,-19.73f,100f).setLoopClamp();


    }
}
