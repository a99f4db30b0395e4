using UnityEngine;

public class Background_2_Script : MonoBehaviour
{

	public GameObject bg2Part2Moving;
	public GameObject bg2Part3Moving;
	public GameObject bg2Part4Moving;
	public GameObject bg2Part5Moving;

	void OnEnable()
    {
		Background_2 ();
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
