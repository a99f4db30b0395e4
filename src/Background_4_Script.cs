using UnityEngine;

public class Background_4_Script : MonoBehaviour
{

	public GameObject bg4Part2Moving;
	public GameObject bg4Part3Moving;
	public GameObject bg4Part4Moving;

	GameObject[] parts;
	Vector3[] startPositions;

	// Each part's slide starts where the part stands when the script wakes.
	void Awake()
	{
		parts = new GameObject[] {bg4Part2Moving, bg4Part3Moving, bg4Part4Moving};
		startPositions = System.Array.ConvertAll (parts, part => part.transform.localPosition);
	}

	void OnEnable()
    {
        Background_4();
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
    /// Each loop snaps back to its starting x; part 3 repeats every 20 s, the others every 100 to
    /// 105 s.
    /// </summary>
    public void Background_4()
    {
		//Part 2
		LeanTween.moveLocalX(bg4Part2Moving,-16.268f,105f).setLoopClamp();
        //Part 3
		LeanTween.moveLocalX(bg4Part3Moving,-27.30f,20f).setLoopClamp();
			//Part 4
		LeanTween.moveLocalX(bg4Part4Moving,-20.36f,100f).setLoopClamp();

    }
}
