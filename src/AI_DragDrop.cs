/*
 * Handles dropping this item: on a surface tagged 1Prep whose AI_Transfer is not Loaded, the
 * prefab's clone moves there, the manager's CtrGrid1 counter rises and this item is destroyed.
 */
using UnityEngine;


/// <summary>
/// Attach this to any BoxCollider to allow dragging it with the mouse (or touch).
/// </summary>

[AddComponentMenu("NGUI/Examples/Drag and Drop Item (Example)")]
public class AI_DragDrop : UIDragDropItem
{

	public GameObject prefab;
	protected override void OnDragDropRelease (GameObject surface)
	{
		if (surface != null)
		{
			GameObject GM =GameObject.Find("GameManagerObj");
			AI_GameManager AI_GM=GM.GetComponent<AI_GameManager>();
			ExampleDragDropSurface ddSurface = surface.GetComponent<ExampleDragDropSurface>();
			AI_Transfer AI_TR=surface.GetComponent<AI_Transfer>();
			if (ddSurface != null && surface.tag =="1Prep" && !AI_TR.Loaded)
			{
				// The scene object named after the prefab plus (Clone) is moved, not this dragged
				// item.
				GameObject CloneR = GameObject.Find(prefab.name + "(Clone)");
				CloneR.transform.position=ddSurface.transform.position;
				AI_GM.CtrGrid1++;
				NGUITools.Destroy(gameObject);
			}
		}
		// The base release handling runs for every drop, including failed ones.
		base.OnDragDropRelease(surface);
	}



}
