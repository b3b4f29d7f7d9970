using UnityEngine;

public class Point : MonoBehaviour {
	
	public UIScrollBar MainFScroll;
	
	private float Scrollvalueb;

	public GameObject Point_1;

	public GameObject Point_2;



	
	// Use this for initialization
	void Start () {
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
	
	Scrollvalueb = MainFScroll.scrollValue;

		

		// Between 0.4 and 0.6 neither branch runs, so the dots keep their previous alphas.
		if(Scrollvalueb >= 0.6f){
			
			
			Point_2.GetComponent<UISprite>().alpha = 0.9f;

			Point_1.GetComponent<UISprite>().alpha = 0.2f;
			
			}
			if(Scrollvalueb <= 0.4f){
				
				Point_2.GetComponent<UISprite>().alpha = 0.2f;
				
			Point_1.GetComponent<UISprite>().alpha = 0.9f;
				
				}

		
		
		
	}
}
