using UnityEngine;

/// <summary>
/// Example script showing the drag & drop surface.
/// </summary>

[AddComponentMenu("NGUI/Examples/Drag and Drop Surface (Example)")]
public class ExampleDragDropSurface : MonoBehaviour
{
	/// <summary>
	/// Whether the object that's dropped gets rotated to match the rotation of the drop surface.
	/// </summary>
	public bool rotatePlacedObject = false;
}
