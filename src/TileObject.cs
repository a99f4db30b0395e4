using UnityEngine;

/// <summary>
/// Public fields are serialized by Unity; Start adds no behaviour.
/// </summary>
public class TileObject : MonoBehaviour {

	public int TileIndex;

	public bool Force_Repeat;

	// Use this for initialization
	void Start () {
	
	}
	

}
