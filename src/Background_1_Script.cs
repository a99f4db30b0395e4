using UnityEngine;

public class Background_1_Script : MonoBehaviour
{
	public GameObject bg1Part2Moving;
	public GameObject bg1Part3Moving;
	public GameObject bg1Part4Moving;
	public GameObject bg1Part5Moving;
	public GameObject bg1Part6Moving;
	public GameObject bg1Part7Moving;
	public GameObject bg1Part8Moving;

	GameObject[] parts;
	Vector3[] startPositions;

	// Each part's slide starts where the part stands when the script wakes.
	void Awake()
	{
		parts = new GameObject[] {bg1Part2Moving, bg1Part3Moving, bg1Part4Moving, bg1Part5Moving, bg1Part6Moving, bg1Part7Moving, bg1Part8Moving};
		startPositions = System.Array.ConvertAll (parts, part => part.transform.localPosition);
	}

	void OnEnable()
    {
		Background_1 ();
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
    /// Each part slides from its local x at call time to the given x over the given seconds, then
    /// snaps back and repeats; part 3's 20 s loop repeats most often.
    /// </summary>
    public void Background_1()
    {
		//Part 2
			LeanTween.moveLocalX(bg1Part2Moving,-25.44f,150f).setLoopClamp();
		//Part 3
		LeanTween.moveLocalX(bg1Part3Moving,-23.09f,20f).setLoopClamp();
        //Part 4
		LeanTween.moveLocalX(bg1Part4Moving,-14.68f,140f).setLoopClamp();
			//Part 5
		LeanTween.moveLocalX(bg1Part5Moving,-19.15f,130f).setLoopClamp();
            //Part 6
		LeanTween.moveLocalX(bg1Part6Moving,-19.21f,120f).setLoopClamp();
			//Part 7
		LeanTween.moveLocalX(bg1Part7Moving,-16.02f,110f).setLoopClamp();
		//Part 8
		LeanTween.moveLocalX(bg1Part8Moving,-24.99f,100f).setLoopClamp();

    }
}
