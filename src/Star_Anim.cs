using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Holds the star Image. Start, Update and StarsFade_Start run no code.
/// </summary>
public class Star_Anim : MonoBehaviour {
	public Image Stars;

	// Use this for initialization
	void Start () {

	}

	void StarsFade_Start(){
		
	}
	
	// Update is called once per frame
	void Update () {
	}
}
