/*
 * Data asset holding an item's mesh prefab and the IsSymetrical flag.
 */
using UnityEngine;

public class ItemInfo : ScriptableObject
{
    public GameObject MeshPrefab;
    public bool IsSymetrical;
}
