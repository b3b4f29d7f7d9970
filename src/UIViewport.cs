using UnityEngine;

/// <summary>
/// Example script showing how to use a 3rd party camera with NGUI.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera; // 3D camera separate from the scene
	public Transform topLeft; // Top-left area that will be displayed inside this camera's viewport
	public Transform bottomRight; // Bottom-right area that will be displayed inside this camera's viewport
	public float fullSize = 1f; // The full size in the source camera that will be squeezed into the viewport

	Camera mCam;

	// Use this for initialization
	void Start ()
	{
		mCam = GetComponent<Camera>();
		if (sourceCamera == null) sourceCamera = Camera.main;
	}
	
	/// <summary>
	/// Runs in LateUpdate so the marker positions are read after this frame's movement has been
	/// applied.
	/// </summary>
	void LateUpdate ()
	{
		if (topLeft != null && bottomRight != null)
		{
			if (topLeft.gameObject.activeInHierarchy)
			{
			Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);
	
			// Screen y grows upward, so br.y is the lower edge. Example: on an 800x600 screen, tl
			// (100,500) and br (300,200) give x 0.125, y 0.333, w 0.25, h 0.5.
			Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height,
                	                     (br.x - tl.x) / Screen.width,(tl.y - br.y) / Screen.height	);
			
	
			float height = fullSize * rect.height;
	
			if (rect != mCam.rect) mCam.rect = rect;
			if (mCam.orthographicSize != height) mCam.orthographicSize = height;
			mCam.enabled = true;
			}else{
						// The viewport camera stays off while the top-left marker is inactive.
						mCam.enabled = false;
						}
		}
	}
}
