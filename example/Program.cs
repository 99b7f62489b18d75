// Does the engine's part: builds a slot for a chair, then moves each item `name:x,y,z` in and out.
using UnityEngine;

var chair = new ItemInfo { MeshPrefab = new GameObject("Chair") };
chair.MeshPrefab.AddComponent<MeshRenderer>();
var go = new GameObject("Slot");
// The slot object's own renderer; the report shows its material name, or hidden when it is
// disabled.
var bounds = go.AddComponent<MeshRenderer>();
var slot = go.AddComponent<Slot>();
slot.Info = new SlotInfo { TargetObject = chair, GhostMaterial_Green = new Material { name = "green" }, GhostMaterial_Red = new Material { name = "red" } };
// With no engine loop, Start is raised by hand through reflection, which also reaches a private
// method.
go.SendMessage("Start");
slot.TurnOnVisual();
foreach (var a in args)
{
    var p = a.Split(':');
    var f = p[1].Split(',').Select(float.Parse).ToArray();
    var item = new GameObject(p[0]);
    // Only an argument named chair reuses the slot's target ItemInfo; other names get a new, empty
    // one.
    item.AddComponent<Item>().ItemInfo = p[0] == "chair" ? chair : new ItemInfo();
    item.transform.forward = new Vector3(f[0], f[1], f[2]);
    var collider = item.AddComponent<Collider>();
    go.SendMessage("OnTriggerEnter", collider);
    slot.Update();
    Console.WriteLine($"{a}: valid {slot.IsPlacedValid()}, score {slot.CalculateScore()}, {(bounds.enabled ? bounds.material.name : "hidden")}");
    go.SendMessage("OnTriggerExit", collider);
}
