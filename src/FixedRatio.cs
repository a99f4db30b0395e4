/*
 * Forces the main camera into a fixed orthographic box, orthographicSize high and orthographicSize
 * × aspect wide on each side of centre.
 */
using UnityEngine;

public class FixedRatio : MonoBehaviour
{
	public float orthographicSize = 5;
	public float aspect = 1.33333f;
		
	
// Use this for initialization
	void Start ()
	{
		Camera.main.projectionMatrix = Matrix4x4.Ortho(
			-orthographicSize * aspect, 
			+orthographicSize * aspect,
			-orthographicSize,
			+orthographicSize,
			camera.nearClipPlane,
			camera.farClipPlane);
	}
}
