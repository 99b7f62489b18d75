/*
 * Data asset holding a target ItemInfo and two ghost materials.
 */
using UnityEngine;

public class SlotInfo : ScriptableObject
{
    public ItemInfo TargetObject;
    public Material GhostMaterial_Green;
    public Material GhostMaterial_Red;
}
