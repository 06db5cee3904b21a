/*
 * Switches every object tagged CarLights on or off to match isLightOpen, reapplied each frame by
 * Update, and flips that flag from a translucent button shown only while this object's Settings
 * component has isSetting set.
 */
using UnityEngine;

[System.Serializable]
public class Far : MonoBehaviour {
	public Texture textureFar;
	public GameObject[] lights;
	public bool isLightOpen;
	public float x;
	public float y;

	public Far(){
		this.x = 8.0f;
		this.y = 8.0f;
	}
	
	public void Awake () {
				
	}

	public void Start () {
				
	}

	public void Update () {
		this.lights = GameObject.FindGameObjectsWithTag ("CarLights");
		if (this.isLightOpen) {
			foreach (GameObject a in this.lights) 
				a.light.enabled=true;
		} else {
			foreach (GameObject b in this.lights)
				b.light.enabled=false;
		}
	}

	public void OnGUI () {
		if((gameObject.GetComponent(typeof(Settings)) as Settings).isSetting){
		GUI.backgroundColor=Color.clear;
		GUI.color=new Color32(255, 255, 255, 100);
		// x counts 26ths of screen width and y 14ths of height, so x=8 on a 1920-pixel-wide screen
		// puts the button's left edge near 591.
		if(GUI.Button(new Rect(Screen.width*x/26,Screen.height*y/14,Screen.height/5.5f,Screen.height/5.5f),textureFar))
			this.isLightOpen=!this.isLightOpen;
		}
	}
}
