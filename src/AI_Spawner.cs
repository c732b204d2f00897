using UnityEngine;

/// <summary>
/// Spawns the pieces of a match against the computer, each prefab at the spawn point of the same
/// index. Board holds the 72 squares from A1 to H9, row by row.
/// </summary>
public class AI_Spawner : MonoBehaviour {

	public GameObject[] Board = new GameObject[72];

	public Transform[] Spawn = new Transform[42];

	public GameObject[] PiecePrefab = new GameObject[42];

	void Start () {
		for(int i=0; i < PiecePrefab.Length; i++)
		{
			Object.Instantiate(PiecePrefab[i], Spawn[i].position, Quaternion.identity);
		}
	}
}
