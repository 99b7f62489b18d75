/*
 * Attaches an ItemInfo asset to a game object as a component.
 */
using UnityEngine;

public class Item : MonoBehaviour
{
    public ItemInfo ItemInfo;
}
