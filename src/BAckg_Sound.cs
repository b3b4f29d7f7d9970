/*
 * Keeps one background-music object alive across scene loads and starts a random clip. FadeSound
 * eases the volume toward 0.1, and scene index 0 eases it back toward 1.
 */
using UnityEngine;

public class BAckg_Sound : MonoBehaviour {

	public AudioSource AudioBackground;
	
	public AudioClip[] Backg;
	private static BAckg_Sound _instance;
	public bool loadScene;

	
	void Awake(){
		if(!_instance){
			_instance=this;
			
			}else{
				// A duplicate from a reloaded scene clears the survivor's fade flag, then destroys
				// itself.
				_instance.loadScene = false;
				Destroy(this.gameObject);
				
				}
		DontDestroyOnLoad(this.gameObject);
		
		}

		void Start(){

			loadScene = false;
			
			AudioSource aud = GetComponent<AudioSource>();
			aud.clip =Backg[Random.Range(0, Backg.Length)];
			aud.Play();
			aud.volume=1;
			
			
			}
	public void FadeSound(){
		
		loadScene = true;
		
		}
		void Update () {


                    if(loadScene){
						
						// For example, at deltaTime 0.02 the volume goes from 1 to 0.982.
						AudioBackground.volume = Mathf.Lerp(AudioBackground.volume,0.1f,Time.deltaTime);

						


                      }
			if(Application.loadedLevel==0){

						AudioBackground.volume = Mathf.Lerp(AudioBackground.volume,1f,Time.deltaTime);

				              }
    
	        }


}
