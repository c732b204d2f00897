/*
 * Handles the client's drop of a prep item. On an unloaded "2Prep" surface that has
 * ExampleDragDropSurface, it moves the scene object named after the prefab plus "(Clone)" onto
 * that surface, counts it in CtrGrid2 and destroys the dragged item.
 */
using UnityEngine;

/// <summary>
/// Example script showing how data can be transferred using drag & dropped items.
/// </summary>
[AddComponentMenu("NGUI/Examples/Drag and Drop Item (Example)")]
public class DragDropItem2 : UIDragDropItem
{
	public GameObject prefab;
	protected override void OnDragDropRelease (GameObject surface)
	{
		if (surface != null)
		{
			ExampleDragDropSurface ds = surface.GetComponent<ExampleDragDropSurface>();
			Transfer pTran = surface.GetComponent<Transfer>();
			GameObject objGame = GameObject.Find("GameManagerObj"); 
			GameManager pGame = objGame.GetComponent<GameManager>();
			if (ds != null && pTran.Loaded == false && surface.tag == "2Prep"){
					if(Network.isClient)
					{	
						GameObject objPref = GameObject.Find(this.prefab.name+"(Clone)");
						objPref.transform.position = ds.transform.position;
						pGame.CtrGrid2++;
						NGUITools.Destroy(gameObject);
					}
				return;
			}
		}
		// Drops on any other surface fall back to the base drop behaviour.
		base.OnDragDropRelease(surface);
	}
}
