/*
 * Each frame, highlights one of two indicator sprites from the scroll value.
 */
using UnityEngine;

public class Point : MonoBehaviour {
	
	public UIScrollBar MainFScroll;
	
	private float ScrollValue;

	public GameObject Point_1;

	public GameObject Point_2;



	
	// Use this for initialization
	void Start () {
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
	
	ScrollValue = MainFScroll.scrollValue;

		

		// Between 0.4 and 0.6 neither branch runs, so the last highlight stays.
		if(ScrollValue >= 0.6f){
			
			
			Point_2.GetComponent<UISprite>().alpha = 0.9f;

			Point_1.GetComponent<UISprite>().alpha = 0.2f;
			
			}
			if(ScrollValue <= 0.4f){
				
				Point_2.GetComponent<UISprite>().alpha = 0.2f;
				
			Point_1.GetComponent<UISprite>().alpha = 0.9f;
				
				}

		
		
		
	}
}
