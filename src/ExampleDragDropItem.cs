/*
 * Host-side counterpart of DragDropItem2. A drop on an unloaded "1Prep" surface, while exactly one
 * client is connected, moves the matching "(Clone)" object onto the surface, adds to CtrGrid1 and
 * destroys the dragged item.
 */
using UnityEngine;

/// <summary>
/// Example script showing how data can be transferred using drag & dropped items.
/// </summary>
[AddComponentMenu("NGUI/Examples/Drag and Drop Item (Example)")]
public class ExampleDragDropItem : UIDragDropItem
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
			if (ds != null && pTran.Loaded == false && surface.tag == "1Prep" && Network.connections.Length == 1){
					if(Network.isServer)
					{
						GameObject objPref = GameObject.Find(this.prefab.name+"(Clone)");
						objPref.transform.position = ds.transform.position;
						// When this reaches 21, GameManager.Update closes the grid and shows
						// Button1.
						pGame.CtrGrid1++;
						NGUITools.Destroy(gameObject);
					}
				return;
			}
		}
		base.OnDragDropRelease(surface);
	}
}
