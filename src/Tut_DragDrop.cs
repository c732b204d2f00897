/*
 * On release over a surface tagged "1Prep" whose Tut_Transfer is not loaded, moves the scene's
 * clone of prefab onto that surface and destroys this dragged item. The base drop handling then
 * runs in every case.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Examples/Drag and Drop Item (Example)")]
public class Tut_DragDrop : UIDragDropItem
{
	public GameObject prefab;
	
	protected override void OnDragDropRelease (GameObject surface)
	{
		
		if (surface != null)
		{
			ExampleDragDropSurface drop = surface.GetComponent<ExampleDragDropSurface>();
			Tut_Transfer tra = surface.GetComponent<Tut_Transfer>();
			if (drop != null && surface.tag == "1Prep" && tra.Loaded == false)
			{
				// Relies on Unity's "(Clone)" suffix for instantiated copies to find the copy made
				// from prefab.
				GameObject obj = GameObject.Find(prefab.name + "(Clone)");
				obj.transform.position = drop.transform.position;
				NGUITools.Destroy(gameObject);
			}	
		}
		
		base.OnDragDropRelease(surface);
	}
}
