/*
 * Acts as a clickable menu object. It turns green while hovered and white when the pointer leaves,
 * and on click it turns red and quits the application.
 */
using UnityEngine;

[System.Serializable]
public partial class QuitGame : MonoBehaviour
{
	public QuitGame()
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
		Debug.LogError("Quit game");
		// Application.Quit has no effect when running inside the editor.
		Application.Quit();
	}

	public virtual void Main()
	{
	}
}
