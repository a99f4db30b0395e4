using UnityEngine;

public class Background_5_Script : MonoBehaviour
{

	public GameObject bg5Part2Moving;
	public GameObject bg5Part3Moving;
	public GameObject bg5Part4Moving;

	GameObject[] parts;
	Vector3[] startPositions;

	// Each part's slide starts where the part stands when the script wakes.
	void Awake()
	{
		parts = new GameObject[] {bg5Part2Moving, bg5Part3Moving, bg5Part4Moving};
		startPositions = System.Array.ConvertAll (parts, part => part.transform.localPosition);
	}

	void OnEnable()
    {
        Background_5();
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
    /// Part 3 completes a pass every 20 s, against 100 to 105 s for the other parts.
    /// </summary>
    public void Background_5()
    {
		//Part 2
		LeanTween.moveLocalX(bg5Part2Moving,-31.92f,105f).setLoopClamp();
        //Part 3
		LeanTween.moveLocalX(bg5Part3Moving,-24.23f,20f).setLoopClamp();
			//Part 4
		LeanTween.moveLocalX(bg5Part4Moving,-25f,100f).setLoopClamp();

    }
}
