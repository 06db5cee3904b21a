/*
 * Draws a translucent square button near the right of the screen that flips isGear on each click,
 * showing textureBack while isGear is set and textureForward otherwise.
 */
using UnityEngine;

[System.Serializable]
public class Vites : MonoBehaviour {
    public Texture textureForward;
    public Texture textureBack;
	public bool isGear;
	
   public void OnGUI (){ 
	    GUI.backgroundColor = Color.clear;
		int intensity=125;
        GUI.color = new Color32(255, 255, 255, (byte)intensity); 
		if(this.isGear){
			// Both branches use the same rectangle, so a click only changes which texture appears
			// there.
			if (GUI.Button(new Rect(Screen.width*22/26, Screen.height*4.2f/14,Screen.height/5.5f,Screen.height/5.5f), textureBack)){ 
				intensity=190;
        		this.isGear=!this.isGear;
			}
		} else {
			if (GUI.Button(new Rect(Screen.width*22/26, Screen.height*4.2f/14,Screen.height/5.5f,Screen.height/5.5f), textureForward)){
				intensity=190;
        		this.isGear=!this.isGear;
			}
        }
	}
}
