/*
 * Acts as a clickable menu object. It turns green while hovered and white when the pointer leaves,
 * and on click it turns red and loads the Game scene.
 */
using UnityEngine;

[System.Serializable]
public partial class PlayGame : MonoBehaviour
{
	public PlayGame()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseEnter()
	{
		renderer.material.color = Color.green;
	}

	public virtual void OnMouseExit()
	{
		renderer.material.color = Color.white;
	}

	public virtual void OnMouseDown()
	{
		renderer.material.color = Color.red;
		Debug.LogError("Play game");
		// The Game scene must be included in the build for this load to succeed.
		Application.LoadLevel("Game");
	}

	public virtual void Main()
	{
	}
}
