using UnityEngine;

public class Background_5_Script : MonoBehaviour
{

	public GameObject bg5Part2Moving;
	public GameObject bg5Part3Moving;
	public GameObject bg5Part4Moving;

	void OnEnable()
    {
        Background_5();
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
