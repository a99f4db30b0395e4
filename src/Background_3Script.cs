using UnityEngine;

public class Background_3Script : MonoBehaviour
{

	public GameObject bg3Part2Moving;
	public GameObject bg3Part4Moving;
	public GameObject bg3Part5Moving;

	void OnEnable()
    {
        Background_3();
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
